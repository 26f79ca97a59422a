/*
 * Builds the add-friend panel from two parts: a fixed column of recommended-player cells on the
 * left and a recycling scroll list of search results on the right. Both are filled from lists held
 * by FriendModule. Activation subscribes to the "recommend_friend_list" and "search_friend_list"
 * notifications, hides the left cells and asks FriendModule for recommendations. The search and
 * change-batch buttons only send requests, and cells are drawn only when the matching notification
 * arrives. Every add button sends an add request and at once swaps itself for the already-added
 * mark.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using ProtoMessage;
using PELROZO;

/// <summary>
/// 添加好友UI
/// </summary>
public class AddFriendPanel : BasePanel
{
    private Button ChangeBtn;//换一批
    private InputField InputSearch;//输入搜索的账号
    public Button SearchBtn;//搜索
    private LoopVerticalScrollRect RightCsrollPanel;//右边数据加载面板
    private FriendModule friendModule;//好友模块

    /// <summary>
    /// Filled once in OnAwake with every child of LeftContent in sibling order, so entry i is the
    /// same object as LeftContent.GetChild(i) in ShowLeftFriendCell.
    /// </summary>
    private List<GameObject> LeftFriendItemList = new List<GameObject>();//左边推荐好友按钮列表

    /// <summary>
    /// 初始化构造函数
    /// </summary>
    public AddFriendPanel(Transform parentTransform)
        : base("FriendUI/AddFriendPanel")
    {
        // When the base constructor yields no gameObject, the panel is neither parented nor passed
        // to Awake.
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
        RightCsrollPanel = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "RightCsrollPanel");
        InputSearch = Utilities.GetChild<InputField>(mTransform, "InputSearch");
        ChangeBtn = Utilities.GetChild<Button>(mTransform, "ChangeBtn");
        if (ChangeBtn != null)
        {
            ChangeBtn.onClick.AddListener(() =>
            {
                friendModule.RequestRecommendFriend();
            });
        }
        SearchBtn = Utilities.GetChild<Button>(mTransform, "SearchBtn");//搜索的按钮
        if (SearchBtn != null)
        {
            SearchBtn.onClick.AddListener(() =>
            {
                int textLength = Utilities.GetInputTextLength(InputSearch.text);
                // A query whose measured length is below 2 shows the "haoyou_019" tip and sends no
                // request. A length of 2 or more goes to RequestSearchFriend with the text as
                // typed.
                if (textLength < 2)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("haoyou_019"));
                    return;
                }
                friendModule.RequestSearchFriend(InputSearch.text);
            });
        }
        RectTransform LeftContent = Utilities.GetChild<RectTransform>(mTransform, "LeftContent");
        for (int i = 0; i < LeftContent.childCount; i++)
        {
            GameObject child = LeftContent.GetChild(i).gameObject;
            LeftFriendItemList.Add(child);
        }
    }

    /// <summary>
    /// 显示的时候
    /// </summary>
    /// <param name="data"></param>
    protected override void OnActive(object data = null)
    {
        base.OnActive();
        // Each AddNotification here is paired with a RemoveNotification in OnHide, so reopening
        // the panel does not register the handlers twice.
        MessageController.Instance.AddNotification("recommend_friend_list", ShowRecommendFriendList, false);
        MessageController.Instance.AddNotification("search_friend_list", ShowSearchFriendList, false);
        // Hides the cells left from the previous showing, so stale recommendations stay out of
        // view until the new list arrives.
        HideRecommendFriendCell();
        friendModule.RequestRecommendFriend();
        // Added here and removed in OnHide; without the removal, each activation would chain one
        // more copy of checkValidator.
        InputSearch.onValidateInput += checkValidator;
    }

    /// <summary>
    /// 隐藏的时候
    /// </summary>
    protected override void OnHide()
    {
        InputSearch.onValidateInput -= checkValidator;
        MessageController.Instance.RemoveNotification("recommend_friend_list", ShowRecommendFriendList);
        MessageController.Instance.RemoveNotification("search_friend_list", ShowSearchFriendList);
        base.OnHide();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    /// <summary>
    /// 析构调用
    /// </summary>
    public override void Reset()
    {
        base.Reset();
    }

    /// <summary>
    /// 隐藏推荐好友列表
    /// </summary>
    private void HideRecommendFriendCell()
    {
        for (int i = 0; i < LeftFriendItemList.Count; i++)
        {
            LeftFriendItemList[i].SetActive(false);
        }
    }

    /// <summary>
    /// 输入框输入限制
    /// </summary>
    /// <param name="text"></param>
    /// <param name="index"></param>
    /// <param name="ch"></param>
    /// <returns></returns>
    private char checkValidator(string text, int index, char ch)
    {
        // Keeps the character only if it passes CheckInputValidator and CheckInputTextLength with
        // a limit of 20. Otherwise it returns '\0', which Unity's InputField treats as a rejected
        // character, so nothing is inserted.
        if (Utilities.CheckInputValidator(ch) && Utilities.CheckInputTextLength(text, ch, 20))
        {
            return ch;
        }
        return '\0';
    }

    /// <summary>
    /// 显示左边推荐好友信息
    /// </summary>
    private void ShowLeftFriendCell()
    {
        RectTransform LeftContent = Utilities.GetChild<RectTransform>(mTransform, "LeftContent");//推荐好友item列表
        // Shows one cell per recommended friend, up to the number of child cells, and hides the
        // rest. Example: 5 children and 3 recommendations show cells 0 to 2 and hide 3 and 4,
        // while 7 recommendations show only the first 5.
        for (int i = 0; i < LeftContent.childCount; i++)
        {
            if (i < friendModule.RecommendFriendList.Count)
            {
                LeftContent.GetChild(i).gameObject.SetActive(true);
                // Declared inside the loop body, so each add-button lambda captures its own
                // FriendInfo rather than the last one.
                FriendInfo data = friendModule.RecommendFriendList[i];
                GameObject go = LeftFriendItemList[i];
                go.gameObject.SetActive(true);
                Text nameText = go.transform.Find("NameText").GetComponent<Text>();//玩家昵称
                nameText.text = data.Name;
                Text LvText = go.transform.Find("LvImage/GrandText").GetComponent<Text>();//玩家等级
                LvText.text = data.Level.ToString();
                PlayerIcon icon = Utilities.GetComponent<PlayerIcon>(go.transform.Find("PlayerIcon").gameObject);
                icon.SetDataByFriendInfo(data.HeadID, (headId, playerId) =>
                {
                    ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(playerId);
                }, data);
                Button addFriendBtn = go.transform.Find("Button").GetComponent<Button>();//添加按钮
                // Reset to the not-yet-added state on every redraw, since an earlier click may
                // have left this cell showing YetText.
                addFriendBtn.gameObject.SetActive(true);
                Image YetText = go.transform.Find("YetText").GetComponent<Image>();//已添加
                YetText.gameObject.SetActive(false);
                if (addFriendBtn != null)
                {
                    // Cells are redrawn on each recommendation notification. Without clearing,
                    // older handlers would still fire and send add requests for the players
                    // previously shown here.
                    addFriendBtn.onClick.RemoveAllListeners();
                    addFriendBtn.onClick.AddListener(() =>
                    {
                        friendModule.RequestAddFriend(EnumFriendType.friend, data.Id);
                        // The cell switches to the added mark right after the request is sent,
                        // without waiting for a reply.
                        YetText.gameObject.SetActive(true);
                        addFriendBtn.gameObject.SetActive(false);
                    });
                }
            }
            else
            {
                LeftContent.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 显示推荐好友
    /// </summary>
    private void ShowRecommendFriendList(Notification notify)
    {
        ShowLeftFriendCell();
    }

    /// <summary>
    /// 显示搜索好友列表
    /// </summary>
    private void ShowSearchFriendList(Notification notify)
    {
        ShowSearchFriendList();
    }

    private void ShowSearchFriendList()
    {
        if (RightCsrollPanel != null)
        {
            RightCsrollPanel.ClearCells();//清空
            // Setting the delegate to null before adding leaves exactly one refreshRightItemData
            // subscribed, however many searches are shown.
            RightCsrollPanel.refreshItemDataFunc = null;
            RightCsrollPanel.refreshItemDataFunc += refreshRightItemData;
            // refreshRightItemData reads SearchFriendList at the index it is given, so this count
            // is taken from that same list.
            RightCsrollPanel.totalCount = (int)friendModule.SearchFriendList.Count;
            RightCsrollPanel.RefreshCells();
        }
    }

    /// <summary>
    /// 赋值Item数据
    /// </summary>
    /// <param name="itemCell"></param>
    /// <param name="index"></param>
    private void refreshRightItemData(Transform itemCell, int index)
    {
        // Cells come from a recycling pool, so everything below is overwritten for the new index,
        // including the button and mark states and the click listener.
        itemCell.gameObject.SetActive(true);
        ScrollItem cellItem = itemCell.gameObject.GetComponent<ScrollItem>();
        if (cellItem == null)
        {
            return;
        }
        cellItem.index = index;
        FriendInfo data = friendModule.SearchFriendList[index];
        Text nameText = itemCell.transform.Find("NameText").GetComponent<Text>();//玩家昵称
        nameText.text = data.Name;
        Text LvText = itemCell.transform.Find("LvImage/GrandText").GetComponent<Text>();//玩家等级
        LvText.text = data.Level.ToString();
        Image iconImage = itemCell.transform.Find("Bg/Icon").GetComponent<Image>();//玩家头像
        string iconPath = Utilities.GetPlayerIcon(data.HeadID);
        iconImage.sprite = ResourcesManager.LoadUISprite(iconPath);
        Button addFriendBtn = itemCell.transform.Find("Button").GetComponent<Button>();//添加按钮
        addFriendBtn.gameObject.SetActive(true);
        Image YetText = itemCell.transform.Find("YetText").GetComponent<Image>();//已添加
        YetText.gameObject.SetActive(false);
        addFriendBtn.onClick.RemoveAllListeners();
        if (addFriendBtn != null)
        {
            addFriendBtn.onClick.AddListener(() =>
            {
                friendModule.RequestAddFriend(EnumFriendType.friend, data.Id);
                YetText.gameObject.SetActive(true);
                addFriendBtn.gameObject.SetActive(false);
            });
        }
    }
}
