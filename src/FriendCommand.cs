/*
 * Wraps each friend-feature protobuf message in a command object and pairs it with a ProtocolKey
 * id. Request classes derive from RequestCommand, and their constructor only creates an empty
 * outgoing message for the caller to fill. Response classes derive from DataProcessCommand: they
 * start with an empty message, then Parser replaces it with the message decoded from the received
 * bytes. The request and response for one operation carry the same ProtocolKey constant in
 * protoID.
 */
using UnityEngine;
using ProtoMessage;
/// <summary>
/// Declares only a parameterless constructor and holds no state and no protocol id, unlike the
/// command classes below it.
/// </summary>
public class FriendCommand {  
    public FriendCommand()
    {
    }
}

//添加好友请求
public class Req_CS_AddSomeoneCmd : RequestCommand
{
    public Req_CS_AddSomeoneCmd()
    {
        // data holds a message with every field at its proto3 default until the caller sets fields
        // on it.
        data = new Req_CS_AddSomeoneMessage();
    }
    /// <summary>
    /// The request and response classes for one operation hold the same value, so protoID alone
    /// does not say which way a packet travels. Each class keeps its own static copy, which is set
    /// once when the class is first used.
    /// </summary>
    public static int protoID = ProtocolKey.FRIEND_ADD;
}
public class Res_SC_AddSomeoneCmd : DataProcessCommand
{   
    public Res_SC_AddSomeoneCmd():base()
    {
        // Gives data a non-null empty message before any bytes arrive, so code that reads data
        // before Parser runs sees default values instead of null.
        data = new Res_SC_AddSomeoneMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        // ParseFrom builds a new message instance and data is rebound to it, so the instance made
        // in the constructor is dropped. In Google.Protobuf, malformed or truncated bytes throw
        // InvalidProtocolBufferException out of this method, and an empty array yields a message
        // with all fields at their defaults.
        data = Res_SC_AddSomeoneMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_ADD;
}


//回复好友请求
public class Req_CS_AddReplyCmd : RequestCommand
{
    public Req_CS_AddReplyCmd()
    {
        data = new Req_CS_AddReplyMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_ADD_REPLY;
}

//删除好友请求
public class Req_CS_DeleteSomeoneCmd : RequestCommand
{
    public Req_CS_DeleteSomeoneCmd()
    {
        data = new Req_CS_DeleteSomeoneMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_DELETE;
}
public class Res_SC_DeleteSomeoneCmd : DataProcessCommand
{
    public Res_SC_DeleteSomeoneCmd():base()
    {
        data = new Res_SC_DeleteSomeoneMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_DeleteSomeoneMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_DELETE;
}

//推荐好友请求
public class Req_CS_RecommendCmd : RequestCommand
{
    public Req_CS_RecommendCmd()
    {
        data = new Req_CS_RecommendMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_RECOMMEND;
}
public class Res_SC_RecommendCmd : DataProcessCommand
{
    public Res_SC_RecommendCmd():base()
    {
        data = new Res_SC_RecommendMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_RecommendMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_RECOMMEND;
}

//搜索
public class Req_CS_SearchCmd : RequestCommand
{
    public Req_CS_SearchCmd()
    {
        data = new Req_CS_SearchMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_SEARCH;
}
public class Res_SC_SearchCmd : DataProcessCommand
{
    public Res_SC_SearchCmd():base()
    {
        data = new Res_SC_SearchMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_SearchMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_SEARCH;
}

//查看好友详细信息
public class Req_CS_ShowInfoCmd : RequestCommand
{
    public Req_CS_ShowInfoCmd()
    {
        data = new Req_CS_ShowInfoMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_SHOW_INFO;
}
public class Res_SC_ShowInfoCmd : DataProcessCommand
{
    public Res_SC_ShowInfoCmd():base()
    {
        data = new Res_SC_ShowInfoMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_ShowInfoMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_SHOW_INFO;
}

//好友申请列表
public class Req_CS_ApplyFriendsCmd : RequestCommand
{
    public Req_CS_ApplyFriendsCmd()
    {
        data = new Req_CS_ApplyFriendsMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_APPLY_LIST;
}
public class Res_SC_ApplyFriendsCmd : DataProcessCommand
{
    public Res_SC_ApplyFriendsCmd() : base()
    {
        data = new Res_SC_ApplyFriendsMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_ApplyFriendsMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_APPLY_LIST;
}

//所有操作
public class Req_CS_AllOperationCmd : RequestCommand
{
    public Req_CS_AllOperationCmd()
    {
        data = new Req_CS_AllOperationMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_ALL_OPERATION;
}
public class Res_SC_AllOperationCmd : DataProcessCommand
{
    public Res_SC_AllOperationCmd() : base()
    {
        data = new Res_SC_AllOperationMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data= Res_SC_AllOperationMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_ALL_OPERATION;
}

//查看好友离线聊天
public class Req_CS_LookNotOinlineChatCmd : RequestCommand
{
    public Req_CS_LookNotOinlineChatCmd()
    {
        data = new Req_CS_LookNotOinlineChatMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_LOOK_NOT_ONLINE_CHAT;
}

//好友爱心赠送和领取
public class Req_CS_HandleLoveMessageCMD : RequestCommand
{
    public Req_CS_HandleLoveMessageCMD() {
        // Per the type registration in FriendMessageReflection, this request message has an Oper
        // field and a repeated FriendRoleIDs list, and the matching response message has the same
        // two fields.
        data = new Req_CS_HandleLoveMessage();
    }
    public static int protoID = ProtocolKey.FRIEND_HEART_INFO;
}
public class Res_SC_HandleLoveMessageCMD : DataProcessCommand
{
    public Res_SC_HandleLoveMessageCMD() : base()
    {
        data = new Res_SC_HandleLoveMessage();
    }
    public override void Parser(byte[] byteArray)
    {
        data = Res_SC_HandleLoveMessage.Parser.ParseFrom(byteArray);
    }
    public static int protoID = ProtocolKey.FRIEND_HEART_INFO;
}
