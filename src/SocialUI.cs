/*
 * Shows the social popup with four tabs (friend, add, chat, apply), each backed by a panel object
 * created under the inner canvas, with only one panel active at a time. The tab given in the page
 * data, or Friend by default, is shown on awake. After that, toggle changes switch panels by the
 * selected toggle's GameObject name. On activation, and on each RES_REDPOINT notification for the
 * Friend red point, the red dots on the chat, friend and apply tabs are recomputed from ChatModule
 * and FriendModule. Activation hides the main UI and hiding shows it again.
 */
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PELROZO;
/// <summary>
/// 社交界面
/// </summary>
public class SocialUI : global::BaseUI
{
    private EmailModule mEmailModule;
    private FriendPanel friendPanel;
    private AddFriendPanel addFriendPanel;
    private FriendApplyUI friendApplyPanel;
    private FriendHeartPanel friendHeartPanel;
    /// <summary>
    /// Enum order must match toggleName, and COUNT sets how many toggles InitToggle looks up.
    /// </summary>
    public enum ESocialUIToggleName
    {
        Friend,
        Add,
        Chat,
        Apply,
        COUNT,
    }

    /// <summary>
    /// These strings serve both as lookup paths and as the names ShowPanel switches on, so the
    /// toggle GameObjects must carry exactly these names.
    /// </summary>
    private string[] toggleName = new string[]{
        "Toggle_friend",
        "Toggle_add",
        "Toggle_chat",
        "Toggle_apply",
    };
    private List<Toggle> mToggleList = new List<Toggle>(); 

    private Canvas mCanvas;
    private Image friendImage;
    private Image searchImage;
    private Image chatImage;
    private Image applyImage;
    private Image chatRedPointImage;
    private Image heartRedPointImage;
    private Image addFriendRedPointImage;
    private Button closeBtn;

    /// <summary>
    /// Checkmark images switch between opaque white and fully transparent white to mark the active
    /// tab.
    /// </summary>
    private Color normalColor = new Color(1,1,1,1);
    private Color lucencyColor = new Color(1,1,1,0);

    /// <summary>
    /// Name of the tab now shown; OnChanged compares against it to skip re-showing the same tab.
    /// </summary>
    private string curShowUI = string.Empty;
    public SocialUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/FriendUI/SocialUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        ESocialUIToggleName curToggle = ESocialUIToggleName.Friend;
        // Page data, when given, must unbox to ESocialUIToggleName; for example, Chat opens the
        // chat tab.
        if (this.data != null)
        {
            curToggle = (ESocialUIToggleName)this.data;
        }
        InitToggle(curToggle);

        mCanvas = Utilities.GetChild<Canvas>(mTransform, "Canvas/Canvas");

        mEmailModule = ModuleManager.Instance.GetModule<EmailModule>();
        // The panels are built only after mCanvas is found, and all of them are hidden before
        // ShowPanel opens the initial one.
        friendPanel = new FriendPanel(mCanvas.transform);
        addFriendPanel = new AddFriendPanel(mCanvas.transform);
        friendApplyPanel = new FriendApplyUI(mCanvas.transform);
        friendHeartPanel = new FriendHeartPanel(mCanvas.transform);

        friendImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_friend/Background/Checkmark/Image");
        searchImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_add/Background/Checkmark/Image");
        chatImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_chat/Background/Checkmark/Image");
        applyImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_apply/Background/Checkmark/Image");
        chatRedPointImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_chat/RedPoint");
        heartRedPointImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_friend/RedPoint");
        addFriendRedPointImage = Utilities.GetChild<Image>(mTransform, "Canvas/TogglesGroup/Toggle_apply/RedPoint");

        closeBtn = Utilities.GetChild<Button>(mTransform, "Canvas/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        friendPanel.Hide();
        addFriendPanel.Hide();
        friendApplyPanel.Hide();
        friendHeartPanel.Hide();
        ShowPanel(toggleName[(int)curToggle]);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        friendPanel.Release();
        addFriendPanel.Release();
        friendApplyPanel.Release();
        friendHeartPanel.Release();
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageController.Instance.AddNotification("RES_REDPOINT", ShowRedPoint);

        Utilities.PlayUIOpenEffect(mTransform, null);
        // Red dots are recomputed on every activation, not only when a notification arrives.
        checkIsShowChatRedPoint();
        checkIsShowApplyRedPoint();
        checkIsShowHeartRedPoint();

        //关闭主界面
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);
        friendPanel.Hide();
        addFriendPanel.Hide();
        friendApplyPanel.Hide();
        friendHeartPanel.Hide();

