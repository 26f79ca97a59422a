/*
 * Shows the PVP mode chooser, where four buttons share one click handler. Three of them report a
 * mode through the inherited callback, and the fourth opens the PVP formation page. Each show
 * subscribes to PVP_MODULE_HOME_PAGE_INIT and asks the module for the home view, and the reply
 * fills in the remaining challenge count and today's honor. Hiding unsubscribes.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class PVPSelectPanel : PVPUIBasePanel
    {
        private Text mTxtLeftTimes;
        private Text mTxtHonor;

        public PVPSelectPanel(Transform parentTransform)
            : base(parentTransform, "PVPUI/PVPSelectPanel")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            Utilities.GetChild<Button>(mTransform, "mirrorImageBtn", OnClick);
            Utilities.GetChild<Button>(mTransform, "realBattleBtn", OnClick);
            Utilities.GetChild<Button>(mTransform, "friendlyBtn", OnClick);
            Utilities.GetChild<Button>(mTransform, "friendly_formation_btn", OnClick);
            mTxtLeftTimes = Utilities.GetChild<Text>(mTransform, "txt_residualTimes");
            mTxtHonor = Utilities.GetChild<Text>(mTransform, "txt_honor");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // Subscribed before the request so that the reply to OpenPVPBattleHome reaches
            // UpdateUI.
            MessageController.Instance.AddNotification("PVP_MODULE_HOME_PAGE_INIT",
                UpdateUI, false);
            ModuleManager.Instance.GetModule<PVPModule>().OpenPVPBattleHome();
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("PVP_MODULE_HOME_PAGE_INIT",
                UpdateUI);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        private void OnClick()
        {
            var go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
            if (go == null)
            {
                return;
            }

            // With no callback set, no button does anything, including the formation button, which
            // doesn't use the callback.
            if (mSelectModeCallBack == null)
            {
                return;
            }

            switch (go.name)
            {
                case "mirrorImageBtn":
                    mSelectModeCallBack(EPVPMode.EMirrorImage);
                    break;
                case "realBattleBtn":
                    mSelectModeCallBack(EPVPMode.ERealBattle);
                    break;
                case "friendlyBtn":
                    mSelectModeCallBack(EPVPMode.EFriendlyMatch);
                    break;
                case "friendly_formation_btn":
                    UIManager.ShowPage<FormationUI>(BattleTypeEnum.Pvp);
                    break;
            }
        }

        private void UpdateUI(Notification handler)
        {
            Res_CS_WholePVPView msg = handler.Content as Res_CS_WholePVPView;

            string strStyle;
            // Zero challenges left colors the count red, otherwise a gold tone; the style is
            // appended to the localized label, so 0 of 5 shows "0/5" in red.
            if (msg.ChallengeNum == 0)
            {
                strStyle = " <color=#FF0000>{0}/{1}</color>";
            }
            else
            {
                strStyle = " <color=#E7BE89>{0}/{1}</color>";
            }

            mTxtLeftTimes.text = string.Format(Utilities.GetLanguage("jiemi_023") + strStyle, msg.ChallengeNum,
                msg.MaxChallengeNum);
            // Constant 22 must hold an integer string, or int.Parse throws and the honor text
            // keeps its old value.
            int maxHonor = int.Parse(PrototypeManager.GetInstance()
                .GetPrototype<ConstantPrototype>(22).mParam);
            mTxtHonor.text =
                string.Format(Utilities.GetLanguage("pvp_005") + " <color=#FDD434>{0}/{1}</color>", msg.TodayHonor,
                    maxHonor);
        }
    }
}
