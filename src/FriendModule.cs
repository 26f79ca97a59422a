/*
 * Keeps a client-side cache of friend data and exchanges it with the server: the Request methods
 * only send commands, and the handlers registered in OnLoad store each reply and broadcast a
 * string-named notification. The full-info reply does the most work: it seeds private chat history
 * into ChatModule, rebuilds FriendList as three slots (an empty one, friends, blacklist), stores
 * the three heart id lists, regenerates the per-slot counts and rechecks the friend red point.
 * Most state changes only when a reply arrives; RequestAllApply and DeleteFriendApplyMember are
 * the exceptions that update counts locally. Collections are replaced by the message's own
 * collections rather than filled in place. After OnRelease every collection is null.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;
using ProtoMessage;
using PELROZO;

public class FriendModule : BaseObject
{
    // 好友列表
    private List<RepeatedField<FriendInfo>> m_FriendList = new List<RepeatedField<FriendInfo>>();
    // 推荐好友
    private RepeatedField<FriendInfo> m_RecommendFriendList = new RepeatedField<FriendInfo>();
    // 搜索好友
    private RepeatedField<FriendInfo> m_SearchFriendList = new RepeatedField<FriendInfo>();
    // 申请好友列表
    private RepeatedField<FriendInfo> m_ApplyFriendList = new RepeatedField<FriendInfo>();

    // 在线好友数量
    private List<int> m_FriendNumList = new List<int>();

    // 申请好友的数量
    private int m_NewApplyNum = 0;

    // 私聊对象信息
    public FriendInfo ChatFriendInfo;

    public FriendModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// After the first FriendInfoResponse this holds three slots: index 0 is a fresh empty
    /// collection, index 1 the server's friend list and index 2 the blacklist. Before that it is
    /// empty, and after OnRelease it is null.
    /// </summary>
    public List<RepeatedField<FriendInfo>> FriendList { get { return m_FriendList; } }
    /// <summary>
    /// The recommend, search and apply lists are swapped for the reply's collections, so a
    /// reference taken before the matching notification keeps the old data; re-read the property
    /// after it.
    /// </summary>
    public RepeatedField<FriendInfo> RecommendFriendList { get { return m_RecommendFriendList; } }
    public RepeatedField<FriendInfo> SearchFriendList { get { return m_SearchFriendList; } }
    public RepeatedField<FriendInfo> ApplyFriendList { get { return m_ApplyFriendList; } }
    /// <summary>
    /// A new list is assigned on each GenerateFriendNumList call, so a reference taken earlier
    /// keeps the old counts.
    /// </summary>
    public List<int> FriendNumList { get { return m_FriendNumList; } }

    public int NewApplyNum
    {
        get { return m_NewApplyNum; }
        set { m_NewApplyNum = value; }
    }

    /// <summary>
    /// The three heart id lists start null and are only assigned by setHeartData during a full info
    /// reply; the heart queries other than CheckIsCanGetHeart read them without a null check, so
    /// they need that reply first.
    /// </summary>
    RepeatedField<long> giftingLoveFriendList
    {
        get;
        set;
    }

    RepeatedField<long> giftedLoveFriendList
    {
        get;
        set;
    }

    RepeatedField<long> acquiredLoveFriendList
    {
        get;
        set;
    }

    /// <summary>
    /// These registrations are what route each server reply to its handler; the Request methods
    /// themselves only send.
    /// </summary>
    protected override void OnLoad()
    {
        base.OnLoad();

        // 好友信息
        CommandManager.Register<Res_SC_ShowInfoCmd>(FriendInfoResponse);
        // 推荐好友列表
        CommandManager.Register<Res_SC_RecommendCmd>(RecommendFriendResponse);
        // 搜索好友列表
        CommandManager.Register<Res_SC_SearchCmd>(SearchFriendResponse);
        // 添加好友
        CommandManager.Register<Res_SC_AddSomeoneCmd>(AddFriendResponse);
        // 好友申请列表
        CommandManager.Register<Res_SC_ApplyFriendsCmd>(FriendApplyListResponse);
        // 删除好友成功
        CommandManager.Register<Res_SC_DeleteSomeoneCmd>(FriendDeleteResponse);
        // 一键接受
        CommandManager.Register<Res_SC_AllOperationCmd>(FriendAgreeResponse);
        //好友托付
        CommandManager.Register<Res_SC_HandleLoveMessageCMD>(FriendHeartResponse);

        // REQ_REDPOINT runs onRedPoint, which re-requests both the apply list and full friend
        // info.
        MessageController.Instance.AddNotification("REQ_REDPOINT", onRedPoint);
    }

    /// <summary>
    /// Clears and then nulls every collection, so afterwards the list properties return null,
    /// BIsFriend and BIsBlack return false, and members that index or search the collections cannot
    /// be used.
    /// </summary>
    protected override void OnRelease()
    {
        base.OnRelease();
        MessageController.Instance.RemoveNotification("REQ_REDPOINT", onRedPoint);
        // 清除list里面的数据
        if (m_FriendList!=null)
        	m_FriendList.Clear();

        if (m_RecommendFriendList != null)
        	m_RecommendFriendList.Clear();

        if (m_SearchFriendList != null)
        	m_SearchFriendList.Clear();

        if (m_ApplyFriendList != null)
        	m_ApplyFriendList.Clear();

        if (m_FriendNumList != null)
        	m_FriendNumList.Clear();

        // The heart lists are the collections taken from the last info message, so clearing them
        // also empties those message fields.
        if (giftingLoveFriendList != null)
        	giftingLoveFriendList.Clear();

        if (giftedLoveFriendList != null) 
        	giftedLoveFriendList.Clear();

        if (acquiredLoveFriendList != null)
        	acquiredLoveFriendList.Clear();

        m_FriendList = null;
        m_RecommendFriendList = null;
        m_SearchFriendList = null;
        m_ApplyFriendList = null;
        m_FriendNumList = null;

        giftingLoveFriendList = null;
        giftedLoveFriendList = null;
        acquiredLoveFriendList = null;
    }

    /// <summary>
    /// 生成好友数量列表
    /// </summary>
    public void GenerateFriendNumList()
    {
        // Counts, for each slot in order, the entries whose IsOnline equals 0; e.g. an empty slot
        // 0, slot 1 with IsOnline values 0, 1, 0 and slot 2 with value 1 gives [0, 2, 0].
        var tempFriendNumList = new List<int>();
        for (var i = 0; i < m_FriendList.Count; i++)
        {
            var count = 0;
            for (var j = 0; j < m_FriendList[i].Count; j++)
            {
                if (m_FriendList[i][j].IsOnline == 0)
                {
                    count++;
                }
            }
            tempFriendNumList.Add(count);
        }
        // Assigns a new list instead of clearing the old one, so holders of the previous
        // FriendNumList keep their old counts.
        m_FriendNumList = tempFriendNumList;
    }

    /// <summary>
    /// 删除申请列表中好友
    /// </summary>
    /// <param name="roleID"> 删除的玩家ID</param>
    public void DeleteFriendApplyMember(long roleID)
    {
        // Only the first entry with a matching Id is removed.
        for (var i = 0; i < ApplyFriendList.Count; i++)
        {
            if (ApplyFriendList[i].Id == roleID)
            {
                ApplyFriendList.RemoveAt(i);
                break;
            }
        }

        // The count is resynced to the remaining list size even when nothing matched; e.g. three
        // entries with one removed leaves NewApplyNum at 2.
        m_NewApplyNum = ApplyFriendList.Count;
    }

    /// <summary>
    /// 请求好友详细信息
    /// </summary>
    public void RequestFriendInfo()
    {
        // Only sends; the lists, counts and chat history update when FriendInfoResponse handles
        // the reply.
        var req = new Req_CS_ShowInfoCmd();
        req.Send();
    }

    /// <summary>
    /// 好友详细信息响应
    /// </summary>
    /// <param name="cmd">好友详细数据</param>
    private void FriendInfoResponse(Command cmd)
    {
        // chatModule 存储好友聊天信息
        ChatModule chatModule = ModuleManager.Instance.GetModule<ChatModule>();
        // Chat history is handled first: each ChatMessage carries one peer's info and its stored
        // messages, which are converted to ChatMessageEntity records field by field.
        Res_SC_ShowInfoMessage message = cmd.data as Res_SC_ShowInfoMessage;
        RepeatedField<ChatMessage> chatList = message.ChatList;
        for (int i = 0; i < chatList.Count; i++)
        {
            long friendID = chatList[i].Info.Id;
            List<ChatMessageEntity> chatMessageEntityList = new List<ChatMessageEntity>();
            for (int j = 0; j < chatList[i].ChatInfomation.Count; j++)
            {
                // 将上次聊天内容保存在与各好友聊天页面上
                ChatMessageEntity chatMessageEntity = new ChatMessageEntity();
                chatMessageEntity.content = chatList[i].ChatInfomation[j].Content;
                chatMessageEntity.name = chatList[i].ChatInfomation[j].SenderName;
                chatMessageEntity.senderType = (EnumChannelType)chatList[i].ChatInfomation[j].SenderType;
                chatMessageEntity.receiveType = (EnumChannelType)chatList[i].ChatInfomation[j].ReceiverType;
                chatMessageEntity.SenderID = chatList[i].ChatInfomation[j].SenderID;
                chatMessageEntity.ReceiverID = chatList[i].ChatInfomation[j].ReceiverID;
                chatMessageEntity.ReceiverTime = chatList[i].ChatInfomation[j].SendTime;
                chatMessageEntity.vipLv = chatList[i].ChatInfomation[j].SenderVip;
                chatMessageEntity.ContentNodeList = chatList[i].ChatInfomation[j].ContentNodeList;
                chatMessageEntity.HeadId = chatList[i].ChatInfomation[j].SenderHeadID;
                chatMessageEntityList.Add(chatMessageEntity);
                
                // Every converted message registers its sender id with the chat module's red point
                // tracking, whether or not the history below is stored.
                chatModule.AddPersonRedID(chatMessageEntity.SenderID);
            }
            // History is only added for a friend id not yet in PrevateMessageDict; when one exists
            // the list built above is dropped, so repeated info replies never overwrite or append
            // to stored chats.
            if (!chatModule.PrevateMessageDict.ContainsKey(friendID))
            {
                chatModule.PrevateMessageDict.Add(friendID, chatMessageEntityList);
            }
        }

        // Slot 0 is always a fresh empty collection; slots 1 and 2 must stay friends and blacklist
        // because GetFriendListIndexByFriendType and the heart methods index them by position.
        RepeatedField<FriendInfo> heartFriendList = new RepeatedField<FriendInfo>();

        // 好友列表信息数据
        m_FriendList.Clear();
        m_FriendList.Add(heartFriendList);
        m_FriendList.Add(message.FriendList);
        m_FriendList.Add(message.BlackList);

        // 托付好友
        setHeartData(message);

        // Counts are regenerated only after the slots are rebuilt, and setHeartData has already
        // run so checkFriendRedPoint, through CheckIsCanGetHeart, reads the new heart lists.
        GenerateFriendNumList();
        MessageController.Instance.SendNotification("receive_friend_data", this);
        checkFriendRedPoint();
    }

    /// <summary>
    /// Linear search of the friend slot by Id; returns false before the first info reply (empty
    /// list) and after OnRelease (null).
    /// </summary>
    public bool BIsFriend(long friendID)
    {
        int tempType = GetFriendListIndexByFriendType(EnumFriendType.friend);
        if (m_FriendList == null || m_FriendList.Count == 0)
        {
            return false;
        }
        
        for (int i = 0; i < m_FriendList[tempType].Count; ++i)
        {
            if (m_FriendList[tempType][i].Id == friendID)
            {
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// Same search as BIsFriend, over the blacklist slot.
    /// </summary>
    public bool BIsBlack(long friendID)
    {
        int tempType = GetFriendListIndexByFriendType(EnumFriendType.black);
        if (m_FriendList == null || m_FriendList.Count == 0)
        {
            return false;
        }
        
        for (int i = 0; i < m_FriendList[tempType].Count; ++i)
        {
            if (m_FriendList[tempType][i].Id == friendID)
            {
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// 请求推荐好友信息
    /// </summary>
    public void RequestRecommendFriend()
    {
        var req = new Req_CS_RecommendCmd();
        req.Send();
    }
    /// <summary>
    /// 推荐好友响应
    /// </summary>
    /// <param name="cmd">好友的数据</param>
    private void RecommendFriendResponse(Command cmd)
    {
        // The notification tells listeners to read RecommendFriendList again, since the reference
        // has just been replaced.
        Res_SC_RecommendMessage message = cmd.data as Res_SC_RecommendMessage;
        m_RecommendFriendList = message.Infos;
        MessageController.Instance.SendNotification("recommend_friend_list", this);
    }

    /// <summary>
    /// 搜索好友
    /// </summary>
    /// <param name="keyWord">关键字</param>
    public void RequestSearchFriend(string keyWord)
    {
        var req = new Req_CS_SearchCmd();
        (req.data as Req_CS_SearchMessage).Keyword = keyWord;
        req.Send();
    }

    private void SearchFriendResponse(Command cmd)
    {
        Res_SC_SearchMessage message = cmd.data as Res_SC_SearchMessage;
        m_SearchFriendList = message.Infos;
        // An empty result shows a text tip but still sends search_friend_list, so listeners
        // refresh to the empty list as well.
        if (m_SearchFriendList.Count == 0)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("haoyou_021"));
        }
        MessageController.Instance.SendNotification("search_friend_list", this);
    }

    /// <summary>
    /// 添加好友
    /// </summary>
    /// <param name="friendType">添加的类型</param>
    /// <param name="roleID">角色ID</param>
    public void RequestAddFriend(EnumFriendType friendType, long roleID)
    {
        // Type is the enum's GetHashCode, which for an int-backed enum equals its numeric value.
        var req = new Req_CS_AddSomeoneCmd();
        (req.data as Req_CS_AddSomeoneMessage).Type = friendType.GetHashCode();
        (req.data as Req_CS_AddSomeoneMessage).TargetRoleId = roleID;
        req.Send();
    }

    private void AddFriendResponse(Command cmd)
    {
        Res_SC_AddSomeoneMessage message = cmd.data as Res_SC_AddSomeoneMessage;
        int tag = message.Type;
        // A Type of 0 counts one more pending request and lights the friend red point at once; 1
        // refetches full info to pick up the list change; any other value does nothing.
        switch (tag)
        {
            case 0:
                m_NewApplyNum++;
                RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
                module.SendIsShowRedPoint(EnumRedPointID.Friend, true);
                break;
            case 1:
                RequestFriendInfo();
                break;
        }
        
    }

    //================================================================================
    //  删除好友
    //================================================================================
    /// <summary>
    /// 删除好友
    /// </summary>
    /// <param name="friendType">删除的类型</param>
    /// <param name="roleID">角色ID</param>
    public void RequestDeleteFriend(EnumFriendType friendType, long roleID)
    {
        var req = new Req_CS_DeleteSomeoneCmd();
        (req.data as Req_CS_DeleteSomeoneMessage).Type = friendType.GetHashCode();
        (req.data as Req_CS_DeleteSomeoneMessage).TargetRoleId = roleID;
        req.Send();
    }
    /// <summary>
    /// 刷新好友界面
    /// </summary>
    /// <param name="cmd"></param>
    private void FriendDeleteResponse(Command cmd)
    {
        // The local lists are not edited here; the removal shows only once the refetched info
        // arrives and FriendInfoResponse rebuilds the slots.
        Res_SC_DeleteSomeoneMessage message = cmd.data as Res_SC_DeleteSomeoneMessage;
        MessageController.Instance.SendNotification("delete_friend", this);
        RequestFriendInfo();    // 更新界面
    }

    private void FriendAgreeResponse(Command cmd)
    {
        Res_SC_AllOperationMessage message = cmd.data as Res_SC_AllOperationMessage;
        string name = message.Name;
        // A non-empty Name shows the confirmation tip; a null or empty one skips it.
        if(message.Name!=null&&message.Name!=string.Empty)
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("haoyou_020"));

		RepeatedField<FriendInfo> friendList = null;
		// The friend slot exists only after an info reply; before that friendList stays null and
		// the new friend is not stored.
		int tag = GetFriendListIndexByFriendType(EnumFriendType.friend);
		if(m_FriendList.Count>tag)
		{
			friendList = m_FriendList[tag];
		}

        if (friendList != null)
        {
            bool tempResult = false;
            // Appends the friend unless its Id is already present; FriendNumList is not
            // regenerated and no notification is sent here.
            for (int i = 0; i < friendList.Count; i++)
            {
                if (friendList[i].Id == message.FriendInfo.Id)
                {
                    tempResult = true;
                    break;
                }
            }

            if (!tempResult)
            {
                friendList.Add(message.FriendInfo);
            }
        }
    }

    /// <summary>
    /// 是否接受对方好友申请
    /// </summary>
    /// <param name="roleID">角色ID</param>
    /// <param name="answer">是否接受</param>
    public void RequestFriendApply(long roleID, bool answer)
    {
        // ApplyFriendList is not changed by this request; DeleteFriendApplyMember removes an entry
        // locally.
        var req = new Req_CS_AddReplyCmd();
        (req.data as Req_CS_AddReplyMessage).Answer = answer;
        (req.data as Req_CS_AddReplyMessage).ApplyRoleId = roleID;
        req.Send();
    }

    /// <summary>
    /// 请求好友申请列表
    /// </summary>
    public void RequestFriendApplyList()
    {
        var req = new Req_CS_ApplyFriendsCmd();
        req.Send();
    }
    private void FriendApplyListResponse(Command cmd)
    {
        // NewApplyNum is reset to the size of the fresh list, and the red point is then rechecked
        // against it.
        Res_SC_ApplyFriendsMessage message = cmd.data as Res_SC_ApplyFriendsMessage;
        m_ApplyFriendList = message.ApplyList;
        m_NewApplyNum = m_ApplyFriendList.Count;
        MessageController.Instance.SendNotification("friend_apply_list", this);

        // 红点
        checkFriendRedPoint();
    }

    //================================================================================
    //  一键操作
    //================================================================================
    //一键操作
    public void RequestAllApply(bool agree)
    {
        // 命令
        var req = new Req_CS_AllOperationCmd();
        // 消息本体
        (req.data as Req_CS_AllOperationMessage).Reply = agree;
        // 发送消息
        req.Send();
        // The friend notification is hidden and the count zeroed right after sending, without
        // waiting for a reply.
        var redNotificationPanelData = new RedNotificationPanelData();
        redNotificationPanelData.enumRedNotify = EnumRedNotify.Friend;
        redNotificationPanelData.isShow = false;
        MessageController.Instance.SendNotification("new_red_notify", this, redNotificationPanelData);
        m_NewApplyNum = 0;
    }

    /// <summary>
    /// 请求查看未上线的私聊消息
    /// </summary>
    /// <param name="friendID"> 好友的ID</param>
    public void RequestLookNotOinlineChatMessage(long friendID)
    {
        var req = new Req_CS_LookNotOinlineChatCmd();
        (req.data as Req_CS_LookNotOinlineChatMessage).FriendId = friendID;
        req.Send();
    }

    /// <summary>
    /// 获取好友类型对应的列表下标
    /// </summary>
    /// <param name="type">好友类型</param>
    private int GetFriendListIndexByFriendType(EnumFriendType type)
    {
        // Shifted by one because slot 0 holds the empty collection: a type with value 0 maps to
        // index 1 and value 1 to index 2, the slots FriendInfoResponse fills with FriendList and
        // BlackList.
        return (int)type + 1;
    }

    //============================================================================================
    // 友情托付
    private void setHeartData(Res_SC_ShowInfoMessage msg)
    {
        // Keeps the message's own collections, which FriendHeartResponse later adds to in place.
        giftingLoveFriendList = msg.GiftingLoveFriendList;
        giftedLoveFriendList = msg.GiftedLoveFriendList;
        acquiredLoveFriendList = msg.AcquiredLoveFriendList;
    }

    /// <summary>
    /// 已经收到了好友的友情托付
    /// </summary>
    public bool HeartIsReceive(long roleId)
    {
        // Needs a prior info reply, since the gifted list starts null.
        return giftedLoveFriendList.Contains(roleId);
    }
    /// <summary>
    /// 已经领取了此好友的友情托付
    /// </summary>
    public bool HearttIsGet(long roleId)
    {
        return acquiredLoveFriendList.Contains(roleId);
    }
    /// <summary>
    /// True when the id is in the gifting list, which FriendHeartResponse fills after a successful
    /// send.
    /// </summary>
    public bool HeartIsSend(long roleId)
    {
        bool result = false;
        if (giftingLoveFriendList.Contains(roleId))
        {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// 赠送or接收友情托付
    /// </summary>
    public void RequestFriendHeart(int oper, List<long> list)
    {
        // Oper 1 sends and 2 claims, matching the branches in FriendHeartResponse; all ids go out
        // in one request.
        Req_CS_HandleLoveMessageCMD req = new Req_CS_HandleLoveMessageCMD();
        (req.data as Req_CS_HandleLoveMessage).Oper = oper;
        (req.data as Req_CS_HandleLoveMessage).FriendRoleIDs.Add(list);
        req.Send();
    }
    /// <summary>
    /// 赠送or接收托付的响应处理
    /// </summary>
    private void FriendHeartResponse(Command cmd)
    {
        Res_SC_HandleLoveMessage msg = cmd.data as Res_SC_HandleLoveMessage;
        // Only ids the server echoes back are recorded and duplicates are skipped, so the lists
        // behave as sets; any other Oper value only sends the notification.
        int length = msg.FriendRoleIDs.Count;
        //赠送成功
        if (msg.Oper == 1)
        {
            for (int i = 0; i < length; i++)
            {
                if (!giftingLoveFriendList.Contains(msg.FriendRoleIDs[i]))
                {
                    giftingLoveFriendList.Add(msg.FriendRoleIDs[i]);
                }
            }
        }
        // 领取成功
        else if (msg.Oper == 2)
        {
            for (int i = 0; i < length; i++)
            {
                if (!acquiredLoveFriendList.Contains(msg.FriendRoleIDs[i]))
                {
                    acquiredLoveFriendList.Add(msg.FriendRoleIDs[i]);
                }
            }
            // The badge is rechecked only after a claim. It depends on pending requests and
            // unclaimed gifts, which sending does not change.
            checkFriendRedPoint();
        }
        MessageController.Instance.SendNotification("FRIEND_HEART", this);
    }


    /// <summary>
    ///     获取并赠送Click 在好友界面点领取&&赠送
    /// </summary>
    public void GetAndSendHeart()
    {
        // Claims first: gifted ids not yet acquired, e.g. gifted {5, 7} with acquired {5} gives
        // [7], sent as oper 2.
        List<long> unclaimedHeartList = new List<long>();
        for (int i = 0,length = giftedLoveFriendList.Count; i < length; i++)
        {
            if (!acquiredLoveFriendList.Contains(giftedLoveFriendList[i]))
            {
                unclaimedHeartList.Add(giftedLoveFriendList[i]);
            }
        }
        if (unclaimedHeartList.Count > 0)
        {
            RequestFriendHeart(2,unclaimedHeartList);
        }
        
        // Then sends to every friend in slot 1 not yet in the gifting list, e.g. friends {3, 5}
        // with gifting {3} gives [5]. Up to two requests go out, and neither local list changes
        // until FriendHeartResponse runs.
        List<long> sendHeartslist = new List<long>();
        for (int i = 0,length = FriendList[1].Count; i < length; i++)
        {
            if (!giftingLoveFriendList.Contains(FriendList[1][i].Id))
            {
                sendHeartslist.Add(FriendList[1][i].Id);
            }
        }
        if (sendHeartslist.Count > 0)
        {
            RequestFriendHeart(1,sendHeartslist);
        }
    }

    /// <summary>
    /// 判断是否有领取、赠送 友情托付
    /// </summary>
    public bool CheckIsCanGetAndSendHeart()
    {
        // Same two computations as GetAndSendHeart without sending; true if either list is
        // non-empty. It has no null guard, so it needs a prior info reply.
        bool result = false;
        List<long> unclaimedHeartList = new List<long>();
        for (int i = 0,length = giftedLoveFriendList.Count; i < length; i++)
        {
            if (!acquiredLoveFriendList.Contains(giftedLoveFriendList[i]))
            {
                unclaimedHeartList.Add(giftedLoveFriendList[i]);
            }
        }

        List<long> sendHeartslist = new List<long>();
        for (int i = 0,length = FriendList[1].Count; i < length; i++)
        {
            if (!giftingLoveFriendList.Contains(FriendList[1][i].Id))
            {
                sendHeartslist.Add(FriendList[1][i].Id);
            }
        }

        if (sendHeartslist.Count > 0 || unclaimedHeartList.Count > 0)
        {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// 判断是否有领取 友情托付 有返回true
    /// </summary>
    public bool CheckIsCanGetHeart()
    {
        bool result = false;
        // Returns false before any info reply, when the gifted list is still null; the acquired
        // list is assigned in the same setHeartData call.
        if (giftedLoveFriendList == null) return false;

        List<long> unclaimedHeartList = new List<long>();
        for (int i = 0,length = giftedLoveFriendList.Count; i < length; i++)
        {
            if (!acquiredLoveFriendList.Contains(giftedLoveFriendList[i]))
            {
                unclaimedHeartList.Add(giftedLoveFriendList[i]);
            }
        }

        if (unclaimedHeartList.Count > 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Both replies call checkFriendRedPoint, so the badge is evaluated once per reply.
    /// </summary>
    private void onRedPoint(Notification notify)
    {
        RequestFriendApplyList();
        RequestFriendInfo();
    }

    /// <summary>
    /// Uses whatever apply and heart lists are cached at the moment; it requests no fresh data.
    /// </summary>
    private void checkFriendRedPoint()
    {
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        // The badge shows when there are pending requests or unclaimed gifts.
        module.SendIsShowRedPoint(EnumRedPointID.Friend, ApplyFriendList.Count > 0 || CheckIsCanGetHeart());
    }
}
