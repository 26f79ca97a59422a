/*
 * Defines two protobuf message classes for chat data that are parsed from and written to the
 * binary wire format. ChatInformation carries one chat message: scalar sender and receiver fields,
 * a repeated list of StringDictionary parameters and a repeated list of ContentNodeInfo nodes.
 * Each ContentNodeInfo holds two scalars plus an optional LinkCardInfo and an optional
 * ChatRoleInfo. Each class reads a stream by looping over tags in MergeFrom and writes with
 * WriteTo, and CalculateSize must count exactly the bytes WriteTo emits. Both classes look up
 * their descriptors by position in ChatMessageReflection.Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
/// <summary>
/// Each scalar lives in a private backing field, and its protobuf default (0 or empty string) means
/// "not set". A zero value is therefore never written, never merged in and never mixed into the
/// hash code.
/// </summary>
public sealed class ChatInformation : pb::IMessage<ChatInformation>
{
  /// <summary>
  /// The lambda gives every parse a fresh empty instance, so parsed messages never share state with
  /// one another.
  /// </summary>
  private static readonly pb::MessageParser<global::ProtoMessage.ChatInformation> _parser = new pb::MessageParser<global::ProtoMessage.ChatInformation>(() => new ChatInformation());


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatInformation() {
  }



  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatInformation(ChatInformation other) : this() {
    content_ = other.content_;
    sendTime_ = other.sendTime_;
    senderID_ = other.senderID_;
    senderHeadID_ = other.senderHeadID_;
    senderName_ = other.senderName_;
    senderType_ = other.senderType_;
    senderVip_ = other.senderVip_;
    receiverID_ = other.receiverID_;
    receiverType_ = other.receiverType_;
    params_ = other.params_.Clone();
    contentNodeList_ = other.contentNodeList_.Clone();
    questionPid_ = other.questionPid_;
    errorCode_ = other.errorCode_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChatInformation> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 selects this message by its position among the message types of the
    // ChatMessageReflection file descriptor. ContentNodeInfo uses index 1, so these indexes must
    // follow that descriptor's order.
    get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatInformation Clone() {
    return new ChatInformation(this);
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 1;
  /// <summary>
  /// The field starts as an empty string rather than null, and the setter keeps it non-null. That
  /// is why the size, write, merge and hash code can read Content.Length without a null check.
  /// </summary>
  private string content_ = "";
  /// <summary>
  ///--聊天的内容
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Content {
    get { return content_; }
    set {
      // CheckNotNull throws on null, so a caller clears the field by assigning "". An empty string
      // is also what makes the field skipped on the wire.
      content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "send_time" field.</summary>
  public const int SendTimeFieldNumber = 2;
  private long sendTime_;
  /// <summary>
  ///--聊天内容发送的时间
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long SendTime {
    get { return sendTime_; }
    set {
      sendTime_ = value;
    }
  }

  /// <summary>Field number for the "sender_ID" field.</summary>
  public const int SenderIDFieldNumber = 3;
  /// <summary>
  /// Per its own comment, in-game senders use negative IDs. A negative int64 varint always takes
  /// ten bytes, so SenderID = -5 costs 1 tag byte + 10 = 11 bytes in CalculateSize.
  /// </summary>
  private long senderID_;
  /// <summary>
  ///---聊天内容发送方的ID（如果是游戏内信息发送方，则为负值）
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long SenderID {
    get { return senderID_; }
    set {
      senderID_ = value;
    }
  }

  /// <summary>Field number for the "sender_head_ID" field.</summary>
  public const int SenderHeadIDFieldNumber = 4;
  private int senderHeadID_;
  /// <summary>
  ///--聊天内容发送方的头像
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SenderHeadID {
    get { return senderHeadID_; }
    set {
      senderHeadID_ = value;
    }
  }

  /// <summary>Field number for the "sender_name" field.</summary>
  public const int SenderNameFieldNumber = 5;
  private string senderName_ = "";
  /// <summary>
  ///--聊天内容发送方名称
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SenderName {
    get { return senderName_; }
    set {
      senderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "sender_type" field.</summary>
  public const int SenderTypeFieldNumber = 6;
  private int senderType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SenderType {
    get { return senderType_; }
    set {
      senderType_ = value;
    }
  }

  /// <summary>Field number for the "sender_vip" field.</summary>
  public const int SenderVipFieldNumber = 10;
  /// <summary>
  /// Field number 10 falls between params (9) and contentNodeList (11). WriteTo therefore emits it
  /// after params rather than next to the other sender fields.
  /// </summary>
  private int senderVip_;
  /// <summary>
  ///--发送方的vip等级
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SenderVip {
    get { return senderVip_; }
    set {
      senderVip_ = value;
    }
  }

  /// <summary>Field number for the "receiver_ID" field.</summary>
  public const int ReceiverIDFieldNumber = 7;
  private long receiverID_;
  /// <summary>
  ///--聊天内容接受方的ID（如果是游戏内信息发送方，则为负值）
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ReceiverID {
    get { return receiverID_; }
    set {
      receiverID_ = value;
    }
  }

  /// <summary>Field number for the "receiver_type" field.</summary>
  public const int ReceiverTypeFieldNumber = 8;
  private int receiverType_;
  /// <summary>
  ///--发送信息的类型 --对应ChatType
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ReceiverType {
    get { return receiverType_; }
    set {
      receiverType_ = value;
    }
  }

  /// <summary>Field number for the "params" field.</summary>
  public const int ParamsFieldNumber = 9;
  /// <summary>
  /// Tag 74 is field 9 times 8 plus wire type 2 (length-delimited): 9*8+2 = 74. The codec writes
  /// this tag before each element and reads elements back with StringDictionary.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.StringDictionary> _repeated_params_codec
      = pb::FieldCodec.ForMessage(74, global::ProtoMessage.StringDictionary.Parser);
  /// <summary>
  /// The list is readonly and exposed without a setter, so callers change its contents but never
  /// replace it. Clone, Equals, MergeFrom and WriteTo can therefore rely on it being non-null.
  /// </summary>
  private readonly pbc::RepeatedField<global::ProtoMessage.StringDictionary> params_ = new pbc::RepeatedField<global::ProtoMessage.StringDictionary>();
  /// <summary>
  ///聊天消息携带的替换参数，用于显示用
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.StringDictionary> Params {
    get { return params_; }
  }

  /// <summary>Field number for the "contentNodeList" field.</summary>
  public const int ContentNodeListFieldNumber = 11;
  /// <summary>
  /// Tag 90 = 11*8+2, the length-delimited tag for field 11, used once per ContentNodeInfo element.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.ContentNodeInfo> _repeated_contentNodeList_codec
      = pb::FieldCodec.ForMessage(90, global::ProtoMessage.ContentNodeInfo.Parser);
  private readonly pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo> contentNodeList_ = new pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo>();
  /// <summary>
  ///---------聊天消息附带的内容节点,包括：文本、卡片、玩家角色 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo> ContentNodeList {
    get { return contentNodeList_; }
  }

  /// <summary>Field number for the "question_Pid" field.</summary>
  public const int QuestionPidFieldNumber = 12;
  private int questionPid_;
  /// <summary>
  /// ---提问人PlayerId
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int QuestionPid {
    get { return questionPid_; }
    set {
      questionPid_ = value;
    }
  }

  /// <summary>Field number for the "error_code" field.</summary>
  public const int ErrorCodeFieldNumber = 14;
  private int errorCode_;
  /// <summary>
  ///--错误码
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast turns anything that is not a ChatInformation into null, which the typed
    // overload then rejects.
    return Equals(other as ChatInformation);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChatInformation other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != compares by value in C#, so two separately parsed messages with the same text
    // compare equal.
    if (Content != other.Content) return false;
    if (SendTime != other.SendTime) return false;
    if (SenderID != other.SenderID) return false;
    if (SenderHeadID != other.SenderHeadID) return false;
    if (SenderName != other.SenderName) return false;
    if (SenderType != other.SenderType) return false;
    if (SenderVip != other.SenderVip) return false;
    if (ReceiverID != other.ReceiverID) return false;
    if (ReceiverType != other.ReceiverType) return false;
    // RepeatedField.Equals compares the lists element by element in order, so the same entries in
    // a different order make the messages unequal.
    if(!params_.Equals(other.params_)) return false;
    if(!contentNodeList_.Equals(other.contentNodeList_)) return false;
    if (QuestionPid != other.QuestionPid) return false;
    if (ErrorCode != other.ErrorCode) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each non-default field is XORed into a seed of 1. Skipping defaults means an unset field and
    // one set to zero hash alike, which matches Equals.
    int hash = 1;
    if (Content.Length != 0) hash ^= Content.GetHashCode();
    if (SendTime != 0L) hash ^= SendTime.GetHashCode();
    if (SenderID != 0L) hash ^= SenderID.GetHashCode();
    if (SenderHeadID != 0) hash ^= SenderHeadID.GetHashCode();
    if (SenderName.Length != 0) hash ^= SenderName.GetHashCode();
    if (SenderType != 0) hash ^= SenderType.GetHashCode();
    if (SenderVip != 0) hash ^= SenderVip.GetHashCode();
    if (ReceiverID != 0L) hash ^= ReceiverID.GetHashCode();
    if (ReceiverType != 0) hash ^= ReceiverType.GetHashCode();
    // The lists are mixed in even when empty, since their hash depends only on their contents.
    hash ^= params_.GetHashCode();
    hash ^= contentNodeList_.GetHashCode();
    if (QuestionPid != 0) hash ^= QuestionPid.GetHashCode();
    if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Content.Length != 0) {
      // Tag 10 = field 1 * 8 + wire type 2, so the string goes out as a length prefix followed by
      // its UTF-8 bytes.
      output.WriteRawTag(10);
      output.WriteString(Content);
    }
    if (SendTime != 0L) {
      // Tag 16 = field 2 * 8 + wire type 0, a plain varint.
      output.WriteRawTag(16);
      output.WriteInt64(SendTime);
    }
    if (SenderID != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(SenderID);
    }
    if (SenderHeadID != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(SenderHeadID);
    }
    if (SenderName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(SenderName);
    }
    if (SenderType != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(SenderType);
    }
    if (ReceiverID != 0L) {
      output.WriteRawTag(56);
      output.WriteInt64(ReceiverID);
    }
    if (ReceiverType != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(ReceiverType);
    }
    // Params are written here, after ReceiverType (field 8) and before SenderVip (field 10), to
    // keep field-number order. An empty list writes nothing.
    params_.WriteTo(output, _repeated_params_codec);
    if (SenderVip != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(SenderVip);
    }
    contentNodeList_.WriteTo(output, _repeated_contentNodeList_codec);
    if (QuestionPid != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(QuestionPid);
    }
    if (ErrorCode != 0) {
      // Tag 112 = field 14 * 8 + wire type 0.
      output.WriteRawTag(112);
      output.WriteInt32(ErrorCode);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Content.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
    }
    if (SendTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
    }
    if (SenderID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SenderID);
    }
    if (SenderHeadID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SenderHeadID);
    }
    if (SenderName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderName);
    }
    if (SenderType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SenderType);
    }
    if (SenderVip != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SenderVip);
    }
    if (ReceiverID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReceiverID);
    }
    if (ReceiverType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReceiverType);
    }
    // Each repeated field adds, per element, one tag byte plus that element's length-prefixed size
    // through its codec. An empty list adds 0.
    size += params_.CalculateSize(_repeated_params_codec);
    size += contentNodeList_.CalculateSize(_repeated_contentNodeList_codec);
    if (QuestionPid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(QuestionPid);
    }
    if (ErrorCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChatInformation other) {
    if (other == null) {
      return;
    }
    if (other.Content.Length != 0) {
      Content = other.Content;
    }
    if (other.SendTime != 0L) {
      SendTime = other.SendTime;
    }
    if (other.SenderID != 0L) {
      SenderID = other.SenderID;
    }
    if (other.SenderHeadID != 0) {
      SenderHeadID = other.SenderHeadID;
    }
    if (other.SenderName.Length != 0) {
      SenderName = other.SenderName;
    }
    if (other.SenderType != 0) {
      SenderType = other.SenderType;
    }
    if (other.SenderVip != 0) {
      SenderVip = other.SenderVip;
    }
    if (other.ReceiverID != 0L) {
      ReceiverID = other.ReceiverID;
    }
    if (other.ReceiverType != 0) {
      ReceiverType = other.ReceiverType;
    }
    // Other's entries are appended after this instance's existing ones, so merging the same
    // message twice doubles the list.
    params_.Add(other.params_);
    contentNodeList_.Add(other.contentNodeList_);
    if (other.QuestionPid != 0) {
      QuestionPid = other.QuestionPid;
    }
    if (other.ErrorCode != 0) {
      ErrorCode = other.ErrorCode;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // SkipLastField discards the value of an unrecognised tag, so input carrying fields this
          // class does not know still parses. Those fields are not kept.
          input.SkipLastField();
          break;
      case 10: {
        Content = input.ReadString();
        break;
      }
      case 16: {
        SendTime = input.ReadInt64();
        break;
      }
      case 24: {
        SenderID = input.ReadInt64();
        break;
      }
      case 32: {
        SenderHeadID = input.ReadInt32();
        break;
      }
      case 42: {
        SenderName = input.ReadString();
        break;
      }
      case 48: {
        SenderType = input.ReadInt32();
        break;
      }
      case 56: {
        ReceiverID = input.ReadInt64();
        break;
      }
      case 64: {
        ReceiverType = input.ReadInt32();
        break;
      }
      case 74: {
        // Each occurrence of tag 74 appends its element to params_, so elements spread across the
        // stream all land in the list in arrival order.
        params_.AddEntriesFrom(input, _repeated_params_codec);
        break;
      }
      case 80: {
        SenderVip = input.ReadInt32();
        break;
      }
      case 90: {
        contentNodeList_.AddEntriesFrom(input, _repeated_contentNodeList_codec);
        break;
      }
      case 96: {
        QuestionPid = input.ReadInt32();
        break;
      }
      case 112: {
        ErrorCode = input.ReadInt32();
        break;
      }
    }
    }
  }

}

/// <summary>
/// One node in a chat message's content list. Null in either nested field means absent, which is
/// not the same as an empty nested message: absent nodes are neither written nor hashed.
/// </summary>
public sealed class ContentNodeInfo : pb::IMessage<ContentNodeInfo>
{
  private static readonly pb::MessageParser<global::ProtoMessage.ContentNodeInfo> _parser = new pb::MessageParser<global::ProtoMessage.ContentNodeInfo>(() => new ContentNodeInfo());


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContentNodeInfo() {
  }



  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContentNodeInfo(ContentNodeInfo other) : this() {
    type_ = other.type_;
    id_ = other.id_;
    // Nested messages are cloned only when present, so the copy never shares a nested instance
    // with the source, and an absent one stays null.
    CardInfo = other.cardInfo_ != null ? other.CardInfo.Clone() : null;
    ChatRoleInfo = other.chatRoleInfo_ != null ? other.ChatRoleInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ContentNodeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position in the ChatMessageReflection file descriptor.
    get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContentNodeInfo Clone() {
    return new ContentNodeInfo(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  /// <summary>
  ///--类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 2;
  private long id_;
  /// <summary>
  ///--依赖ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "cardInfo" field.</summary>
  public const int CardInfoFieldNumber = 3;
  /// <summary>
  /// The field is null by default, and the setter accepts null, which removes the field from the
  /// output of WriteTo.
  /// </summary>
  private global::ProtoMessage.LinkCardInfo cardInfo_;
  /// <summary>
  ///--- 卡片数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ProtoMessage.LinkCardInfo CardInfo {
    get { return cardInfo_; }
    set {
      cardInfo_ = value;
    }
  }

  /// <summary>Field number for the "chatRoleInfo" field.</summary>
  public const int ChatRoleInfoFieldNumber = 5;
  /// <summary>
  /// Tag 42 = field 5 * 8 + wire type 2, used for this nested message in WriteTo and MergeFrom.
  /// </summary>
  private global::ProtoMessage.ChatRoleInfo chatRoleInfo_;
  /// <summary>
  ///--- 角色数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ProtoMessage.ChatRoleInfo ChatRoleInfo {
    get { return chatRoleInfo_; }
    set {
      chatRoleInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ContentNodeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ContentNodeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Id != other.Id) return false;
    // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
    // nested message's Equals.
    if (!object.Equals(CardInfo, other.CardInfo)) return false;
    if (!object.Equals(ChatRoleInfo, other.ChatRoleInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Id != 0L) hash ^= Id.GetHashCode();
    // Presence is checked on the backing field, so an absent nested message adds nothing to the
    // hash.
    if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
    if (chatRoleInfo_ != null) hash ^= ChatRoleInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Id != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Id);
    }
    if (cardInfo_ != null) {
      // Tag 26 = field 3 * 8 + 2. WriteMessage writes the nested message's length, then its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(CardInfo);
    }
    if (chatRoleInfo_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(ChatRoleInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Id != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    if (cardInfo_ != null) {
      // ComputeMessageSize already includes the nested message's length prefix, so only 1 is added
      // here for the tag byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
    }
    if (chatRoleInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatRoleInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ContentNodeInfo other) {
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
    if (other.cardInfo_ != null) {
      if (cardInfo_ == null) {
        CardInfo = new global::ProtoMessage.LinkCardInfo();
      }
      CardInfo.MergeFrom(other.CardInfo);
    }
    if (other.chatRoleInfo_ != null) {
      if (chatRoleInfo_ == null) {
        ChatRoleInfo = new global::ProtoMessage.ChatRoleInfo();
      }
      ChatRoleInfo.MergeFrom(other.ChatRoleInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
      case 8: {
        Type = input.ReadInt32();
        break;
      }
      case 16: {
        Id = input.ReadInt64();
        break;
      }
      case 26: {
        // If tag 26 appears more than once, each occurrence is read into the same CardInfo
        // instance through ReadMessage, so the occurrences merge instead of the last one replacing
        // the earlier ones.
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.LinkCardInfo();
        }
        input.ReadMessage(CardInfo);
        break;
      }
      case 42: {
        // Same lazy creation as CardInfo: the nested ChatRoleInfo is created only when its tag is
        // actually seen, so it stays null for input that lacks field 5.
        if (chatRoleInfo_ == null) {
          ChatRoleInfo = new global::ProtoMessage.ChatRoleInfo();
        }
        input.ReadMessage(ChatRoleInfo);
        break;
      }
    }
    }
  }

}

#endregion

}

#endregion Designer generated code
