/*
 * A popup showing the number of a newly created friendly room while it waits for an opponent. Its
 * data is the create-room response. While active it listens for matching success, then opens the
 * battle-ready page with that payload and closes itself. Its button closes the page and asks the
 * PVP module to close the room.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendlyMatchRoomUI : BaseUI
{
    private Text mTxtRoomID;
    private PVPFriendlyMatchUI mUi;
    public PVPModule mPVPModule;

    public FriendlyMatchRoomUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/FriendlyMatchRoomUI";
        SetUseBlurBg();

        mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        mTxtRoomID = Utilities.GetChild<Text>(mTransform, "Text_roomID");

        Utilities.GetChild<Button>(mTransform, "Button", OnClick);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Added here and removed in OnHide, so the handler fires only while the page is showing.
        MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);

        // Data must be a Res_CS_CreatePVPRoom. Its RoomNum fills the {0} slot of the localized
        // pvp_018 text.
        Res_CS_CreatePVPRoom roomInfo = data as Res_CS_CreatePVPRoom;
        mTxtRoomID.text = string.Format(Utilities.GetLanguage("pvp_018"), roomInfo.RoomNum);
    }

    private void OnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null) return;
        // The page closes first, then the module is told to close the room.
        UIManager.ClosePage(this);
        mPVPModule.CloseRoom();
    }

    private void MatchingSuccessHandler(Notification handler)
    {
        // Hides the connecting indicator and moves to the battle-ready page with the match payload
        // before closing this room page.
        UIManager.CloseConnectingUI();
        UIManager.ShowPage<PVPBattleReadyUI>(handler.Content);
        UIManager.ClosePage(this);
    }
}
