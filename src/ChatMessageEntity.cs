/*
 * Holds one chat message's sender, receiver, text and structured content as public fields.
 * InitSenderContentNode builds a chat-role content node for the sender, and GetMsgParam looks up a
 * named parameter.
 */
using System;
using ProtoMessage;
using Google.Protobuf.Collections;
using Google.Protobuf;

public class ChatMessageEntity
{

    public int vipLv;
    public string name;
    public int jobGradeID; //玩家职业等级
    public string content;
    public EnumChannelType senderType;
    public EnumChannelType receiveType;
    public long SenderID;
    public long ReceiverID;
    public long ReceiverTime;
    public int questionPid; //是否需要答题
    public int HeadId;
    public RepeatedField<ContentNodeInfo> ContentNodeList;
    public RepeatedField<StringDictionary> msgParams;
    public ContentNodeInfo senderContentNode;

    /// <summary>
    /// Reads SenderID and name at call time, so set both first; changing them afterwards does not
    /// update senderContentNode.
    /// </summary>
    public void InitSenderContentNode()
    {
        ContentNodeInfo contentNodeInfo = new ContentNodeInfo();
        contentNodeInfo.Type = (int)EContentNodeType.Chatrole;
        contentNodeInfo.ChatRoleInfo = new ChatRoleInfo();
        contentNodeInfo.ChatRoleInfo.RoleID = SenderID;
        contentNodeInfo.ChatRoleInfo.Name = name;
        senderContentNode = contentNodeInfo;
    }

    /// <summary>
    /// Scans in order and returns the first matching Value, or null when no key matches; msgParams
    /// must be assigned before calling.
    /// </summary>
    public string GetMsgParam(string key)
    {
        for (int i = 0; i < msgParams.Count; i++)
        {
            StringDictionary stringDic = msgParams[i];
            if (stringDic.Key == key)
            {
                return stringDic.Value;
            }
        }
        return null;
    }

}
