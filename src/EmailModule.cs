/*
 * Keeps the client-side mail list and the mail red point. Server replies to list, collect-goods
 * and delete requests each rebuild the list through one converter. Each handler then sends the
 * list in a "refresh_email_UI" notification and recomputes the red point. OnLoad creates the lists
 * and registers the four reply handlers and the "REQ_REDPOINT" listener, and OnRelease unregisters
 * them and drops the lists, so the handlers only work between those two calls. A new-mail push
 * only raises a flag that forces the red point on until the next list rebuild.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ProtoMessage;

/// <summary>
/// Model名称：EmailModule
/// 通过程序入口调用：ModuleManager.Instance.GetModule<EmailModule>()就可以得到改模块
/// </summary>
public class EmailModule : BaseObject
{
    #region 初始化模块
    public EmailModule()
    {
        this.AutoRegisterToModuleManager = true;
    }
    #endregion

    #region 字段和属性
    private int emailCount;
    public int EmailCount { get { return emailCount; } }
    /// <summary>
    /// Points at the head of allEmailList after each non-empty rebuild and after InitEmailData.
    /// </summary>
    public EmailGrid selectEmailItem;
    /// <summary>
    /// Reset to 0 by every non-empty rebuild; InitEmailData does not touch it.
    /// </summary>
    public int selectedIndex;

    /// <summary>
    /// 所有可用邮件的数据列表
    /// </summary>
    public List<EmailGrid> allEmailList;

    /// <summary>
    /// 已经读过的无附件信件数据列表
    /// </summary>
    private List<EmailGrid> uselessEmailList;

    /// <summary>
    /// 没有读过或读过有附件的信件数据列表
    /// </summary>
    private List<EmailGrid> usefulEmailList;

    /// <summary>
    /// Set by ResNewMailHandle and cleared by each of the three list handlers. While it is true,
    /// CheckAllMailsState turns the red point on without scanning the list.
    /// </summary>
    private bool isResNewMail;
    #endregion

    #region 模块内方法
    protected override void OnLoad()
    {
        base.OnLoad();
        // The null checks let OnLoad run again after OnRelease has nulled the lists, creating
        // fresh ones.
        if (this.allEmailList == null)
        {
            this.allEmailList = new List<EmailGrid>();
        }
        if (this.usefulEmailList == null)
        {
            this.usefulEmailList = new List<EmailGrid>();
        }
        if (this.uselessEmailList == null)
        {
            this.uselessEmailList = new List<EmailGrid>();
        }

        // Each reply type is routed to its handler. The three that carry a mail list all end in
        // the RepeatedField overload of MailModifiedHandle.
        CommandManager.Register<Res_CS_MailListCmd>(new CommandManager.CommandHandler(MailModifiedHandle));
        CommandManager.Register<Res_CS_GetGoodsCmd>(new CommandManager.CommandHandler(MailGetGoodsHandle));
        CommandManager.Register<Res_CS_DeleteMailCmd>(new CommandManager.CommandHandler(MailDeleteHandle));
        CommandManager.Register<Res_SC_NewMailCmd>(new CommandManager.CommandHandler(ResNewMailHandle));

        MessageController.Instance.AddNotification("REQ_REDPOINT", new ControllerHandler(isRedPoint), false);
    }

    protected override void OnRelease()
    {
        CommandManager.UnRegister(Res_CS_MailListCmd.protoID);
        CommandManager.UnRegister(Res_CS_GetGoodsCmd.protoID);
        CommandManager.UnRegister(Res_CS_DeleteMailCmd.protoID);
        CommandManager.UnRegister(Res_SC_NewMailCmd.protoID);
        MessageController.Instance.RemoveNotification("REQ_REDPOINT", new ControllerHandler(isRedPoint));

        if (this.allEmailList != null)
        {
            this.allEmailList.Clear();
        }
        if (this.uselessEmailList != null)
        {
            this.uselessEmailList.Clear();
        }
        if (this.usefulEmailList != null)
        {
            this.usefulEmailList.Clear();
        }
        // Nulling after clearing means the next OnLoad builds new lists instead of reusing these.
        this.allEmailList = null;
        this.uselessEmailList = null;
        this.usefulEmailList = null;
        this.selectEmailItem = null;
        this.emailCount = 0;
    }

    #endregion

    #region 模块方法

    /// <summary>
    /// Builds three sample mails without any server traffic and appends them without clearing the
    /// list, so OnLoad must have run first. Mail i gets the attachments j = 2..i, so mail 1 has
    /// none, mail 2 has one (count 2) and mail 3 has two (counts 2 and 3). Sorting puts mail 3,
    /// which has the largest date, first, and it becomes the selection.
    /// </summary>
    public void InitEmailData ()
    {
        for (int i = 1; i < 4; i++)
        {
            EmailGrid eg = new EmailGrid();
            eg.title = "本地测试邮件" + i.ToString();
            eg.sender = "本地测试发件人" + i.ToString();
            eg.date = 20160109150000 + i;

            int day = (int)(eg.date % 1000000);
            int hour = (int)(eg.date - day * 1000000);
            eg.contentStr = "本地测试邮件内容" + i.ToString();
            eg.state = (int)EMailState.NotRead;
            if (eg.attachList == null)
            {
                eg.attachList = new List<AttachGrid>();
            }
            for (int j = 2; j < i + 1; j++)
            {
                AttachGrid attach = new AttachGrid();
                attach.count = j;
                eg.attachList.Add(attach);
            }
            this.allEmailList.Add(eg);
        }

        this.allEmailList.Sort();
        this.selectEmailItem = this.allEmailList[0];
        this.selectEmailItem.isSelected = true;
    }

    #endregion

    #region 私有处理函数

    /// <summary>
    /// Rebuilds only when the reply has a MailList. The refresh is sent either way, so listeners
    /// always get the current list, which may be unchanged.
    /// </summary>
    void MailModifiedHandle(Command cmd)
    {
        Res_CS_MailList Res = cmd.data as Res_CS_MailList;
        if (Res.MailList != null)
        {
            this.MailModifiedHandle(Res.MailList);
        }
        Notification refreshNoti = MessageController.Instance.getNotification("refresh_email_UI", this);
        refreshNoti["MailModifiedList"] = allEmailList;
        refreshNoti.Send();

        isResNewMail = false;
        CheckAllMailsState();
    }

    /// <summary>
    /// A failed cast yields null, which makes the type check false. Without Success the list is
    /// kept and only re-sent.
    /// </summary>
    void MailGetGoodsHandle(Command cmd)
    {
        Res_CS_GetGoods Res = cmd.data as Res_CS_GetGoods;
        if (Res is Res_CS_GetGoods && Res.Success)
        {
            this.MailModifiedHandle(Res.MailList);
        }
        Notification refreshNoti = MessageController.Instance.getNotification("refresh_email_UI", this);
        refreshNoti["MailModifiedList"] = allEmailList;
        refreshNoti.Send();

        isResNewMail = false;
        CheckAllMailsState();
    }

    /// <summary>
    /// The rebuild needs both a list and Success; otherwise the old list is re-sent.
    /// </summary>
    void MailDeleteHandle(Command cmd)
    {
        Res_CS_DeleteMail Res = cmd.data as Res_CS_DeleteMail;
        if (Res.MailList != null && Res.Success)
        {
            this.MailModifiedHandle(Res.MailList);
        }
        Notification refreshNoti = MessageController.Instance.getNotification("refresh_email_UI", this);
        refreshNoti["MailModifiedList"] = allEmailList;
        refreshNoti.Send();

        isResNewMail = false;
        CheckAllMailsState();
    }

    /// <summary>
    /// Only the null checks look at the payload. Receiving the push just raises the flag, so the
    /// red point shows until a list reply clears it.
    /// </summary>
    void ResNewMailHandle(Command cmd)
    {
        if (cmd == null || cmd.data == null)
            return;

        Res_SC_NewMail res = cmd.data as Res_SC_NewMail;
        isResNewMail = true;
        CheckAllMailsState();

    }

    //邮件列表更改
    //单一处理
    void MailModifiedHandle(Google.Protobuf.Collections.RepeatedField<MailItem> mailList)
    {
        usefulEmailList.Clear();
        uselessEmailList.Clear();
        for (int i = 0; i < mailList.Count; i++)
        {
            MailItem mail = mailList[i];
            if (mail != null)
            {
                EmailGrid item = new EmailGrid();
                item.mailID = mail.MailID;
                item.sender = mail.Sender;
                item.title = mail.Title;
                item.date = mail.Date;
                item.contentStr = mail.Content;
                item.state = (int)mail.State;
                // Placeholder n fills the {n} format item in the content string through
                // string.Format; a mail without placeholders keeps its content verbatim.
                if (mail.Placeholder.Count > 0)
                {
                    List<String> keyList = new List<String>();
                    keyList.AddRange(mail.Placeholder);
                    String[] arg = keyList.ToArray();
                    item.contentStr = string.Format(item.contentStr, arg);
                }
                if (item.attachList == null)
                {
                    item.attachList = new List<AttachGrid>();
                }
                item.attachList.Clear();
                if (mail.AnnexList != null)
                {
                    for (int j = 0; j < mail.AnnexList.Count; j++)
                    {
                        AttachGrid attach = new AttachGrid();
                        // Annex entries are cast to GoodsItem, and only Amount and TemplateID are
                        // kept.
                        GoodsItem gi = (GoodsItem)mail.AnnexList[j];
                        attach.count = gi.Amount;
                        attach.templateID = gi.TemplateID;
                        item.attachList.Add(attach);
                    }
                }
                if (item.state == (int)EMailState.NotRead || (item.state == (int)EMailState.HasRead && item.attachList.Count > 0))
                {
                    usefulEmailList.Add(item);
                }
                else
                {
                    uselessEmailList.Add(item);
                }
            }
        }
        // allEmailList is cleared only after both groups are built, then refilled with the useful
        // group ahead of the useless one.
        allEmailList.Clear();
        usefulEmailList.Sort();
        uselessEmailList.Sort();
        for (int i = 0; i < usefulEmailList.Count; i++)
        {
            this.allEmailList.Add(this.usefulEmailList[i]);
        }
        for (int i = 0; i < uselessEmailList.Count; i++)
        {
            this.allEmailList.Add(this.uselessEmailList[i]);
        }
        // After a non-empty rebuild the first mail is selected and a read request for it is sent
        // for the current role; an empty result leaves the selection fields as they were.
        if (allEmailList.Count > 0)
        {
            selectEmailItem = allEmailList[0];
            selectEmailItem.isSelected = true;
            selectedIndex = 0;

            Req_CS_ReadMailCmd readMail = new Req_CS_ReadMailCmd();
            (readMail.data as Req_CS_ReadMail).RoleID = PlayerSelf.Instance.RoleID; //添加角色ID
            (readMail.data as Req_CS_ReadMail).MailID = allEmailList[0].mailID;
            readMail.Send();
        }
        // EmailCount is set here and reset on release. CheckAllMailsState loops up to it, so it
        // must stay in step with allEmailList.
        emailCount = allEmailList.Count;
    }

    /// <summary>
    /// Returns null instead of throwing for a negative index or one at or past the list count.
    /// </summary>
    public EmailGrid GetEmailItemByIndex(int index)
    {
        if (index >= 0 && index < this.allEmailList.Count)
        {
            return this.allEmailList[index];
        }
        return null;
    }

    /// <summary>
    /// Sends a mail-list request, then a collect-goods request naming the id of every mail
    /// currently in allEmailList. The reply to the second request arrives in MailGetGoodsHandle.
    /// </summary>
    public void DebugGetAllAttach()
    {
        Req_CS_MailListCmd cmd = new Req_CS_MailListCmd();
        (cmd.data as Req_CS_MailList).RoleID = PlayerSelf.Instance.RoleID; //添加角色ID
        cmd.Send();
        if (this.allEmailList != null)
        {
            List<long> mailidList = new List<long>();
            for (int i = 0; i < this.allEmailList.Count; i++)
            {
                mailidList.Add(allEmailList[i].mailID);
            }
            Req_CS_GetGoodsCmd Gmd = new Req_CS_GetGoodsCmd();
            (Gmd.data as Req_CS_GetGoods).RoleID = PlayerSelf.Instance.RoleID; //添加角色ID
            (Gmd.data as Req_CS_GetGoods).MailIDList.AddRange(mailidList);
            Gmd.Send();
        }
    }

    /// <summary>
    /// A raised new-mail flag turns the point on at once. Otherwise the first EmailCount mails are
    /// scanned: the first NotRead mail turns it on, Destroying mails are skipped even with
    /// attachments, and any other state with attachments turns it on. Example: [HasRead without
    /// attachments, Destroying with one attachment] leaves it off.
    /// </summary>
    public void CheckAllMailsState()
    {
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        bool isResetMail = false;
        if (isResNewMail)
        {
            isResetMail = true;
            module.SendIsShowRedPoint(EnumRedPointID.Mail, isResetMail);
            return;
        }

        for (int i = 0; i < this.EmailCount; i++)
        {
            if (this.allEmailList[i].state == (int)EMailState.NotRead)
            {
                isResetMail = true;
                break;
            }
            else if (this.allEmailList[i].state == (int)EMailState.Destroying)
            {
                continue;
            }
            else if (this.allEmailList[i].attachList.Count > 0)
            {
                isResetMail = true;
                break;
            }
        }

        module.SendIsShowRedPoint(EnumRedPointID.Mail, isResetMail);
    }

    /// <summary>
    /// Lets other modules request a red-point recomputation through the "REQ_REDPOINT"
    /// notification.
    /// </summary>
    void isRedPoint(Notification handler)
    {
        CheckAllMailsState();
    }
    #endregion
}
