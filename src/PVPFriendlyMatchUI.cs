/*
 * The friendly-match window, which hosts one swappable child panel under its "bg" child.
 * ChangePanel destroys the current panel and builds a menu or join panel, passing this window as
 * data. That lets the panels reach mPVPModule and ChangePanel. While active, the window opens the
 * room page on top when a room is created. It moves to the battle-ready page and closes itself
 * when a match succeeds. Its close button plays the close effect and closes the page only after
 * the effect ends.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PVPFriendlyMatchUI : BaseUI
{
    /// <summary>
    /// Chooses the panel ChangePanel builds; only menu and join have a case there.
    /// </summary>
    public enum Type
    {
        menu,
        join,
        room
    }
    /// <summary>
    /// Public so the child panels can call the module through their mUi reference.
    /// </summary>
    public PVPModule mPVPModule;

    private RectTransform mPanelRoot;
    private BasePanel mBattlePanel;

    public PVPFriendlyMatchUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/FriendlyMatchUI";

        SetUseBlurBg();

        mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        mPanelRoot = Utilities.GetChild<RectTransform>(mTransform, "bg");
        Utilities.GetChild<Button>(mTransform, "Button", OnClick);
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageController.Instance.AddNotification("PVP_MODULE_CREATE_ROOM_SUCCESS", CreateRoomHandler);
        MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);

        // Each activation starts on the menu panel, replacing whatever panel was showing.
        ChangePanel(Type.menu);
        Utilities.PlayUIOpenEffect(mTransform, null);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("PVP_MODULE_CREATE_ROOM_SUCCESS", CreateRoomHandler);
        MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // The current child panel is destroyed along with this window.
        if (mBattlePanel != null)
        {
            mBattlePanel.Destroy();
        }
    }

    private void OnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null) return;
        Utilities.PlayUICloseEffect(mTransform, () => { UIManager.ClosePage(this); });
    }

    private void MatchingSuccessHandler(Notification handler)
    {
        UIManager.CloseConnectingUI();
        UIManager.ShowPage<PVPBattleReadyUI>(handler.Content);
        UIManager.ClosePage(this);
    }

    public void ChangePanel(Type type)
    {
        if(mBattlePanel!=null)
        {
            mBattlePanel.Destroy();
        }

        switch(type)
        {
            case Type.menu:
                mBattlePanel = new FriendlyMatchMenuPanel(mPanelRoot);
                break;

            case Type.join:
                mBattlePanel = new FriendlyMatchJoinPanel(mPanelRoot);
                break;

            default:
                break;
        }

        if(mBattlePanel!=null)
        {
            // The panels cast this data back to PVPFriendlyMatchUI in their OnActive.
            mBattlePanel.Active(this);
        }
    }

    private void CreateRoomHandler(Notification handler)
    {
        // The room page receives the create-room response as its data; this window stays open
        // beneath it.
        UIManager.ShowPage<FriendlyMatchRoomUI>(handler.Content);
    }
}
