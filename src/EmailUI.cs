/*
 * Shows the player's mail popup: a recycled vertical list of mails, the selected mail's title,
 * sender and body, and a horizontal list of that mail's attachments. All of these read from the
 * shared EmailModule, which holds the mail list, the selected mail and its index. Opening the page
 * sends a mail-list request and listens for "refresh_email_UI". Each refresh rebuilds both lists
 * through their per-cell callbacks and re-evaluates the three action buttons. Clicking a mail
 * sends a read request, moves the selection inside the module and repaints the old and new rows.
 * The collect, delete and delete-read buttons only send requests; the list changes when the next
 * refresh notification arrives.
 */
using ProtoMessage;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

/// <summary>
/// 邮件
/// </summary>
public class EmailUI : BaseUI
{
    private Button DeleteBtn;
    private Button GetAttachBtn;
    private Button DeleteAllReaedMailBtn;
    private Button closeBtn;

    private Text TitleStr;
    private Text SenderStr;
    private Text ContentStr;

    private LoopVerticalScrollRect MailsScrollPanel;
    private LoopHorizontalScrollRect AttachScrollPanel;
    private LoopVerticalScrollRect ContentScrollPanel;

    private Transform ContentStrPanel;

    EmailModule emailModule;

    private RectTransform contentRectTran;
    private RectTransform noContentRectTran;

    private const string attachItemPath = "Prefab/UI/EmailUI/EmailAttachItemCell";

    public EmailUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/EmailUI/EmailUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // Fetched once and kept; every later method reads mail data and the current selection
        // through this module.
        emailModule = ModuleManager.Instance.GetModule<EmailModule>();

        // Delete, collect and delete-read buttons are wired only when found in the prefab, while
        // closeBtn has no null check, so the prefab must contain EmailUI/CloseBtn.
        DeleteBtn = Utilities.GetChild<Button>(mTransform, "DeleteBtn");

        if (DeleteBtn != null)
        {
            DeleteBtn.onClick.AddListener(DeleteBtnOnClick);
        }

        GetAttachBtn = Utilities.GetChild<Button>(mTransform, "GetAttachBtn");
        if (GetAttachBtn != null)
        {
            GetAttachBtn.onClick.AddListener(GetAttachBtnOnClick);
        }

        DeleteAllReaedMailBtn = Utilities.GetChild<Button>(mTransform, "DeleteAlreadyReadMail");
        if (DeleteAllReaedMailBtn != null)
        {
            DeleteAllReaedMailBtn.onClick.AddListener(DeleteAllReadedOnClick);
        }

        closeBtn = Utilities.GetChild<Button>(mTransform, "EmailUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        MailsScrollPanel = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "MailsScrollPanel");
        AttachScrollPanel = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "AttachScrollPanel");
        ContentScrollPanel = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ContentStrPanel/ContentScrollPanel");
        ContentStrPanel = Utilities.GetChild<RectTransform>(mTransform, "ContentStrPanel");
        TitleStr = Utilities.GetChild<Text>(ContentStrPanel, "TitleStr");
        SenderStr = Utilities.GetChild<Text>(ContentStrPanel, "SenderStr");
        // ContentStr is looked up under ContentScrollPanel's transform, so that panel must be
        // resolved first, as it is above.
        ContentStr = Utilities.GetChild<Text>(ContentScrollPanel.transform, "ContentStr");

        // CheckHaveMail switches these two: Content when at least one mail exists, NoContent
        // otherwise.
        contentRectTran = Utilities.GetChild<RectTransform>(mTransform, "EmailUI/Content");
        noContentRectTran = Utilities.GetChild<RectTransform>(mTransform, "EmailUI/NoContent");
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The handler is registered before the list request is sent, so a refresh posted after the
        // request is handled by this view.
        MessageController.Instance.AddNotification("refresh_email_UI", RefreshEmailUIHandle);

        Req_CS_MailListCmd sender = new Req_CS_MailListCmd();
        sender.data.RoleID = PlayerSelf.Instance.RoleID;
        sender.Send();

