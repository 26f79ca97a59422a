using System.Collections.Generic;
using Google.Protobuf.Collections;
using ProtoMessage;

/// <summary>
/// Model名称：ChatModule
/// Keeps the chat messages by channel (system, world, private) and the private conversations by
/// friend, sends chat messages and links, and marks friends with unread private messages.
/// Every message received is announced with "refresh_chat_message" (content: ChatMessageEntity).
/// </summary>
public class ChatModule : BaseObject
{
    private Dictionary<EnumChannelType, List<ChatMessageEntity>> mChatDic = new Dictionary<EnumChannelType, List<ChatMessageEntity>>();

    private Dictionary<long, List<ChatMessageEntity>> mPrevateMessageDict = new Dictionary<long, List<ChatMessageEntity>>();

    private List<long> mPersonRedList = new List<long>();

    private bool mIsRegisterNoticeUI;

    public ChatModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Messages of each channel, oldest first. System, World and Person always have a list.
    /// </summary>
    public Dictionary<EnumChannelType, List<ChatMessageEntity>> ChatDic { get { return mChatDic; } }

    /// <summary>
    /// Private messages by the other party's role id, oldest first.
    /// </summary>
    public Dictionary<long, List<ChatMessageEntity>> PrevateMessageDict { get { return mPrevateMessageDict; } }

    /// <summary>
    /// Role ids of friends whose private messages have not been read.
    /// </summary>
    public List<long> PersonRedList { get { return mPersonRedList; } }

    protected override void OnLoad()
    {
        base.OnLoad();
        mChatDic.Add(EnumChannelType.System, new List<ChatMessageEntity>());
        mChatDic.Add(EnumChannelType.World, new List<ChatMessageEntity>());
        mChatDic.Add(EnumChannelType.Person, new List<ChatMessageEntity>());

        RegisterCmd<Res_SC_SendChatMessageCmd>(ReceiveChatMessageHandle);
        RegisterCmd<Res_NotOnlineMessageCmd>(NotOnlineMessageHandle);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        mChatDic.Clear();
        mPrevateMessageDict.Clear();
        mPersonRedList.Clear();
        mIsRegisterNoticeUI = false;
    }

    /// <summary>
    /// From now on system-channel messages are also shown as a text tip on the current screen.
    /// </summary>
    public void RegisterNoticeUI()
    {
        mIsRegisterNoticeUI = true;
    }

    /// <summary>
    /// Sends a chat message. receiverID is -1 unless receiverType is Person.
    /// </summary>
    public void SendChatMessage(string content, EnumChannelType senderType, EnumChannelType receiverType, long receiverID, StringDictionary param, List<ContentNodeInfo> contentNodeList)
    {
        Req_CS_SendChatMessageCmd cmd = new Req_CS_SendChatMessageCmd();
        Req_CS_SendChatMessage req = cmd.data as Req_CS_SendChatMessage;
        req.Content = content;
        req.SenderType = (int)senderType;
        req.SenderName = PlayerSelf.Instance.RoleName;
        req.ReceiverType = (int)receiverType;
        req.ReceiverID = receiverID;
        if (param != null)
        {
            req.Params = param;
        }
        if (contentNodeList != null)
        {
            req.ContentNodeList.AddRange(contentNodeList);
        }
        cmd.Send();
    }

    /// <summary>
    /// Sends one link (a card, an item, a guild ...) with an optional text into a channel.
    /// </summary>
    public void SendLinkMessage(ContentNodeInfo contentNodeInfo, EnumChannelType receiverType, long receiverID, string content)
    {
        List<ContentNodeInfo> contentNodeList = new List<ContentNodeInfo>();
        contentNodeList.Add(contentNodeInfo);
        SendChatMessage(content, EnumChannelType.Person, receiverType, receiverID, null, contentNodeList);
    }

    /// <summary>
    /// The item a link node names (its Id is the item's pid), or null.
    /// </summary>
    public ItemPrototype GetItemPrototypeForContentNodeInfo(ContentNodeInfo nodeInfo)
    {
        if (nodeInfo == null)
        {
            return null;
        }
        return PrototypeManager.GetInstance().GetPrototype<ItemPrototype>((int)nodeInfo.Id, false);
    }

    public void AddPersonRedID(long roleID)
    {
        if (roleID == PlayerSelf.Instance.RoleID || mPersonRedList.Contains(roleID))
        {
            return;
        }
        mPersonRedList.Add(roleID);
        ModuleManager.Instance.GetModule<RedPointModule>().SendIsShowRedPoint(EnumRedPointID.Friend, true);
    }

    public void RemovePersonRedID(long roleID)
    {
        mPersonRedList.Remove(roleID);
    }

    private void ReceiveChatMessageHandle(Command cmd)
    {
        Res_SC_SendChatMessage res = cmd.data as Res_SC_SendChatMessage;
        ChatInformation info = res.Information;
        if (info == null)
        {
            return;
        }
        if (info.ErrorCode != 0)
        {
            // The code's text comes from the code table, as for data sync errors.
            CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(info.ErrorCode);
            if (prototype != null)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage(prototype.mFlag));
            }
            return;
        }
        ChatMessageEntity entity = new ChatMessageEntity();
        entity.content = info.Content;
        entity.name = info.SenderName;
        entity.senderType = (EnumChannelType)info.SenderType;
        entity.receiveType = (EnumChannelType)info.ReceiverType;
        entity.SenderID = info.SenderID;
        entity.ReceiverID = info.ReceiverID;
        entity.ReceiverTime = info.SendTime;
        entity.vipLv = info.SenderVip;
        entity.HeadId = info.SenderHeadID;
        entity.questionPid = info.QuestionPid;
        entity.ContentNodeList = info.ContentNodeList;
        entity.msgParams = info.Params;
        entity.InitSenderContentNode();

        if (entity.receiveType == EnumChannelType.Person)
        {
            // A private message belongs to the conversation with the other party.
            long friendID = (entity.SenderID == PlayerSelf.Instance.RoleID) ? entity.ReceiverID : entity.SenderID;
            if (!mPrevateMessageDict.ContainsKey(friendID))
            {
                mPrevateMessageDict.Add(friendID, new List<ChatMessageEntity>());
            }
            mPrevateMessageDict[friendID].Add(entity);
            AddPersonRedID(entity.SenderID);
        }
        // Only the channels the chat screen shows are kept.
        List<ChatMessageEntity> channelList;
        if (mChatDic.TryGetValue(entity.receiveType, out channelList))
        {
            channelList.Add(entity);
        }

        if (mIsRegisterNoticeUI && entity.receiveType == EnumChannelType.System)
        {
            Singleton<UIManager>.Instance.ShowTextTip(entity.content);
        }
        MessageController.Instance.SendNotification("refresh_chat_message", this, entity);
    }

    /// <summary>
    /// Friends who wrote while the player was offline get a red point; their messages come with
    /// the friend info (FriendModule).
    /// </summary>
    private void NotOnlineMessageHandle(Command cmd)
    {
        Res_NotOnlineMessage res = cmd.data as Res_NotOnlineMessage;
        RepeatedField<long> list = res.ChatFriendId;
        for (int i = 0; i < list.Count; i++)
        {
            AddPersonRedID(list[i]);
        }
    }
}