        //显示主界面
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    private void InitToggle(ESocialUIToggleName eToggle)
    {
        mToggleList.Clear();
        // Remove-then-add keeps one OnChanged listener per toggle even if InitToggle runs again.
        // Toggles other than the requested one are switched off, while the requested one keeps its
        // current isOn. Missing toggles are skipped, so mToggleList may hold fewer than COUNT
        // entries.
        for (int i = 0; i < (int)ESocialUIToggleName.COUNT; ++i)
        {
            string path = toggleName[i];
            Toggle trans = Utilities.GetChild<Toggle>(mTransform, path);
            if (trans != null)
            {
                trans.onValueChanged.RemoveListener(OnChanged);
                trans.onValueChanged.AddListener(OnChanged);
                mToggleList.Add(trans);

                if (i != (int)eToggle)
                {
                    trans.isOn = false;
                }
            }
        }
    }

    private void OnChanged(bool value)
    {
        // Only a toggle turning on is handled. Its name comes from the EventSystem's selected
        // object, so a change made while nothing is selected is ignored.
        GameObject curToggle = EventSystem.current.currentSelectedGameObject;
        if (curToggle != null && value)
        {            
            if (curToggle.name == curShowUI)
            {
                return;
            }
            ShowPanel(curToggle.name);
        }
    }

    private void ShowPanel(string name)
    {
        // All panels are hidden and all checkmarks made transparent first, so an unknown name
        // leaves everything hidden. The friend tab opens friendHeartPanel and the chat tab opens
        // friendPanel.
        friendPanel.Hide();
        addFriendPanel.Hide();
        friendApplyPanel.Hide();
        friendHeartPanel.Hide();
        friendImage.color = lucencyColor;
        searchImage.color = lucencyColor;
        chatImage.color = lucencyColor;
        applyImage.color = lucencyColor;
        curShowUI = name;
        switch (name)
        {
            case "Toggle_friend":
                friendImage.color = normalColor;
                friendHeartPanel.Active();
                break;
            case "Toggle_add":
                searchImage.color = normalColor;
                addFriendPanel.Active();
                break;
            case "Toggle_chat":
                chatImage.color = normalColor;
                friendPanel.Active();
                // Opening the chat tab clears its red dot.
                setChatImageState(false);
                break;
            case "Toggle_apply":
                applyImage.color = normalColor;
                friendApplyPanel.Active();
                break;
        }
        
    }

    private void checkIsShowChatRedPoint()
    {
        ChatModule chatModule = ModuleManager.Instance.GetModule<ChatModule>();
        bool isShow = chatModule.PersonRedList.Count > 0;
        setChatImageState(isShow);
    }

    private void checkIsShowHeartRedPoint()
    {
        FriendModule friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        setHeartImageState(friendModule.CheckIsCanGetHeart());
    }

    private void checkIsShowApplyRedPoint()
    {
        FriendModule friendModule = ModuleManager.Instance.GetModule<FriendModule>();
        setApplyImageState(friendModule.ApplyFriendList.Count > 0);
    }

    /// <summary>
    /// Only Friend red-point updates are handled; all three dots are recomputed together.
    /// </summary>
    private void ShowRedPoint(Notification handler)
    {
        RedPointData data = (RedPointData)handler.Content;
        if (data.ui == EnumRedPointID.Friend)
        {
            checkIsShowChatRedPoint();
            checkIsShowApplyRedPoint();
            checkIsShowHeartRedPoint();
        }
        
    }

    private void setChatImageState(bool isShow)
    {
        chatRedPointImage.gameObject.SetActive(isShow);
    }

    private void setHeartImageState(bool isShow)
    {
        heartRedPointImage.gameObject.SetActive(isShow);
    }
    private void setApplyImageState(bool isShow)
    {
        addFriendRedPointImage.gameObject.SetActive(isShow);
    }

    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}
