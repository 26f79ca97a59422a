/*
 * The page registers for the buy-resource reply while active and unregisters on hide. The buy
 * button only sends the request; OnBuyResource then either shows a failure tip or updates the
 * stamina and price texts from the reply. The maximum after the slash is the mPower of the
 * RoleLevelUpPrototype row for the player's current level.
 */
using ProtoMessage;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// The stamina shop page: the player's stamina against the level's maximum, and a buy of stamina for
    /// diamonds (the server sets the amount and the price; the page shows the new count and the price taken).
    /// </summary>
    public class PowerShopUI : BaseUI
    {
        private Text mPowerText;
        private Text mPriceText;

        public PowerShopUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/PowerShopUI/PowerShopUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            // The request carries no fields; its outcome arrives through the handler registered in
            // OnActive.
            Utilities.GetChild<Button>(mTransform, "BuyBtn", () => { new Req_BuyResourceCMD().Send(); });
            mPowerText = Utilities.GetChild<Text>(mTransform, "PowerText");
            mPriceText = Utilities.GetChild<Text>(mTransform, "PriceText");
        }

        protected override void OnActive()
        {
            base.OnActive();
            CommandManager.Register<Res_BuyResourceCMD>(OnBuyResource);
            // The current stamina is shown on open, and the price text keeps its old value until a
            // buy succeeds.
            ShowPower(ItemModule.GetMoney(EItemMoneyType.Power));
        }

        protected override void OnHide()
        {
            base.OnHide();
            // This undoes the Register made in OnActive.
            CommandManager.UnRegister(Res_BuyResourceCMD.protoID);
        }

        private void ShowPower(long power)
        {
            // For example, 45 stamina at a level whose row has mPower 120 shows "45/120".
            mPowerText.text = string.Format("{0}/{1}", power,
                PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(PlayerSelf.Instance.RoleLevel, true).mPower);
        }

        private void OnBuyResource(Command cmd)
        {
            Res_BuyResource msg = cmd.data as Res_BuyResource;
            // Any non-zero code shows the general_032 text with the item_2_name text filled into
            // its placeholder and leaves both texts unchanged.
            if (msg.Code != 0)
            {
                Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_2_name")));
                return;
            }
            // On success the reply holds the new stamina total and the diamonds just spent.
            ShowPower(msg.ResourceNum);
            mPriceText.text = msg.LastConsume.ToString();
        }
    }
}
