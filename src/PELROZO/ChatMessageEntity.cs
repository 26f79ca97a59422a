/*
 * Plain data record for one chat message: sender and receiver IDs and channel types, display
 * fields, received time, text content and a protobuf repeated list of content nodes; it has no
 * behaviour of its own.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
namespace PELROZO
{
    public class ChatMessageEntity
    {
        public int vipLv; //VIP等级
        public string name; //名称
        public int jobGradeID; //工作等级ID
        public string content; //聊天内容
        public EnumChannelType senderType; //发送者频道类型
        public EnumChannelType receiveType; //接收者频道类型
        public long SenderID; //发送者ID
        public long ReceiverID; //接收者ID
        public long ReceiverTime; //接受时间
        public int questionPid;//答题活动ID
        public int HeadId;
        public RepeatedField<ContentNodeInfo> ContentNodeList; //内容节点集合
    }
}
