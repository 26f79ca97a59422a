/*
 * Keeps the client's copy of the player's mailbox and drives the mail requests and the mail red
 * point. Request methods send list, read, get-attachment and delete commands, and most of them
 * open a connecting UI that the matching response handler closes. Each reply that carries a mail
 * list is rebuilt into allEmailList by the private list overload. The UI is then told through a
 * refresh_email_UI notification and the red point is recomputed. A server push about new mail only
 * raises a flag that keeps the red point on until the next such reply, and REQ_REDPOINT queries
 * fetch the list when none is held yet.
 */
using ProtoMessage;
using System;
using System.Collections.Generic;

namespace PELROZO
{
    public class EmailModule : BaseObject
    {
        /// <summary>
        /// Set only at the end of each rebuild and reset to zero on release; CheckAllMailsState
        /// loops up to this count rather than the list's own Count.
        /// </summary>
        private int emailCount;

        public int EmailCount
        {
            get { return emailCount; }
        }

        public EmailGrid selectEmailItem;

        /// <summary>
        /// Index of selectEmailItem in allEmailList; each rebuild that finds any mail resets both
        /// to the first mail.
        /// </summary>
        public int selectedIndex;

        public List<EmailGrid> allEmailList;//所有邮件的集合，按照邮件的优先级进行了排序
        private List<EmailGrid> uselessEmailList;//可删邮件集
        private List<EmailGrid> usefulEmailList;//有用的邮件集
        /// <summary>
        /// Set by a new-mail push and cleared by every list, get-goods or delete reply handler, so
        /// it lasts past the push until fresh data arrives.
        /// </summary>
        private bool isResNewMail; //是否收到新邮件

        //获取物品的邮件的Id集合
        private List<long> getGoodsMailIdList = new List<long>();

        public EmailModule()
            : base()
        {
            this.AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            base.OnLoad();
            // Lists are created only when null, so loading again after OnRelease, which nulls
            // them, starts with empty collections.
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
            CommandManager.Register<Res_CS_MailListCmd>(MailModifiedHandle); //邮件列表
            CommandManager.Register<Res_CS_GetGoodsCmd>(MailGetGoodsHandle);//获得物品
            CommandManager.Register<Res_CS_DeleteMailCmd>(MailDeleteHandle);//删除邮件
            CommandManager.Register<Res_SC_NewMailCmd>(ResNewMailHandle);//是否有新邮件
            // Red-point queries from other code are handled in isRedPoint.
            MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint);
        }

