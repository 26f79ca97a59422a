/*
 * Shows pending friend applications in a recycling scroll list and lets the player accept or
 * refuse each one, or refuse all. Activation subscribes to "friend_apply_list" and requests the
 * list, and the handler rebuilds the scroll list from FriendModule.ApplyFriendList. Refuse-all
 * sends its request and re-requests the list, so the redraw again comes through the notification.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

public class FriendApplyUI : BasePanel
{
    private LoopVerticalScrollRect ListScrollPanel;
    private FriendModule friendModule;//好友模块
    private Button RefuseAllBtn;

    /// <summary>
    /// 初始化构造函数
    /// </summary>
    public FriendApplyUI(Transform parentTransform)
        : base("FriendUI/FriendApplyPanel")
    {
        if (this.gameObject != null)
        {
            this.gameObject.transform.SetParent(parentTransform);
            this.Awake(gameObject);
        }
    }

    /// <summary>
    /// 初始化组件
    /// </summary>
    protected override void OnAwake(object data = null)
    {
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        ListScrollPanel = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ListScrollPanel");
        RefuseAllBtn = Utilities.GetChild<Button>(mTransform, "RefuseAllBtn");
        if (RefuseAllBtn != null)
        {
            RefuseAllBtn.onClick.RemoveAllListeners();
            RefuseAllBtn.onClick.AddListener(() =>
            {
                // The list is not cleared locally. RefreshUI re-requests it, and the view is
                // rebuilt when the "friend_apply_list" notification arrives.
                friendModule.RequestAllApply(false);
                RefreshUI();
            });
        }
    }

    /// <summary>
    /// 显示的时候
    /// </summary>
    /// <param name="data"></param>
    protected override void OnActive(object data = null)
    {
        base.OnActive();
        MessageController.Instance.AddNotification("friend_apply_list", onRefreshApplyFriendList, false);
        friendModule.RequestFriendApplyList();
    }

    protected override void OnHide()
    {
        base.OnHide();
        // Unsubscribed after base.OnHide, so list replies received while hidden no longer redraw
        // this panel.
        MessageController.Instance.RemoveNotification("friend_apply_list", onRefreshApplyFriendList);
    }

    private void onRefreshApplyFriendList(Notification notify)
    {
        ShowTeamListPanel();
    }

    private void ShowTeamListPanel()
    {
        if (ListScrollPanel != null)
        {
            ListScrollPanel.ClearCells();//清空
            // Setting to null and then adding keeps exactly one refreshItemData subscribed across
            // redraws.
            ListScrollPanel.refreshItemDataFunc = null;
            ListScrollPanel.refreshItemDataFunc += refreshItemData;
            // refreshItemData reads ApplyFriendList at the index it receives, so the count is
            // taken from that same list.
            ListScrollPanel.totalCount = (int)friendModule.ApplyFriendList.Count;
            ListScrollPanel.RefreshCells();
        }
    }

    /// <summary>
    /// 赋值Item数据
    /// </summary>
    /// <param name="itemCell"></param>
    /// <param name="index"></param>
    private void refreshItemData(Transform itemCell, int index)
    {
        ScrollItem cellItem = itemCell.gameObject.GetComponent<ScrollItem>();
        if (cellItem == null)
        {
            return;
        }
        cellItem.index = index;
        FriendInfo data = friendModule.ApplyFriendList[index];
        Text nameText = itemCell.transform.Find("NameText").GetComponent<Text>();//玩家昵称
        nameText.text = data.Name;
        Text LvText = itemCell.transform.Find("LvImage/GrandText").GetComponent<Text>();//玩家等级
        LvText.text = data.Level.ToString();
        PlayerIcon icon = Utilities.GetComponent<PlayerIcon>(itemCell.transform.Find("PlayerIcon").gameObject);
        icon.SetDataByFriendInfo(data.HeadID, (headId, playerId) =>
        {
            ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(playerId);
        }, data);
        Button RefuseBtn = itemCell.transform.Find("RefuseBtn").GetComponent<Button>();//拒绝好友按钮
        if (RefuseBtn != null)
        {
            // The cell may be reused for another applicant, so old listeners are dropped to keep
            // one click from also answering an earlier applicant.
            RefuseBtn.onClick.RemoveAllListeners();
            RefuseBtn.onClick.AddListener(() =>
            {
                friendModule.RequestFriendApply(data.Id, false);
                // With a single application left, the list is fetched again from the server rather
                // than edited locally. Otherwise the entry is removed locally and the list
                // redrawn: with 3 applications, answering one leaves 2 and totalCount becomes 2.
                if (friendModule.ApplyFriendList.Count == 1)
                {
                    RefreshUI();
                }
                else
                {
                    friendModule.DeleteFriendApplyMember(data.Id);
                    ShowTeamListPanel();
                }
            });
        }
        Button AgreeBtn = itemCell.transform.Find("AgreeBtn").GetComponent<Button>();//同意好友按钮
        if (AgreeBtn != null)
        {
            AgreeBtn.onClick.RemoveAllListeners();
            AgreeBtn.onClick.AddListener(() =>
            {
                // Same flow as the refuse button, except that the answer passed to
                // RequestFriendApply is true.
                friendModule.RequestFriendApply(data.Id, true);
                if (friendModule.ApplyFriendList.Count == 1)
                {
                    RefreshUI();
                }
                else
                {
                    friendModule.DeleteFriendApplyMember(data.Id);
                    ShowTeamListPanel();
                }
            });
        }
    }

    private void RefreshUI()
    {
        friendModule.RequestFriendApplyList();
    }

}
