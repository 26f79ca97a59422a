/*
 * Runs the blurred-background pop-up for friendly PVP matches, which hides other pages while open.
 * It hosts one swappable sub-panel under the "bg" child, and ChangePanel destroys the current
 * panel before building the menu or join panel. While shown, it opens FriendlyMatchRoomUI on the
 * room-created notification. On matching success it closes the connecting indicator, opens
 * PVPBattleReadyUI and closes itself. Each activation subscribes to both notifications, resets to
 * the menu panel, plays the open effect and calls IntoPVPHall on the PVP module.
 */
namespace PELROZO
{
    using GameFramework;
    using System;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;

    public class PVPFriendlyMatchUI : BaseUI
    {
        public PVPModule mPVPModule;
        private RectTransform mPanelRoot;
        /// <summary>
        /// Holds the sub-panel now on screen. It is destroyed when ChangePanel replaces it and
        /// again in OnRelease.
        /// </summary>
        private BasePanel mBattlePanel;

        public PVPFriendlyMatchUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
        {
            this.uiPath = "Prefab/UI/PVPUI/FriendlyMatchUI";
            base.SetUseBlurBg();
            this.mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
        }

        private void CreateRoomHandler(Notification handler)
        {
            // This page stays open and the room page is shown with the notification's content.
            UIManager.ShowPage<FriendlyMatchRoomUI>(handler.Content);
        }

        private void MatchingSuccessHandler(Notification handler)
        {
            // The connecting indicator is closed first, so it does not stay up once the
            // battle-ready page opens.
            UIManager.CloseConnectingUI();
            UIManager.ShowPage<PVPBattleReadyUI>(handler.Content);
            UIManager.ClosePage(this);
        }

        private void OnClick()
        {
            GameObject currentSelectedGameObject = EventSystem.current.currentSelectedGameObject;
            if (currentSelectedGameObject != null)
            {
                // The close runs as the callback of the close effect, after the effect plays. The
                // only listener attached in OnAwake is the one on "Button".
                Utilities.PlayUICloseEffect(base.mTransform, () => UIManager.ClosePage(this));
            }
        }

        public void ChangePanel(Type type)
        {
            if (this.mBattlePanel != null)
            {
                // The old panel is destroyed before a new one is built. Only menu and join build a
                // panel, each over mPanelRoot.
                this.mBattlePanel.Destroy();
            }
            switch (type)
            {
                case Type.menu:
                    this.mBattlePanel = new FriendlyMatchMenuPanel(this.mPanelRoot);
                    break;

                case Type.join:
                    this.mBattlePanel = new FriendlyMatchJoinPanel(this.mPanelRoot);
                    break;
            }
            if (this.mBattlePanel != null)
            {
                // The new panel receives this page in Active, so it can reach the page, for
                // example to call ChangePanel.
                this.mBattlePanel.Active(this);
            }
        }

        protected override void OnActive()
        {
            base.OnActive();
            // Added on every show, as OnHide removes them.
            MessageController.Instance.AddNotification("PVP_MODULE_CREATE_ROOM_SUCCESS", new ControllerHandler(this.CreateRoomHandler));
            MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_SUCCESS", new ControllerHandler(this.MatchingSuccessHandler));
            // Each showing starts on the menu panel, whatever panel was up before.
            this.ChangePanel(Type.menu);
            Utilities.PlayUIOpenEffect(base.mTransform, null);
            // mPVPModule is public and may have been set to null, so it is fetched again before
            // IntoPVPHall is called.
            if (this.mPVPModule == null)
            {
                this.mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
            }
            this.mPVPModule.IntoPVPHall();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            // This root is passed to every panel that ChangePanel creates.
            this.mPanelRoot = Utilities.GetChild<RectTransform>(base.mTransform, "bg");
            Utilities.GetChild<Button>(base.mTransform, "Button", new UnityEngine.Events.UnityAction(this.OnClick));
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("PVP_MODULE_CREATE_ROOM_SUCCESS", new ControllerHandler(this.CreateRoomHandler));
            MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_SUCCESS", new ControllerHandler(this.MatchingSuccessHandler));
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            // Destroys whichever panel was last shown.
            if (this.mBattlePanel != null)
            {
                this.mBattlePanel.Destroy();
            }
        }

        /// <summary>
        /// Selects the panel for ChangePanel. Only menu and join have a case there.
        /// </summary>
        public enum Type
        {
            menu,
            join,
            room
        }
    }
}
