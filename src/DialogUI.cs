/*
 * Chat dialog popup that switches between chat channels and clears the chat red point when it
 * opens or closes. OnAwake wires the buttons and subscribes to "chatpanel_index" and "fast_chat",
 * which both pick a channel by position in ChannelButtonList. Every channel switch goes through
 * ChannelButtonHandler, which broadcasts "show_chat_content" with the channel type, and
 * CheckButton, which moves the "Checked" marker. defaultIndex is shared state: a notification sets
 * it, and ShowDefaultChannel uses it and then resets it to 1. Showing the dialog hides the main UI
 * through "SHOW_OR_HIDE_MAIN_UI", and hiding it shows the main UI again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DialogUI : BaseUI
{
    /// <summary>
    /// Opens as a popup that hides other pages, with no collider and a blurred background.
    /// </summary>
    public DialogUI():base(UIType.PopUp, UIMode.HideOther, UICollider.None) {
        uiPath = "Prefab/UI/ChatUI/DialogUI";
        SetUseBlurBg();
    }

    /// <summary>
    /// Holds one entry per child of ChannelContent, in child order, so its positions must follow
    /// the channel enum order used by SetDefaultIndex and FastChat.
    /// </summary>
    List<Button> ChannelButtonList;
    RectTransform ChannelContent;
    DialogPanel dialogPanel;
    RectTransform DialogPrefab;

    /// <summary>
    /// 点击这个关闭界面
    /// </summary>
    private Button CloseImage;
    private Button closeBtn;

    /// <summary>
    /// 打开指定频道
    /// </summary>
    private int defaultIndex = 1;
    #region override
    protected override void OnAwake()
    {
        base.OnAwake();
        // Removing the handlers before adding them keeps a repeated awake from registering the
        // same handlers twice.
        RemoveNotification();
        MessageController.Instance.AddNotification("chatpanel_index", SetDefaultIndex, false);
        MessageController.Instance.AddNotification("fast_chat", FastChat, false);
        ChannelContent = mTransform.GetChild<RectTransform>("ChannelContent");
        
        DialogPrefab = mTransform.GetChild<RectTransform>("DialogPrefab");
        dialogPanel = new DialogPanel(DialogPrefab);

        CloseImage = mTransform.GetChild<Button>("Image");
        closeBtn = mTransform.GetChild<Button>("StaticCanvas/CloseButton");
        closeBtn.onClick.AddListener(CloseUI);
        InitButtonList();
        if (CloseImage != null)
        {
            // Removing the listener first keeps CloseUI from being attached twice to the same
            // button.
            CloseImage.onClick.RemoveListener(CloseUI);
            CloseImage.onClick.AddListener(CloseUI);
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        RemoveNotification();
    }

    void RemoveNotification()
    {
        MessageController.Instance.RemoveNotification("chatpanel_index", SetDefaultIndex);
        MessageController.Instance.RemoveNotification("fast_chat", FastChat);
    }

    void CloseUI()
    {
        // The red point is cleared and the page is closed only in the completion callback, after
        // the close effect finishes.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            var redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            redPointModule.SendIsShowRedPoint(EnumRedPointID.Chat, false);
            UIManager.ClosePage(this);
        });
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        dialogPanel.OnUpdate();
    }
    #endregion

    /// <summary>
    /// 设置打开频道的指针
    /// </summary>
    void SetDefaultIndex(Notification notice)
    {
        ChatMessageEntity obj = (ChatMessageEntity)notice.Content;
        // The enum's numeric value minus one picks the button. For example, a value of 2 gives
        // index 1, the second child under ChannelContent.
        defaultIndex = obj.receiveType.GetHashCode() - 1;//频道的顺序和 ChannelButtonList 的顺序必须是一致的不然会有问题
        ShowDefaultChannel();
    }

    /// <summary>
    /// 显示默认频道
    /// </summary>
    void ShowDefaultChannel()
    {
        // An index outside the list is ignored, but defaultIndex is still reset, so the next open
        // falls back to the second button.
        if (defaultIndex >= 0 && ChannelButtonList.Count > defaultIndex)
        {
            ChannelButtonHandler(ChannelButtonList[defaultIndex].gameObject);
            CheckButton(ChannelButtonList[defaultIndex].gameObject);
        }
        defaultIndex = 1;
    }

    /// <summary>
    /// 打开该界面
    /// </summary>
    protected override void OnActive()
    {
        Utilities.PlayUIOpenEffect(mTransform, null);
        dialogPanel.Active(null);
        ShowDefaultChannel();
        var redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
        redPointModule.SendIsShowRedPoint(EnumRedPointID.Chat, false);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    //表情直接发布
    void FastChat(Notification notice)
    {
        // Only notifications whose content is an EnumChannelType switch the channel, and the same
        // value-minus-one mapping as SetDefaultIndex picks the button.
        if (notice.Content is EnumChannelType)
        {
            EnumChannelType type = (EnumChannelType)notice.Content;
            var index = type.GetHashCode() - 1;
            ChannelButtonHandler(ChannelButtonList[index].gameObject);
            CheckButton(ChannelButtonList[index].gameObject);
        }
    }

    /*
     * 初始化普通按钮列表
     * */
    void InitButtonList()
    {
        ChannelButtonList = new List<Button>();
        if (ChannelContent != null)
        {
            for (int i = 0; i < ChannelContent.childCount; i++)
            {

                // An entry is added for every child, so the list index matches the child index.
                var btn = ChannelContent.GetChild(i).GetComponent<Button>();
                if (btn != null)
                {
                    // Clearing old listeners keeps one handler per button. The lambda captures
                    // this iteration's btn, so each click reports its own button.
                    btn.onClick.RemoveAllListeners();
                    btn.onClick.AddListener(() => 
                    {
                        ChannelButtonHandler(btn.gameObject);
                        CheckButton(btn.gameObject);
                    });
                }
                ChannelButtonList.Add(btn);
            }
        }
    }

    /// <summary>
    /// 切换过程中重置按钮状态
    /// </summary>
    void CheckButton(GameObject btnObj)
    {
        GameObject checkBtn = null;
        for (int i = 0; i < ChannelButtonList.Count; i++)
        {
            checkBtn = ChannelButtonList[i].transform.Find("Checked").gameObject;
            if (checkBtn != null)
            {

                // Buttons are matched by GameObject name, so only the button with that name shows
                // its "Checked" child and the others hide theirs.
                if (ChannelButtonList[i].name == btnObj.name)
                {
                    checkBtn.SetActive(true);
                }
                else
                {
                    checkBtn.SetActive(false);
                }
            }
        }
    }
    
    /// <summary>
    /// 响应类型按钮点击事件
    /// </summary>
    /// <param name="obj"></param>
    void ChannelButtonHandler(GameObject obj)
    {
        // An unrecognised name is logged and falls back to World, so a notification is still sent.
        EnumChannelType targetType = EnumChannelType.World;
        switch(obj.name)
        {
            //系统
            case "SystemButton":
                targetType = EnumChannelType.System;
                break;
            //当前
            case "WorldButton":
                targetType = EnumChannelType.World;
                break;
            //组队频道
            case "MakeTeamButton":
                targetType = EnumChannelType.MakeTeam;
                break;
            //队伍
            case "TeamButton":
                targetType = EnumChannelType.Team;
                break;
            //公会
            case "FactionButton":
                targetType = EnumChannelType.Faction;
                break;
            default:
                GameDebug.LogError("DialogUI.ChannelButtonHandler没有识别的name:{0}", obj.name);
                break;
        }

        // 发一个通知切换频道显示
        MessageController.Instance.SendNotification("show_chat_content", this, targetType);
    }


    void ShowTextMsgList(EnumChannelType type)
    {
        
    }
    /// <summary>
    /// 当该界面被其他界面覆盖时
    /// </summary>
    protected override void OnHide()
    {
        // Unsubscribes both channel notifications and restores the main UI that OnActive hid.
        RemoveNotification();
        dialogPanel.Hide();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }
}