        /// <summary>
        /// 获取物品（获取附件）
        /// </summary>
        public void ReqGetGoods()
        {
            // Nothing is sent without a selected mail; the id is also remembered so
            // showGetItemsReward can pick out this mail in the reply.
            if (this.selectEmailItem != null)
            {
                this.getGoodsMailIdList.Clear();
                this.getGoodsMailIdList.Add(selectEmailItem.mailID);

                List<long> mailIds = new List<long>();
                mailIds.Add(selectEmailItem.mailID);

                Req_CS_GetGoodsCmd getGoodsCmd = new Req_CS_GetGoodsCmd();
                (getGoodsCmd.data as Req_CS_GetGoods).RoleID = PlayerSelf.Instance.RoleID;
                (getGoodsCmd.data as Req_CS_GetGoods).MailIDList.AddRange(mailIds);
                getGoodsCmd.Send();
                // This connecting UI is closed again in MailGetGoodsHandle.
                UIManager.OpenConnectingUI();
            }
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="list"></param>
        public void ReqDeleteMailList(List<long> list)
        {
            Req_CS_DeleteMailCmd deleteMailCmd = new Req_CS_DeleteMailCmd();
            (deleteMailCmd.data as Req_CS_DeleteMail).RoleID = PlayerSelf.Instance.RoleID;
            (deleteMailCmd.data as Req_CS_DeleteMail).MailIDList.AddRange(list);
            deleteMailCmd.Send();
            UIManager.OpenConnectingUI();
        }

        /// <summary>
        /// 读取邮件
        /// </summary>
        /// <param name="mailId"></param>
        public void ReqReadMail(long mailId)
        {
            // No connecting UI is opened, and this module registers no handler for the reply to a
            // read request.
            Req_CS_ReadMailCmd readMailCmd = new Req_CS_ReadMailCmd();
            (readMailCmd.data as Req_CS_ReadMail).RoleID = PlayerSelf.Instance.RoleID;
            (readMailCmd.data as Req_CS_ReadMail).MailID = mailId;
            readMailCmd.Send();
        }

        /// <summary>
        /// 请求邮件列表
        /// </summary>
        public void ReqMailList()
        {
            Req_CS_MailListCmd mailListCmd = new Req_CS_MailListCmd();
            (mailListCmd.data as Req_CS_MailList).RoleID = PlayerSelf.Instance.RoleID;
            mailListCmd.Send();
            UIManager.OpenConnectingUI();
        }

        /// <summary>
        /// 获取所有附件
        /// </summary>
        public void GetAllAttach()
        {
            // Read requests go out first for every unread mail, then a single get-goods request
            // lists every mail not yet in the Get state, including mails without attachments; for
            // mails in states Unread, Readed and Get, the first gets a read request and the first
            // two go into the get-goods request.
            if (this.allEmailList != null)
            {
                int allEmailNum = this.allEmailList.Count;
                for (int index = 0; index < allEmailNum; index++)
                {
                    if (this.allEmailList[index].state == (int)MailState.Unread)
                    {
                        this.ReqReadMail(this.allEmailList[index].mailID);
                    }
                }

                List<long> mailIds = new List<long>();
                for (int index = 0; index < allEmailNum; index++)
                {
                    if (this.allEmailList[index].state != (int)MailState.Get)
                    {
                        mailIds.Add(this.allEmailList[index].mailID);
                    }
                }
                this.getGoodsMailIdList.Clear();
                // Remembered so the reward dialog only counts attachments from these mails.
                this.getGoodsMailIdList.AddRange(mailIds);

                Req_CS_GetGoodsCmd getGoodsCmd = new Req_CS_GetGoodsCmd();
                (getGoodsCmd.data as Req_CS_GetGoods).RoleID = PlayerSelf.Instance.RoleID;
                (getGoodsCmd.data as Req_CS_GetGoods).MailIDList.AddRange(mailIds);
                getGoodsCmd.Send();
            }
        }

        /// <summary>
        /// 响应邮件列表
        /// </summary>
        /// <param name="cmd"></param>
        private void MailModifiedHandle(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_CS_MailList resData = cmd.data as Res_CS_MailList;
            // The list is rebuilt only when the reply carries one; the UI refresh and red-point
            // check still run on the existing data.
            if (resData.MailList != null)
            {
                this.MailModifiedHandle(resData.MailList);//响应邮件列表
            }
            Notification handler = MessageController.Instance.getNotification("refresh_email_UI", this, null);
            handler["MailModifiedList"] = this.allEmailList;
            handler.Send();
            // Fresh server data replaces the new-mail flag, so the red point is then worked out
            // from the mail states alone.
            this.isResNewMail = false;
            this.CheckAllMailsState();
        }

        /// <summary>
        /// 响应领取物品
        /// </summary>
        /// <param name="cmd"></param>
        private void MailGetGoodsHandle(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_CS_GetGoods resData = cmd.data as Res_CS_GetGoods;

            // On failure allEmailList keeps its old contents, but the UI refresh and red-point
            // update still run.
            if (resData != null && resData.Success)
            {
                this.MailModifiedHandle(resData.MailList);//响应邮件列表
            }
            Notification handler = MessageController.Instance.getNotification("refresh_email_UI", this, null);
            handler["MailModifiedList"] = this.allEmailList;
            handler.Send();
            this.isResNewMail = false;
            this.CheckAllMailsState();
            // The reward dialog is built from the reply's own list, whether or not the rebuild
            // above ran.
            this.showGetItemsReward(resData.MailList);
        }

        /// <summary>
        /// 响应删除邮件
        /// </summary>
        /// <param name="cmd"></param>
        private void MailDeleteHandle(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_CS_DeleteMail resData = cmd.data as Res_CS_DeleteMail;
            // Both a list and a success flag are required before rebuilding; otherwise the old
            // mail data is sent to the UI again.
            if (resData.MailList != null && resData.Success)
            {
                this.MailModifiedHandle(resData.MailList);//响应邮件列表
            }
            Notification handler = MessageController.Instance.getNotification("refresh_email_UI", this, null);
            handler["MailModifiedList"] = this.allEmailList;
            handler.Send();
            this.isResNewMail = false;
            this.CheckAllMailsState();
        }

        /// <summary>
        /// 新邮件到来
        /// </summary>
        /// <param name="cmd"></param>
        private void ResNewMailHandle(Command cmd)
        {
            if (cmd == null || cmd.data == null)
            {
                return;
            }
            Res_SC_NewMail data = cmd.data as Res_SC_NewMail;
            // The payload is not read; the push only sets the flag that CheckAllMailsState checks
            // first.
            this.isResNewMail = true;
            this.CheckAllMailsState();

        }

        private void MailModifiedHandle(Google.Protobuf.Collections.RepeatedField<MailItem> mailList)
        {
            // Both groups are emptied and rebuilt from this reply alone on every call.
            usefulEmailList.Clear();
            uselessEmailList.Clear();

            //收到邮件信息，修改当前信息
            for (int index = 0; index < mailList.Count; index++)
            {
                MailItem item = mailList[index];
                if (item != null)
                {
                    EmailGrid grid = new EmailGrid();
                    grid.mailID = item.MailID;
                    grid.sender = item.Sender;
                    grid.title = item.Title;
                    grid.date = item.Date;
                    grid.contentStr = item.Content;
                    grid.state = item.State;
                    // Placeholder values fill the content's format slots in order, so content with
                    // a {0} slot and one placeholder gets that value in place; content with more
                    // slots than placeholders makes string.Format throw.
                    if (item.Placeholder.Count > 0)
                    {
                        List<string> strList = new List<string>();
                        strList.AddRange(item.Placeholder);
                        string[] strs = strList.ToArray();
                        grid.contentStr = string.Format(grid.contentStr, strs);
                    }
                    if (grid.attachList == null)
                        grid.attachList = new List<AttachGrid>();
                    grid.attachList.Clear();

                    if (item.AnnexList != null)
                    {
                        for (int j = 0; j < item.AnnexList.Count; j++)
                        {
                            AttachGrid attachGrid = new AttachGrid();
                            GoodsItem goods = item.AnnexList[j];
                            attachGrid.count = goods.Amount;
                            attachGrid.templateID = goods.TemplateID;
                            // Attachments with a zero amount or a zero template id are dropped, so
                            // a mail whose attachments are all like that counts as having none.
                            if (attachGrid.count == 0 || attachGrid.templateID == 0)
                            {
                                continue;
                            }
                            grid.attachList.Add(attachGrid);
                        }
                    }
                    // Unread mails, and read mails that still hold attachments, go to the useful
                    // group, and everything else goes to the useless group; a Readed mail with one
                    // attachment is useful, but once its state becomes Get it is useless even if
                    // attachments are still listed.
                    if (grid.state == (int)MailState.Unread || (grid.state == (int)MailState.Readed && grid.attachList.Count > 0))
                    {
                        usefulEmailList.Add(grid);
                    }
                    else
                    {
                        uselessEmailList.Add(grid);
                    }
                }
            }
            allEmailList.Clear();//先清除所有的
            // Each group is sorted newest first by EmailGrid.CompareTo, and the useful group is
            // placed ahead of the useless one.
            usefulEmailList.Sort();
            uselessEmailList.Sort();

            for (int i = 0; i < usefulEmailList.Count; i++)
            {
                allEmailList.Add(usefulEmailList[i]);
            }

            for (int j = 0; j < uselessEmailList.Count; j++)
            {
                allEmailList.Add(uselessEmailList[j]);
            }
            if (allEmailList.Count > 0)
            {
                // The first mail is selected automatically and a read request is sent for it. It
                // is then marked read locally without waiting for the server, which the red-point
                // check after the rebuild already sees.
                selectEmailItem = allEmailList[0];
                selectEmailItem.isSelected = true;
                selectedIndex = 0;//选择的Index
                Req_CS_ReadMailCmd readMailCmd = new Req_CS_ReadMailCmd();
                (readMailCmd.data as Req_CS_ReadMail).RoleID = PlayerSelf.Instance.RoleID;
                (readMailCmd.data as Req_CS_ReadMail).MailID = allEmailList[0].mailID;
                readMailCmd.Send();
                if (selectEmailItem.state == (int)MailState.Unread)
                {
                    selectEmailItem.state = (int)MailState.Readed;
                }
            }
            emailCount = allEmailList.Count;
        }

        public EmailGrid GetEmailItemByIndex(int index)
        {
            // Indexes out of range, including negative ones, return null instead of throwing.
            if (index >= 0 && index < allEmailList.Count)
            {
                return allEmailList[index];
            }
            return null;
        }

        private void showGetItemsReward(Google.Protobuf.Collections.RepeatedField<MailItem> mailList)
        {
            Google.Protobuf.Collections.RepeatedField<GoodsItem> rewards = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
            // Attachments are merged per template id: the first GoodsItem seen for an id is kept
            // and later amounts are added to it, so two mails giving amounts 5 and 3 of the same
            // template produce one reward of 8.
            Dictionary<long, GoodsItem> dict = new Dictionary<long, GoodsItem>();
            int count = mailList.Count;
            for (int index = 0; index < count; index++)
            {
                MailItem item = mailList[index];
                // Only mails this module asked to claim and that are now in the Get state
                // contribute, so mails still unclaimed in the reply are ignored.
                if (this.getGoodsMailIdList.Contains(item.MailID) && item.State == (int)MailState.Get)
                {
                    int annexCount = item.AnnexList.Count;
                    for (int j = 0; j < annexCount; j++)
                    {
                        GoodsItem temp = item.AnnexList[j];
                        if (!dict.ContainsKey(temp.TemplateID))
                        {
                            dict.Add(temp.TemplateID, temp);
                        }
                        else
                        {
                            dict[temp.TemplateID].Amount += temp.Amount;
                        }
                    }
                }
            }
            int num = dict.Count;
            List<long> keys = new List<long>(dict.Keys);
            for (int i = 0; i < num; i++)
            {
                rewards.Add(dict[keys[i]]);
            }
            // The remembered ids are cleared only when a reward is shown; otherwise they stay
            // until the next request replaces them.
            if (rewards.Count > 0)
            {
                getGoodsMailIdList.Clear();
                UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(rewards));
            }
        }

