using DG.Tweening;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FriendPanel : BasePanel
{
    private RectTransform DialogPrefab;
    private DialogPanel dialogPanel;
    private FriendModule friendModule;
    private ScrollRect ChatScrollRect;
    private long curChoosedRoleId = 0;
    private Dictionary<long, List<Transform>> friendCellList = new Dictionary<long, List<Transform>>();
    private int curFriendGroupIndex = 1;
    private Transform ControlPanel;
    private bool isActive = false;
    private FriendInfo CurFriendEntity;
    private Vector2 ContentSize = new Vector2(543, 426);

    #region 拖动好友滚动框
    private Text friendNumText;
    private LoopVerticalScrollRect friendScrollRect;
    private int friendIndex;
    #endregion
    public FriendPanel(Transform parentTransform) : base("FriendUI/FriendPanel")
    {
        if (gameObject != null)
        {
            gameObject.transform.SetParent(parentTransform);
            Awake(this.gameObject);
        }
    }

    protected override void OnAwake(object data = null)
    {
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        friendNumText = Utilities.GetChild<Text>(mTransform, "DynamicCanvas/BtnScrollPanel/Toggle/NumText");
        friendScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "DynamicCanvas/BtnScrollPanel/Toggle/ScrollList");
        changeDialogUIPosAndScale();
    }

    /// <summary>
    /// 改变表情和私聊界面布局
    /// </summary>
    private void changeDialogUIPosAndScale()
    {
        DialogPrefab = Utilities.GetChild<RectTransform>(mTransform, "DialogPrefab");
        dialogPanel = new DialogPanel(DialogPrefab);
        dialogPanel.SetChannelType(EnumChannelType.Person);

        var selectPanel = Utilities.GetChild<RectTransform>(mTransform, "BtnScrollPanel");
        ControlPanel = dialogPanel.gameObject.transform.Find("ControlPanel").GetComponent<RectTransform>();
        ControlPanel.gameObject.SetActive(false);
        if (ControlPanel != null)
        {
            ControlPanel.transform.localPosition = Vector3.zero;
        }

        RectTransform inputField = Utilities.GetChild<RectTransform>(mTransform, "ControlPanel/SendPanel/InputText");
        if (inputField != null)
        {
            inputField.transform.localPosition = new Vector2(96, -287);
            inputField.sizeDelta = new Vector2(396, 55);
        }

        ChatScrollRect = Utilities.GetChild<ScrollRect>(mTransform, "ChatScrollPanel");
        if (ChatScrollRect != null)
        {
            ChatScrollRect.transform.localPosition = Vector3.zero;
            ChatScrollRect.GetComponent<RectTransform>().sizeDelta = new Vector2(536, 423.7f);
        }

        var viewport = ChatScrollRect.transform.Find("Viewport").rectTransform();
        viewport.offsetMax = Vector2.zero;

        var content = ChatScrollRect.transform.Find("Viewport/PreviewContent").rectTransform();
        content.sizeDelta = new Vector2(content.sizeDelta.x, ContentSize.y);

        RectTransform showPanel = dialogPanel.gameObject.transform.Find("ShowPanel").GetComponent<RectTransform>();
        if (showPanel != null)
        {
            showPanel.transform.localPosition = new Vector3(171, 8);
            showPanel.sizeDelta = ContentSize;

            RectTransform detailBgRight = showPanel.transform.Find("DetailBgRight").GetComponent<RectTransform>();
            if (detailBgRight != null)
            {
                detailBgRight.offsetMax = Vector2.zero;
                detailBgRight.offsetMin = Vector2.zero;
            }
        }
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(null);
        MessageController.Instance.RemoveNotification("receive_friend_data", new ControllerHandler(OnLoadData));
        MessageController.Instance.RemoveNotification("refresh_chat_message", new ControllerHandler(RefreshRedPoint));

        MessageController.Instance.AddNotification("receive_friend_data", new ControllerHandler(OnLoadData), false);
        MessageController.Instance.AddNotification("refresh_chat_message", new ControllerHandler(RefreshRedPoint), false);
        friendModule.RequestFriendInfo();
        isActive = true;
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("receive_friend_data", new ControllerHandler(OnLoadData));
        MessageController.Instance.RemoveNotification("refresh_chat_message", new ControllerHandler(RefreshRedPoint));
        dialogPanel.Hide();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        dialogPanel.OnUpdate();
    }

    /// <summary>
    /// 初始化 开始执行
    /// </summary>
    public override void Reset()
    {
        base.Reset();
    }
    private Dictionary<long, List<Image>> redImageDic = new Dictionary<long, List<Image>>();
    private void RefreshRedPoint(Notification notice)
    {
        ChatMessageEntity chatEntity = (ChatMessageEntity)notice.Content;
        long id = chatEntity.SenderID;
        if (id == curChoosedRoleId)
        {
            ChatModule module = ModuleManager.Instance.GetModule<ChatModule>();
            module.RemovePersonRedID(id);
        }
        else
        {
            if (friendCellList.ContainsKey(id))
            {
                List<Transform> lists = friendCellList[id];
                for (int i = 0; i < lists.Count; i++)
                {
                    Image redImage = lists[i].transform.Find("Red").GetComponent<Image>();
                    redImage.gameObject.SetActive(true);
                }

            }
        }
    }
    private void ToggleClicked()
    {
        ShowScrollView();
    }

    private void OnLoadData(Notification notify)
    {
        dialogPanel.Hide();
        dialogPanel.Active(null);
        InitFriendScrollRect();
        ShowFriendNumText();
        dialogPanel.SetExpressionPanelPos(new Vector3(178.6f, -52.9f));
    }

    private void ShowFriendNumText()
    {
        friendNumText.text = "(" + friendModule.FriendNumList[curFriendGroupIndex] + "/" + friendModule.FriendList[curFriendGroupIndex].Count + ")";

    }

    private void ShowScrollView()
    {
        //设置选中
        RectTransform content = friendScrollRect.transform.GetChild(0) as RectTransform;

        if (content.childCount == 0)
            return;
        var firstItem = content.GetChild(0);
        if (firstItem != null)
        {
            var button = firstItem.GetComponent<Button>();
            button.transform.Find("Checked").gameObject.SetActive(true);
            if (friendModule.FriendList[curFriendGroupIndex] != null && friendModule.FriendList[curFriendGroupIndex].Count > 0)
            {
                var friendEntity = friendModule.FriendList[curFriendGroupIndex][0];
                if (friendEntity != null)
                {
                    FriendCellChecked(friendEntity);
                }
            }
        }
    }

    private void InitFriendScrollRect()
    {
        friendCellList.Clear();
        redImageDic.Clear();
        if (friendModule.FriendList[curFriendGroupIndex].Count > 0)
        {
            friendScrollRect.ClearCells();
            friendScrollRect.refreshItemDataFunc -= RefreshItemData;
            friendScrollRect.refreshItemDataFunc += RefreshItemData;
            friendScrollRect.totalCount = friendModule.FriendList[curFriendGroupIndex].Count;
            friendScrollRect.RefillCells(0);
        }
    }
    List<Transform> CheckedList = new List<Transform>();
    private void RefreshItemData(Transform item, int index)
    {
        friendIndex = index;
        if (curFriendGroupIndex > friendModule.FriendList.Count - 1)
        {
            return;
        }
        if (index >= friendModule.FriendList[curFriendGroupIndex].Count)
        {
            return;
        }
        var friendEntity = friendModule.FriendList[curFriendGroupIndex][index];
        if (friendEntity == null)
        {
            return;
        }
        //名字
        var nameText = item.transform.Find("NameText").GetComponent<Text>();
        nameText.text = friendEntity.Name;
        //等级
        var grandText = item.transform.Find("LvImage/GrandText").GetComponent<Text>();
        grandText.text = friendEntity.Level.ToString();
        //玩家状态
        var stateText = item.transform.Find("StateText").GetComponent<Text>();
        stateText.text = friendEntity.IsOnline == 0 ? Utilities.GetLanguage("haoyou_004") : Utilities.GetLanguage("haoyou_005");
        //设置头像
        PlayerIcon playerIcon = Utilities.GetComponent<PlayerIcon>(item.transform.Find("PlayerIcon").gameObject);
        playerIcon.SetDataByFriendInfo(friendEntity.HeadID, delegate (int headId, long playerId)
        {
            ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(playerId);
        }, friendEntity);

        var redImage = item.transform.Find("Red").GetComponent<Image>();
        if (redImageDic.ContainsKey(friendEntity.Id))
        {
            var images = redImageDic[friendEntity.Id];
            images.Add(redImage);
        }
        else
        {
            List<Image> imageList = new List<Image>();
            imageList.Add(redImage);
            redImageDic.Add(friendEntity.Id, imageList);
        }

        ChatModule module = ModuleManager.Instance.GetModule<ChatModule>();
        if (module.PersonRedList.Contains(friendEntity.Id))
        {
            redImage.gameObject.SetActive(true);
        }
        else
        {
            redImage.gameObject.SetActive(false);

        }

        var button = item.transform.GetComponent<Button>();
        var check = button.transform.Find("Checked");

        CheckedList.Add(check);
        if (check != null)
        {
            check.gameObject.SetActive(false);
        }
        if (index == 0 && isActive)
        {
            this.isActive = false;
            check.gameObject.SetActive(true);
            FriendCellChecked(friendEntity);
        }
        //是否选择该Cell
        if (button != null)
        {
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(delegate
            {
                if (friendCellList.ContainsKey(friendEntity.Id))
                {
                    List<Transform> lists = friendCellList[friendEntity.Id];
                    for (int i = 0; i < lists.Count; i++)
                    {
                        Image cellRedImage = lists[i].transform.Find("Red").GetComponent<Image>();
                        cellRedImage.gameObject.SetActive(false);
                    }

                }

                //设置选中的状态
                for (int i = 0; i < CheckedList.Count; i++)
                {
                    CheckedList[i].gameObject.SetActive(false);
                }
                check.gameObject.SetActive(true);

                FriendCellChecked(friendEntity);
            });
        }

        if (!friendCellList.ContainsKey(friendEntity.Id))
        {
            List<Transform> lists = new List<Transform>();
            lists.Add(item);
            friendCellList.Add(friendEntity.Id, lists);
        }
        else
        {
            List<Transform> lists = friendCellList[friendEntity.Id];
            lists.Add(item);
        }
    }

    private void FriendCellChecked(FriendInfo entity)
    {
        if (curChoosedRoleId == entity.Id)
        {
            return;
        }
        ControlPanel.gameObject.SetActive(true);
        this.curChoosedRoleId = entity.Id;
        ChatModule module = ModuleManager.Instance.GetModule<ChatModule>();
        module.RemovePersonRedID(curChoosedRoleId);
        if (redImageDic.ContainsKey(curChoosedRoleId))
        {
            List<Image> lists = redImageDic[curChoosedRoleId];
            if (lists != null)
            {
                for (int i = 0; i < lists.Count; i++)
                {
                    lists[i].gameObject.SetActive(false);
                }
            }
        }
        MessageController.Instance.SendNotification("send_receiverid", this, entity.Id);
        MessageController.Instance.SendNotification("show_chat_content", this, EnumChannelType.Person);
        CurFriendEntity = entity;
        friendModule.RequestLookNotOinlineChatMessage(entity.Id);
    }

}
