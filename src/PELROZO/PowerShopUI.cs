using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// The stamina shop page: the player's stamina against the level's maximum.
    /// </summary>
    public class PowerShopUI : BaseUI
    {
        private Text mPowerText;

        public PowerShopUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/PowerShopUI/PowerShopUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            mPowerText = Utilities.GetChild<Text>(mTransform, "PowerText");
        }

        protected override void OnActive()
        {
            base.OnActive();
            mPowerText.text = string.Format("{0}/{1}", ItemModule.GetMoney(EItemMoneyType.Power),
                PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(PlayerSelf.Instance.RoleLevel, true).mPower);
        }
    }
}