        public void CheckAllMailsState()
        {
            RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
            bool isShow = false;

            // A pending new-mail push turns the red point on without looking at the list.
            if (this.isResNewMail)
            {
                isShow = true;
                module.SendIsShowRedPoint(EnumRedPointID.Mail, isShow);
                return;
            }
            // The point shows for any unread mail, or for any mail not in the Get state that still
            // has attachments; mails in the Get state never count, and an empty list leaves the
            // point off.
            for (int index = 0; index < this.EmailCount; index++)
            {
                if (this.allEmailList[index].state == (int)MailState.Unread)
                {
                    isShow = true;
                    break;
                }
                else if (this.allEmailList[index].state == (int)MailState.Get)
                {
                    continue;
                }
                else
                {
                    if (this.allEmailList[index].attachList.Count > 0)
                    {
                        isShow = true;
                        break;
                    }
                }
            }
            module.SendIsShowRedPoint(EnumRedPointID.Mail, isShow);
        }

        private void isRedPoint(Notification handler)
        {
            // With no mail held yet the full list is requested; the check below runs on the
            // current empty data and runs again when the reply handler calls it.
            if (this.allEmailList.Count == 0)
            {
                this.ReqMailList();
            }
            CheckAllMailsState();
        }

        protected override void OnRelease()
        {
            // Handlers are removed by protocol id and the lists are set to null; OnLoad recreates
            // them if the module is loaded again.
            CommandManager.UnRegister(Res_CS_MailListCmd.protoID);
            CommandManager.UnRegister(Res_CS_GetGoodsCmd.protoID);
            CommandManager.UnRegister(Res_CS_DeleteMailCmd.protoID);
            CommandManager.UnRegister(Res_SC_NewMailCmd.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", isRedPoint);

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
            this.allEmailList = null;
            this.uselessEmailList = null;
            this.usefulEmailList = null;
            this.selectEmailItem = null;
            this.emailCount = 0;
        }
    }
    public class EmailGrid : System.IComparable
    {
        public long mailID;
        public string sender;
        public string title;
        public long date;
        public string contentStr;
        public int state;
        public List<string> keys;
        public bool isSelected;
        public List<AttachGrid> attachList;

        public EmailGrid()
        {
            keys = new List<string>();
        }

        /// <summary>
        /// Orders mail by date, newest first: a mail dated 200 sorts before one dated 100, and
        /// equal dates compare as 0; the argument must be an EmailGrid or the cast throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            EmailGrid item = (EmailGrid)obj;
            if (this.date > item.date)
            {
                return -1;
            }
            else if (this.date < item.date)
            {
                return 1;
            }
            return 0;
        }
    }

    public class AttachGrid
    {
        public long count;
        public int templateID;
    }
}