        Utilities.PlayUIOpenEffect(mTransform,null);
        // Hides the main UI while this popup is open; OnHide sends true to show it again.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI",this,false);
    }

    protected override void OnHide()
    {
        base.OnHide();

        // Removed in both OnHide and OnRelease, so the handler does not stay registered after the
        // page is hidden or released.
        MessageController.Instance.RemoveNotification("refresh_email_UI", RefreshEmailUIHandle);

        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI",this,true);
    }
    
    protected override void OnRelease()
    {
        base.OnRelease();

        MessageController.Instance.RemoveNotification("refresh_email_UI", RefreshEmailUIHandle);
    }

    /// <summary>
    /// 刷新邮件列表
    /// </summary>
    private void RefreshEmailItemData(Transform item, int index)
    {
        // Per-cell callback for MailsScrollPanel. Cells are reused, so the data index is written
        // into ScrollItem for GetItemByListIndex to find the cell later; a cell without
        // ScrollItem, or an index with no mail, is left untouched.
        ScrollItem curItem = item.gameObject.GetComponent<ScrollItem>();
        if (curItem == null)
        {
            return;
        }

        curItem.index = index;

        EmailGrid curEmailGrid = emailModule.GetEmailItemByIndex(index);
        if (curEmailGrid == null)
        {
            return;
        }

        Toggle mailToggle = Utilities.GetChild<Toggle>(item, "MailImg");
        // Row 0 is always drawn as an opened envelope; every other row shows a closed envelope
        // only while its mail is Unread.
        if (index == 0)
        {
            changeMailImageState(mailToggle.transform, true);
        }
        else
        {
            if (curEmailGrid.state == (int)MailState.Unread)
            {
                changeMailImageState(mailToggle.transform, false);
            }
            else
            {
                changeMailImageState(mailToggle.transform, true);
            }
        }

        RectTransform signRectTran = Utilities.GetChild<RectTransform>(item, "Sign");
        // Sign marks attachments still to collect. For example, a mail with 2 attachments shows it
        // while Unread or Readed and hides it once its state is Get; a mail with no attachments
        // never shows it.
        if (curEmailGrid.attachList.Count > 0 && curEmailGrid.state != (int)MailState.Get)
        {
            signRectTran.gameObject.SetActive(true);
        }
        else
        {
            signRectTran.gameObject.SetActive(false);
        }

        // The selected row gets the pick-on sprite. Otherwise a mail that is finished (attachments
        // taken, or read with none) gets SetSpritesGrayOrLight false and the rest get true, the
        // same rule EmailItemBtnOnClick applies to the previous selection.
        if (curEmailGrid.isSelected)
        {
            Image bgImage = item.GetComponent<Image>();
            bgImage.sprite = ResourcesManager.LoadUISprite("listBtn3PickOn");
            Utilities.SetSpritesGrayOrLight(bgImage.gameObject, true);
        }
        else
        {
            Image bgImage = item.GetComponent<Image>();
            bgImage.sprite = ResourcesManager.LoadUISprite("listBtn3");

            if (curEmailGrid.state == (int)MailState.Get || (curEmailGrid.state == (int)MailState.Readed && curEmailGrid.attachList.Count == 0))
            {
                Utilities.SetSpritesGrayOrLight(bgImage.gameObject,false);
            }
            else
            {
                Utilities.SetSpritesGrayOrLight(bgImage.gameObject,true);
            }
        }

        Button itemBtn = item.GetComponent<Button>();
        // Listeners are cleared first because a recycled cell would otherwise gain one more click
        // handler per refresh; the lambda captures this cell's data index.
        itemBtn.onClick.RemoveAllListeners();
        itemBtn.onClick.AddListener(() =>
        {
            EmailItemBtnOnClick(item, index);
        });

        Utilities.GetChild<Text>(item, "TitleStr").text = curEmailGrid.sender;

        Text timeText = Utilities.GetChild<Text>(item, "TimeStr");

        // date holds Unix time in milliseconds and is shown in local time.
        long mailTime = curEmailGrid.date;
        System.DateTime dtime = Utilities.ConvertUnixTimeMsToLocalDateTime(mailTime);
        timeText.text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtime);
    }

    private void EmailItemBtnOnClick(Transform item, int index)
    {
        // Acts only when a different row is clicked; clicking the row that is already selected
        // does nothing.
        EmailGrid curEmailGrid = emailModule.GetEmailItemByIndex(index);
        if (curEmailGrid == null)
        {
            return;
        }

        if (emailModule.selectedIndex != index)
        {
            // The read request is sent and the state is set to Readed locally at once, without
            // waiting for a reply, so the button checks below already see Readed.
            if (curEmailGrid.state == (int)MailState.Unread)
            {
                Req_CS_ReadMailCmd sender = new Req_CS_ReadMailCmd();
                sender.data.RoleID = PlayerSelf.Instance.RoleID;
                sender.data.MailID = curEmailGrid.mailID;
                sender.Send();
                curEmailGrid.state = (int)MailState.Readed;
            }

            // The previously selected row may have scrolled out and had its cell reused, so its
            // cell is searched by stored index and restored only if it is still on screen.
            Transform tran = GetItemByListIndex(emailModule.selectedIndex);
            if (tran != null)
            {
                Image bgImage = tran.GetComponent<Image>();
                bgImage.sprite = ResourcesManager.LoadUISprite("listBtn3");

                EmailGrid emailGrid = emailModule.GetEmailItemByIndex(emailModule.selectedIndex);
                if (emailGrid.state == (int)MailState.Get || (emailGrid.state == (int)MailState.Readed && emailGrid.attachList.Count == 0))
                {
                    Utilities.SetSpritesGrayOrLight(tran.gameObject, false);
                }
                else
                {
                    Utilities.SetSpritesGrayOrLight(tran.gameObject, true);
                }
            }

            // The module may hold no selection here.
            if (emailModule.selectEmailItem != null)
            {
                emailModule.selectEmailItem.isSelected = false;
            }
            // The selection lives in the module: the old grid's flag is cleared, then the grid and
            // the index are replaced together, so RefreshEmailItemData and the refresh handler see
            // the same selection.
            emailModule.selectEmailItem = curEmailGrid;
            emailModule.selectedIndex = index;

            emailModule.selectEmailItem.isSelected = true;

            TitleStr.text = curEmailGrid.title;
            SenderStr.text = curEmailGrid.sender;
            ContentStr.text = curEmailGrid.contentStr;

            // Rebuilds the attachment list for the new selection. It relies on
            // RefreshEmailUIHandle having already assigned AttachScrollPanel's per-cell callback.
            RefreshAttachItemData();

            Toggle mailToggle = Utilities.GetChild<Toggle>(item, "MailImg");
            changeMailImageState(mailToggle.transform, true);

            Image pickBgImage = item.GetComponent<Image>();
            pickBgImage.sprite = ResourcesManager.LoadUISprite("listBtn3PickOn");
            Utilities.SetSpritesGrayOrLight(pickBgImage.gameObject, true);

            // Runs before the three button checks below, which read the selected mail's state and
            // attachments.
            emailModule.CheckAllMailsState();

            if (CheckGetBtn())
            {
                Utilities.SetButtonStateAndImage(GetAttachBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(GetAttachBtn, false);
            }

            if (CheckDeleteBtn())
            {
                Utilities.SetButtonStateAndImage(DeleteBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(DeleteBtn, false);
            }

            if (CheckDeleteReadedBtn())
            {
                Utilities.SetButtonStateAndImage(DeleteAllReaedMailBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(DeleteAllReaedMailBtn, false);
            }

        }
    }

    /// <summary>
    /// A closed mail shows the toggle's own Image and an opened mail shows the Image on its first
    /// child; exactly one of the two is enabled, so the toggle must have at least one child.
    /// </summary>
    private void changeMailImageState(Transform tran, bool isOpenMail)
    {
        tran.GetComponent<Image>().enabled = !isOpenMail;
        tran.GetChild(0).GetComponent<Image>().enabled = isOpenMail;
    }
    
    /// <summary>
    /// 刷新附件列表
    /// </summary>
    private void RefreshAttachItemData()
    {
        // Does nothing without a selection; otherwise it clears the panel and recreates one cell
        // per attachList entry.
        if (emailModule.selectEmailItem != null)
        {
            AttachScrollPanel.ClearCells();
            AttachScrollPanel.prefabName = attachItemPath;
            AttachScrollPanel.totalCount = emailModule.selectEmailItem.attachList.Count;
            AttachScrollPanel.RefreshCells();
        }
    }

    private void RefreshAttachItemData(Transform item, int index)
    {
        // Per-cell callback for AttachScrollPanel. It looks up the item prototype by the
        // attachment's templateID and fills the cell with its mPid and the attachment count.
        ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
        ItemPrototype itemProto = null;

        AttachGrid curAttachGrid = null;
        if (emailModule.selectEmailItem != null)
        {
            curAttachGrid = GetAttachGrid(index);
        }
        if (curAttachGrid == null)
        {
            return;
        }

        itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(curAttachGrid.templateID, true);
        cell.SetData(itemProto.mPid, curAttachGrid.count, 0L, null, TipsOpenByUIType.Reward, 0);

        // Once the attachments are taken (state Get), each cell shows MaskImage and
        // SetSpritesGrayOrLight gets false; before that, the mask is hidden and the call gets
        // true.
        cell.transform.Find("MaskImage").gameObject.SetActive(emailModule.selectEmailItem.state == (int)MailState.Get);
        Utilities.SetSpritesGrayOrLight(cell.gameObject,emailModule.selectEmailItem.state != (int)MailState.Get, true);
    }

    /// <summary>
    /// 请求领取附件
    /// </summary>
    public void GetAttachBtnOnClick()
    {
        // Sends only the selected mail's ID; nothing changes locally until a refresh notification
        // arrives.
        if (emailModule.selectEmailItem != null)
        {
            List<long> mailIDList = new List<long>();
            mailIDList.Add(emailModule.selectEmailItem.mailID);

            Req_CS_GetGoodsCmd sender = new Req_CS_GetGoodsCmd();
            sender.data.RoleID = PlayerSelf.Instance.RoleID;
            sender.data.MailIDList.AddRange(mailIDList);
            sender.Send();
        }
    }

    /// <summary>
    /// 删除已读邮件
    /// </summary>
    public void DeleteAllReadedOnClick()
    {
        // Scans every mail once. A mail is deleted if its state is Get, or if it is Readed with no
        // attachments. A Readed mail still holding attachments is kept and triggers the
        // general_041 tip, and Unread mails are never included. Example: Get, Readed with 2
        // attachments, Readed with 0 attachments: the IDs of the first and third are sent and the
        // tip is shown.
        bool isNotice = false;
        List<long> deleteMailIDList = new List<long>();
        int emailCount = emailModule.allEmailList.Count;
        if (emailCount > 0)
        {
            for (int i = 0; i < emailCount; i++)
            {
                if (emailModule.allEmailList[i].state == (int)MailState.Readed && emailModule.allEmailList[i].attachList.Count > 0)
                {
                    isNotice = true;
                }             

                if (emailModule.allEmailList[i].state == (int)MailState.Get || (emailModule.allEmailList[i].state == (int)MailState.Readed && emailModule.allEmailList[i].attachList.Count == 0))
                {
                    deleteMailIDList.Add(emailModule.allEmailList[i].mailID);
                }
            }

            if (isNotice)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("general_041"));
            }

            // No request is sent when nothing qualifies, for example when every mail is Unread.
            if (deleteMailIDList.Count > 0)
            {
                Req_CS_DeleteMailCmd sender = new Req_CS_DeleteMailCmd();
                sender.data.RoleID = PlayerSelf.Instance.RoleID;
                sender.data.MailIDList.AddRange(deleteMailIDList);
                sender.Send();
            }
            
        }
    }


    /// <summary>
    /// 删除邮件
    /// </summary>
    public void DeleteBtnOnClick()
    {
        // Deletes whatever mail is selected; only CheckDeleteBtn decides whether the button is
        // enabled, and this method does not check it.
        if (emailModule.selectEmailItem != null)
        {
            List<long> mailIDList = new List<long>();
            mailIDList.Add(emailModule.selectEmailItem.mailID);

            Req_CS_DeleteMailCmd sender = new Req_CS_DeleteMailCmd();
            sender.data.RoleID = PlayerSelf.Instance.RoleID;
            sender.data.MailIDList.AddRange(mailIDList);
            sender.Send();
        }
    }

    /// <summary>
    /// 刷新的邮件的处理
    /// </summary>
    private void RefreshEmailUIHandle(Notification notify)
    {
        // Lists and buttons are rebuilt only when the notification carries MailModifiedList;
        // CheckHaveMail at the end runs either way.
        if (notify["MailModifiedList"] != null)
        {
            if (MailsScrollPanel != null)
            {
                MailsScrollPanel.ClearCells();
                // The delegate is reset before adding, so repeated refreshes keep a single
                // callback instead of stacking them.
                MailsScrollPanel.refreshItemDataFunc = null;
                MailsScrollPanel.refreshItemDataFunc += RefreshEmailItemData;
                MailsScrollPanel.totalCount = emailModule.allEmailList.Count;
                MailsScrollPanel.RefreshCells();
            }
            
            // The attachment list is rebuilt only while a mail is selected; with no selection, the
            // else branch below clears it.
            if (AttachScrollPanel != null && emailModule.selectEmailItem != null)
            {
                AttachScrollPanel.ClearCells();
                AttachScrollPanel.prefabName = attachItemPath;
                AttachScrollPanel.refreshItemDataFunc = null;
                AttachScrollPanel.refreshItemDataFunc += RefreshAttachItemData;
                AttachScrollPanel.totalCount = emailModule.selectEmailItem.attachList.Count;
                AttachScrollPanel.RefreshCells();
            }            
            
            emailModule.CheckAllMailsState();

            if (CheckGetBtn())
            {
                Utilities.SetButtonStateAndImage(GetAttachBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(GetAttachBtn, false);
            }

            if (CheckDeleteBtn())
            {
                Utilities.SetButtonStateAndImage(DeleteBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(DeleteBtn, false);
            }

            if (CheckDeleteReadedBtn())
            {
                Utilities.SetButtonStateAndImage(DeleteAllReaedMailBtn, true);
            }
            else
            {
                Utilities.SetButtonStateAndImage(DeleteAllReaedMailBtn, false);
            }

            // The first cell under the list content is painted as picked and opened, in line with
            // RefreshEmailItemData drawing row 0 as opened.
            if (emailModule.EmailCount > 0 && MailsScrollPanel.content.childCount > 0)
            {
                Image pickBgImage = MailsScrollPanel.content.GetChild(0).GetComponent<Image>();
                pickBgImage.sprite = ResourcesManager.LoadUISprite("listBtn3PickOn");

                Toggle mailToggle = Utilities.GetChild<Toggle>(pickBgImage.transform, "MailImg");
                changeMailImageState(mailToggle.transform, true);
            }

            // With no mails or no selection, the detail text is blanked and the attachment cells
            // are removed.
            if (emailModule.allEmailList.Count > 0 && emailModule.selectEmailItem != null)
            {
                TitleStr.text = emailModule.selectEmailItem.title;
                SenderStr.text = emailModule.selectEmailItem.sender;
                ContentStr.text = emailModule.selectEmailItem.contentStr;
            }
            else
            {
                TitleStr.text = string.Empty;
                SenderStr.text = string.Empty;
                ContentStr.text = string.Empty;
                AttachScrollPanel.ClearCells();
            }
        }


        CheckHaveMail();
    }


    /// <summary>
    /// Collect is enabled only for a selected mail that has at least one attachment and whose state
    /// is not Get.
    /// </summary>
    private bool CheckGetBtn()
    {
        if (emailModule.selectEmailItem == null)
        {
            return false;
        }

        if (emailModule.selectEmailItem.state != (int)MailState.Get && emailModule.selectEmailItem.attachList.Count > 0)
        {
            return true;
        }

        return false;
    }
    
    /// <summary>
    /// Delete is enabled when the attachments were taken (Get), or when the mail has none, whether
    /// Unread or Readed. A mail with uncollected attachments, for example Readed with 3, keeps the
    /// button disabled.
    /// </summary>
    private bool CheckDeleteBtn()
    {
        if (emailModule.selectEmailItem == null)
        {
            return false;
        }

        if (emailModule.selectEmailItem.state == (int)MailState.Get)
        {
            return true;
        }
        else if (emailModule.selectEmailItem.state == (int)MailState.Unread && emailModule.selectEmailItem.attachList.Count == 0)
        {
            return true;
        }
        else if (emailModule.selectEmailItem.state == (int)MailState.Readed && emailModule.selectEmailItem.attachList.Count == 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Enabled as soon as one mail is not Unread, even if every such mail still holds attachments;
    /// in that case the click only shows the tip.
    /// </summary>
    private bool CheckDeleteReadedBtn()
    {
        for (int i = 0; i < emailModule.allEmailList.Count; i++)
        {
            if (emailModule.allEmailList[i].state != (int)MailState.Unread)
            {
                return true;
            }
        }

        return false;
    }



    private void CheckHaveMail()
    {
        bool isHaveData =  emailModule.allEmailList.Count > 0 ;
        contentRectTran.gameObject.SetActive(isHaveData);
        noContentRectTran.gameObject.SetActive(!isHaveData);
    }

    /// <summary>
    /// Linear search over the live cells by the index stored in ScrollItem; returns null when that
    /// row has no cell on screen.
    /// </summary>
    private Transform GetItemByListIndex(int listIndex)
    {
        for (int i = 0; i < MailsScrollPanel.content.childCount; i++)
        {
            Transform chlid = MailsScrollPanel.content.GetChild(i);
            if (chlid != null)
            {
                ScrollItem item = chlid.gameObject.GetComponent<ScrollItem>();
                if (item != null && item.index == listIndex)
                {
                    return chlid;
                }
            }
        }

        return null;
    }

    private AttachGrid GetAttachGrid(int index)
    {
        if (emailModule.selectEmailItem.attachList.Count > index && emailModule.selectEmailItem != null)
        {
            return emailModule.selectEmailItem.attachList[index];
        }

        return null;
    }

    /// <summary>
    /// UIManager.ClosePage runs from the close effect's callback rather than immediately.
    /// </summary>
    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}
