/*
 * Shows the friend list for exchanging hearts, with one FriendHeartItemUI row per entry of
 * FriendModule.FriendList[1]. The panel requests friend data on activation. On the
 * "receive_friend_data" notification it writes the friend count against a configured maximum, the
 * heart item count and the state of the collect-and-send-all button, then rebuilds the rows. Each
 * row subscribes to "FRIEND_HEART" itself and recolours its own buttons, while the panel's handler
 * for that notification refreshes only the count and the all button.
 */
using ProtoMessage;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

/// <summary>
/// Component on each row prefab. It looks up its children in Awake and holds the FriendInfo last
/// given to SetData, which its click handlers and button states read.
/// </summary>
public class FriendHeartItemUI : MonoBehaviour
{
    private Button pvpBtn;
    private Button receiveBtn;
    private Button sendBtn;
    private Text nameText;
    private Text lvText;
    private Text onLineText;
    private PlayerIcon icon;
    private FriendInfo friendInfo;
    private FriendModule friendModule;

    private void Awake()
    {
        // The click handler is added on the next line.
        receiveBtn = Utilities.GetChild<Button>(transform, "ReciveBtn");
        receiveBtn.onClick.AddListener(onClickReceiveBtn);
        sendBtn = Utilities.GetChild<Button>(transform, "SendBtn");
        sendBtn.onClick.AddListener(onClickSendBtn);
        nameText = Utilities.GetChild<Text>(transform, "NameText");
        lvText = Utilities.GetChild<Text>(transform, "Lv/LvText");
        onLineText = Utilities.GetChild<Text>(transform, "StateText");
        icon = Utilities.GetComponent<PlayerIcon>(transform.Find("PlayerIcon").gameObject);
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        // Paired with the removal in OnDestroy. A row that has not yet been given data ignores the
        // notification, because changeBtnState checks friendInfo.
        MessageController.Instance.AddNotification("FRIEND_HEART", onUpdataHeartInfo, false);
    }

    private void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("FRIEND_HEART", onUpdataHeartInfo);
    }

    private void onUpdataHeartInfo(Notification notify)
    {
        changeBtnState();
    }

    public void SetData(FriendInfo info)
    {
        friendInfo = info;
        icon.SetDataByFriendInfo(info.HeadID, (headId, playerId) =>
        {
            ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(playerId);
        }, info);
        nameText.text = info.Name;
        lvText.text = info.Level.ToString();
        // An IsOnline value of 0 selects the "haoyou_004" text, and any other value selects
        // "haoyou_005".
        onLineText.text = info.IsOnline == 0 ? Utilities.GetLanguage("haoyou_004") : Utilities.GetLanguage("haoyou_005");
        changeBtnState();
    }

    private void changeBtnState()
    {
        // Before the first SetData there is no friend to check, so the buttons keep their prefab
        // state.
        if (friendInfo != null)
        {
            // The send button is grayed once a heart has been sent to this friend. The receive
            // button is shown only when a heart is waiting, and grayed once it has been collected.
            Utilities.SetGray(sendBtn.GetComponent<Image>(), friendModule.HeartIsSend(friendInfo.Id));
            receiveBtn.gameObject.SetActive(friendModule.HeartIsReceive(friendInfo.Id));
            Utilities.SetGray(receiveBtn.GetComponent<Image>(), friendModule.HearttIsGet(friendInfo.Id));
        }
    }

    private void onClickPvpBtn()
    {

    }

    private void onClickSendBtn()
    {
        List<long> friendIds = new List<long>();
        friendIds.Add(friendInfo.Id);
        // Sends a one-element id list with type 1 for sending, while onClickReceiveBtn uses type 2
        // for collecting. The buttons are not changed here; changeBtnState recolours them when
        // FRIEND_HEART arrives or SetData runs.
        friendModule.RequestFriendHeart(1, friendIds);
    }

    private void onClickReceiveBtn()
    {
        List<long> friendIds = new List<long>();
        friendIds.Add(friendInfo.Id);
        friendModule.RequestFriendHeart(2, friendIds);
    }

}

/// <summary>
/// 好友爱心界面
/// </summary>
public class FriendHeartPanel : BasePanel
{
    private Text titleText;
    private Text heartCountText;
    private Button getAndSendBtn;
    private LoopVerticalScrollRect scrollRect;
    private FriendModule friendModule;
    private int maxFriendCount;

    public FriendHeartPanel(Transform parentTransform)
    : base("FriendUI/FriendHeratPanel")
    {
        if (this.gameObject != null)
        {
            this.gameObject.transform.SetParent(parentTransform);
            this.Awake(gameObject);
        }
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        titleText = Utilities.GetChild<Text>(mTransform, "StaticCanvas/Title/TitleText");
        heartCountText = Utilities.GetChild<Text>(mTransform, "StaticCanvas/Heart/Text");
        getAndSendBtn = Utilities.GetChild<Button>(mTransform, "StaticCanvas/GetAndSendBtn");
        getAndSendBtn.onClick.AddListener(onClickGetAndSendBtn);
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "DynamicCanvas/RightCsrollPanel");
        // The maximum friend count comes from the mParam string of constant prototype 34.
        // int.Parse throws if that string is not a whole number.
        maxFriendCount = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(34).mParam);
    }

    protected override void OnActive(object data = null)
    {   
        base.OnActive();
        MessageController.Instance.AddNotification("receive_friend_data", onReceiveData, false);
        MessageController.Instance.AddNotification("FRIEND_HEART", onUpdataHeartInfo, false);
        getUIInfo();
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("receive_friend_data", onReceiveData);
        MessageController.Instance.RemoveNotification("FRIEND_HEART", onUpdataHeartInfo);
    }

    private void getUIInfo()
    {
        // friendModule is first assigned here, so onReceiveData, refreshItemData and the all
        // button depend on the panel having been activated at least once.
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        friendModule.RequestFriendInfo();
    }

    private void onReceiveData(Notification notify)
    {
        // Shows the current count over the maximum; for example, 12 entries in FriendList[1]
        // against a maximum of 50 gives "12/50".
        titleText.text = string.Format("{0}/{1}", friendModule.FriendList[1].Count, maxFriendCount);
        heartCountText.text = ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(8).ToString();
        Utilities.SetButtonStateAndImage(getAndSendBtn, friendModule.CheckIsCanGetAndSendHeart());
        refreshUI();
    }

    private void refreshUI()
    {
        scrollRect.ClearCells();//清空
        scrollRect.prefabName = "Prefab/UI/FriendUI/FriendHeartItemUI";
        // Removing before adding keeps exactly one refreshItemData subscribed, since refreshUI
        // runs on every data notification.
        scrollRect.refreshItemDataFunc -= refreshItemData;
        scrollRect.refreshItemDataFunc += refreshItemData;
        scrollRect.totalCount = friendModule.FriendList[1].Count;
        scrollRect.RefreshCells();
    }

    private void refreshItemData(Transform item, int index)
    {
        Utilities.GetComponent<FriendHeartItemUI>(item.gameObject).SetData(friendModule.FriendList[1][index]);
    }

    private void onClickGetAndSendBtn()
    {
        friendModule.GetAndSendHeart();
    }

    private void onUpdataHeartInfo(Notification notify)
    {
        // Only the heart count and the all button are refreshed here. The rows update through
        // their own FRIEND_HEART subscription.
        heartCountText.text = ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(8).ToString();
        Utilities.SetButtonStateAndImage(getAndSendBtn, friendModule.CheckIsCanGetAndSendHeart());
    }

}
