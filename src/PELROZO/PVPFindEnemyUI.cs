/*
 * Shows a pop-up while the player waits for a PVP opponent, with the elapsed seconds and a tip
 * line that ends in cycling dots. On activation it subscribes to the matching-cancel and
 * matching-success notifications and then calls StartMatchingStep2 on the PVP module. The cancel
 * button only asks the module to cancel. The page closes when the cancel notification comes back,
 * or on success opens PVPBattleReadyUI with the notification's content and then closes itself.
 */
namespace PELROZO
{
    using GameFramework;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.SceneManagement;
    using UnityEngine.UI;

    public class PVPFindEnemyUI : BaseUI
    {
        private PVPModule mPVPModule;
        private Text mTextTime;
        private Text mTextTip;
        /// <summary>
        /// Seconds counted up by OnUpdate. It is zeroed only in OnAwake, not in OnActive.
        /// </summary>
        private float mTimer;

        public PVPFindEnemyUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            this.uiPath = "Prefab/UI/PVPUI/PVPFindEnemy";
            this.mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
        }

        private void MatchingCancelHandler(Notification handler)
        {
            // The page closes here, on the module's notification, rather than in the click
            // handler.
            UIManager.ClosePage(this);
        }

        private void MatchingSuccessHandler(Notification handler)
        {
            // The notification content is passed straight to the battle-ready page, which is shown
            // before this one closes.
            UIManager.ShowPage<PVPBattleReadyUI>(handler.Content);
            UIManager.ClosePage(this);
        }

        private void OnClick()
        {
            GameObject currentSelectedGameObject = EventSystem.current.currentSelectedGameObject;
            if (currentSelectedGameObject != null)
            {
                // The handler checks the selected object's name, so renaming the button in the
                // prefab would stop cancelling.
                if (currentSelectedGameObject.name == "Button_cancel")
                {
                    this.mPVPModule.MatchingCancel();
                }
            }
        }

        protected override void OnActive()
        {
            base.OnActive();
            MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_CANCEL", new ControllerHandler(this.MatchingCancelHandler));
            MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_SUCCESS", new ControllerHandler(this.MatchingSuccessHandler));
            // Both handlers are added before matching starts, so a notification the module posts
            // in answer to this call reaches the page.
            this.mPVPModule.StartMatchingStep2();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            this.mTimer = 0f;
            Utilities.GetChild<Button>(base.mTransform, "Button_cancel", new UnityEngine.Events.UnityAction(this.OnClick));
            this.mTextTime = Utilities.GetChild<Text>(base.mTransform, "Text_time");
            this.mTextTip = Utilities.GetChild<Text>(base.mTransform, "Text_tip");
        }

        protected override void OnHide()
        {
            base.OnHide();
            // Undoes the two subscriptions made in OnActive, so a hidden page does not react to
            // matching results.
            MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_CANCEL", new ControllerHandler(this.MatchingCancelHandler));
            MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_SUCCESS", new ControllerHandler(this.MatchingSuccessHandler));
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            this.mTimer += deltaTime;
            // The count truncates toward zero. For example, mTimer 6.7 gives num 6, which is shown
            // as the elapsed time.
            int num = (int) this.mTimer;
            this.mTextTime.text = string.Format(Utilities.GetLanguage("time_004"), num);
            string language = Utilities.GetLanguage("pvp_029");
            // The number of dots cycles with the whole seconds. For example, num 6 gives 6 % 4 =
            // 2, so the tip ends in "..", and num 8 gives no dots.
            switch ((num % 4))
            {
                case 0:
                    this.mTextTip.text = language;
                    break;

                case 1:
                    this.mTextTip.text = language + ".";
                    break;

                case 2:
                    this.mTextTip.text = language + "..";
                    break;

                case 3:
                    this.mTextTip.text = language + "...";
                    break;
            }
        }
    }
}
