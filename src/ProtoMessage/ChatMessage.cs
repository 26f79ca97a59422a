/*
 * Defines five protobuf message classes for chat traffic: a client send request with text, sender
 * and receiver fields, content nodes and a string dictionary; two wrappers that each hold one
 * ChatInformation; a role record of ID and name; and a list of 64-bit IDs. Each class decodes
 * through its static Parser or MergeFrom(CodedInputStream), which dispatches on wire tags. Each
 * encodes through CalculateSize and WriteTo, which skip fields left at their default values.
 * Equality, hashing, cloning and MergeFrom(other) all walk the same field set, so adding a field
 * means updating every one of them together. Nested messages are held by reference and created
 * only when a merge or parse first needs them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_SendChatMessage : pb::IMessage<Req_CS_SendChatMessage> {
    /// <summary>
    /// The factory creates an empty instance that MergeFrom(CodedInputStream) then fills;
    /// Parser.ParseFrom is the usual entry point for turning bytes into this type.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SendChatMessage> _parser = new pb::MessageParser<Req_CS_SendChatMessage>(() => new Req_CS_SendChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SendChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position in the chat file descriptor's message list, which
      // reflection and JSON formatting rely on, so it has to match the schema's order.
      get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SendChatMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SendChatMessage(Req_CS_SendChatMessage other) : this() {
      // Strings are immutable, so sharing the reference with the source is enough; only the list
      // and dictionary below need fresh copies so that edits to the clone don't reach the
      // original.
      content_ = other.content_;
      senderType_ = other.senderType_;
      senderName_ = other.senderName_;
      receiverType_ = other.receiverType_;
      receiverID_ = other.receiverID_;
      // Cloning rather than sharing the RepeatedField keeps an Add or Clear on one instance from
      // changing the other.
      contentNodeList_ = other.contentNodeList_.Clone();
      // Params is optional and may be null; null stays null instead of becoming an empty
      // dictionary, which would change both Equals and the serialized output.
      params_ = other.params_ != null ? other.params_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SendChatMessage Clone() {
      return new Req_CS_SendChatMessage(this);
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 1;
    /// <summary>
    /// Starts as empty rather than null; proto3 treats the empty string as unset, and the setter
    /// keeps null out so the Length checks elsewhere never throw.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing this field means
        // assigning "" rather than null.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "senderType" field.</summary>
    public const int SenderTypeFieldNumber = 2;
    private int senderType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SenderType {
      get { return senderType_; }
      set {
        senderType_ = value;
      }
    }

    /// <summary>Field number for the "senderName" field.</summary>
    public const int SenderNameFieldNumber = 3;
    private string senderName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderName {
      get { return senderName_; }
      set {
        senderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "receiverType" field.</summary>
    public const int ReceiverTypeFieldNumber = 4;
    private int receiverType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReceiverType {
      get { return receiverType_; }
      set {
        receiverType_ = value;
      }
    }

    /// <summary>Field number for the "receiverID" field.</summary>
    public const int ReceiverIDFieldNumber = 5;
    private long receiverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReceiverID {
      get { return receiverID_; }
      set {
        receiverID_ = value;
      }
    }

    /// <summary>Field number for the "contentNodeList" field.</summary>
    public const int ContentNodeListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2); each node is written as its own
    /// length-delimited record with that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ContentNodeInfo> _repeated_contentNodeList_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.ContentNodeInfo.Parser);
    /// <summary>
    /// Readonly with only a getter: callers change the list in place through Add or Clear, and the
    /// instance itself is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo> contentNodeList_ = new pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ContentNodeInfo> ContentNodeList {
      get { return contentNodeList_; }
    }

    /// <summary>Field number for the "params" field.</summary>
    public const int ParamsFieldNumber = 7;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all test for null
    /// before using it.
    /// </summary>
    private global::ProtoMessage.StringDictionary params_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.StringDictionary Params {
      get { return params_; }
      set {
        params_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SendChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SendChatMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value here, so an empty string on one side and a non-empty one on the
      // other count as different.
      if (Content != other.Content) return false;
      if (SenderType != other.SenderType) return false;
      if (SenderName != other.SenderName) return false;
      if (ReceiverType != other.ReceiverType) return false;
      if (ReceiverID != other.ReceiverID) return false;
      // RepeatedField equality compares element by element in order, so the same nodes in a
      // different order make the messages unequal.
      if(!contentNodeList_.Equals(other.contentNodeList_)) return false;
      // object.Equals treats two null Params as equal, and a null against an empty dictionary as
      // unequal.
      if (!object.Equals(Params, other.Params)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR-ing in only non-default scalars on top of 1 keeps the hash consistent with Equals; the
      // list hash is mixed in whether or not the list is empty.
      int hash = 1;
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (SenderType != 0) hash ^= SenderType.GetHashCode();
      if (SenderName.Length != 0) hash ^= SenderName.GetHashCode();
      if (ReceiverType != 0) hash ^= ReceiverType.GetHashCode();
      if (ReceiverID != 0L) hash ^= ReceiverID.GetHashCode();
      hash ^= contentNodeList_.GetHashCode();
      if (params_ != null) hash ^= Params.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON form for logs and debugging, not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 fields at their default (empty string, 0) are left out entirely; a reader takes a
      // missing field as its default, so the round trip still holds.
      if (Content.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form used for
        // strings.
        output.WriteRawTag(10);
        output.WriteString(Content);
      }
      if (SenderType != 0) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0); WriteInt32 writes negative values as
        // ten-byte varints.
        output.WriteRawTag(16);
        output.WriteInt32(SenderType);
      }
      if (SenderName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SenderName);
      }
      if (ReceiverType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ReceiverType);
      }
      if (ReceiverID != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ReceiverID);
      }
      // Writes nothing for an empty list; otherwise one tag-50 record per node, in list order.
      contentNodeList_.WriteTo(output, _repeated_contentNodeList_codec);
      if (params_ != null) {
        // Tag 58 is field 7, length-delimited (7 << 3 | 2); WriteMessage writes the dictionary's
        // size, taken from its CalculateSize, followed by its bytes.
        output.WriteRawTag(58);
        output.WriteMessage(Params);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes, field by field under the same conditions; a nested
      // WriteMessage uses this total as its length prefix, and a mismatch corrupts the stream.
      int size = 0;
      if (Content.Length != 0) {
        // Each tag takes one byte because every field number here is below 16; ComputeStringSize
        // adds the length prefix to the UTF-8 byte count, so Content "hi" costs 1 + 1 + 2 = 4
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (SenderType != 0) {
        // Example: SenderType 5 encodes as a single varint byte, giving 1 + 1 = 2 bytes; a
        // negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SenderType);
      }
      if (SenderName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderName);
      }
      if (ReceiverType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReceiverType);
      }
      if (ReceiverID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReceiverID);
      }
      // The codec counts a tag byte and a length prefix for each node, and returns 0 for an empty
      // list.
      size += contentNodeList_.CalculateSize(_repeated_contentNodeList_codec);
      if (params_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Params);
      }
      return size;
    }

    /// <summary>
    /// Scalars are overwritten only when the source holds a non-default value, so a merge can never
    /// reset a field to "" or 0; the list is appended to, and Params is merged into the existing
    /// dictionary rather than replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SendChatMessage other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.SenderType != 0) {
        SenderType = other.SenderType;
      }
      if (other.SenderName.Length != 0) {
        SenderName = other.SenderName;
      }
      if (other.ReceiverType != 0) {
        ReceiverType = other.ReceiverType;
      }
      if (other.ReceiverID != 0L) {
        ReceiverID = other.ReceiverID;
      }
      // Appends rather than replaces: merging a message with two nodes into one with three leaves
      // five.
      contentNodeList_.Add(other.contentNodeList_);
      if (other.params_ != null) {
        // An empty dictionary is created first so the merge has a target; when the source has no
        // Params, this instance keeps whatever it had, including null.
        if (params_ == null) {
          Params = new global::ProtoMessage.StringDictionary();
        }
        Params.MergeFrom(other.Params);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message's
      // length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and dropped, including a known field number arriving with
            // an unexpected wire type, so they do not survive a parse followed by a write.
            input.SkipLastField();
            break;
          case 10: {
            // If a scalar field appears more than once in the input, the last value read wins.
            Content = input.ReadString();
            break;
          }
          case 16: {
            SenderType = input.ReadInt32();
            break;
          }
          case 26: {
            SenderName = input.ReadString();
            break;
          }
          case 32: {
            ReceiverType = input.ReadInt32();
            break;
          }
          case 40: {
            ReceiverID = input.ReadInt64();
            break;
          }
          case 50: {
            // Each tag-50 record adds one parsed node, so nodes build up across repeated records.
            contentNodeList_.AddEntriesFrom(input, _repeated_contentNodeList_codec);
            break;
          }
          case 58: {
            // An existing dictionary is reused, so several tag-58 records in one input merge into
            // a single Params instead of the last one winning.
            if (params_ == null) {
              Params = new global::ProtoMessage.StringDictionary();
            }
            input.ReadMessage(Params);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_SendChatMessage : pb::IMessage<Req_AW_SendChatMessage> {
    /// <summary>
    /// Same decode entry point for the wrapper request, whose only content is one nested
    /// ChatInformation.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_SendChatMessage> _parser = new pb::MessageParser<Req_AW_SendChatMessage>(() => new Req_AW_SendChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_SendChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the chat file descriptor's message list.
      get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_SendChatMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_SendChatMessage(Req_AW_SendChatMessage other) : this() {
      // Deep-copies the nested ChatInformation, if there is one, so the clone and the source don't
      // share it.
      chatInfo_ = other.chatInfo_ != null ? other.chatInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_SendChatMessage Clone() {
      return new Req_AW_SendChatMessage(this);
    }

    /// <summary>Field number for the "chatInfo" field.</summary>
    public const int ChatInfoFieldNumber = 1;
    /// <summary>
    /// Null means no chat information was sent; an empty but non-null ChatInformation is still
    /// written as tag 10 with length 0.
    /// </summary>
    private global::ProtoMessage.ChatInformation chatInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ChatInformation ChatInfo {
      get { return chatInfo_; }
      set {
        chatInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_SendChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_SendChatMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Defers to ChatInformation's own equality; two nulls are equal, and null against an empty
      // instance is not.
      if (!object.Equals(ChatInfo, other.ChatInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null ChatInfo leaves the hash at 1.
      if (chatInfo_ != null) hash ^= ChatInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (chatInfo_ != null) {
        // Tag 10 is field 1, length-delimited; the nested message's byte length is written before
        // its contents.
        output.WriteRawTag(10);
        output.WriteMessage(ChatInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chatInfo_ != null) {
        // One tag byte plus the nested size with its length prefix; with ChatInfo null, the whole
        // message encodes to zero bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_SendChatMessage other) {
      if (other == null) {
        return;
      }
      if (other.chatInfo_ != null) {
        // Creates the target on demand so the nested merge has somewhere to go; a source with no
        // ChatInfo leaves this field as it was.
        if (chatInfo_ == null) {
          ChatInfo = new global::ProtoMessage.ChatInformation();
        }
        ChatInfo.MergeFrom(other.ChatInfo);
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
          case 10: {
            // An existing ChatInfo is reused, so parsing into an already filled instance merges
            // into it instead of replacing it.
            if (chatInfo_ == null) {
              ChatInfo = new global::ProtoMessage.ChatInformation();
            }
            input.ReadMessage(ChatInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_SendChatMessage : pb::IMessage<Res_SC_SendChatMessage> {
    /// <summary>
    /// Decodes a message carrying one ChatInformation under the name Information, shaped like the
    /// wrapper request above.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_SendChatMessage> _parser = new pb::MessageParser<Res_SC_SendChatMessage>(() => new Res_SC_SendChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_SendChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the chat file descriptor's message list.
      get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SendChatMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SendChatMessage(Res_SC_SendChatMessage other) : this() {
      // Deep copy of Information; null is kept as null.
      information_ = other.information_ != null ? other.information_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SendChatMessage Clone() {
      return new Res_SC_SendChatMessage(this);
    }

    /// <summary>Field number for the "information" field.</summary>
    public const int InformationFieldNumber = 1;
    /// <summary>
    /// Null means absent; WriteTo, CalculateSize and GetHashCode all branch on this.
    /// </summary>
    private global::ProtoMessage.ChatInformation information_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ChatInformation Information {
      get { return information_; }
      set {
        information_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_SendChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_SendChatMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null on both sides counts as equal; otherwise ChatInformation's own Equals decides.
      if (!object.Equals(Information, other.Information)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (information_ != null) hash ^= Information.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only a non-null Information is written, as tag 10 followed by its length and bytes; a null
      // one yields an empty message.
      if (information_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Information);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (information_ != null) {
        // Example: a nested message of 3 bytes costs 1 tag byte + 1 length byte + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Information);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_SendChatMessage other) {
      if (other == null) {
        return;
      }
      if (other.information_ != null) {
        if (information_ == null) {
          // Creates Information before merging, the same way the wrapper request handles ChatInfo.
          Information = new global::ProtoMessage.ChatInformation();
        }
        Information.MergeFrom(other.Information);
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
          case 10: {
            // Created on first parse and reused afterwards, so repeated tag-10 records merge into
            // one Information.
            if (information_ == null) {
              Information = new global::ProtoMessage.ChatInformation();
            }
            input.ReadMessage(Information);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ChatRoleInfo : pb::IMessage<ChatRoleInfo> {
    /// <summary>
    /// Decodes a role record holding a 64-bit ID and a name.
    /// </summary>
    private static readonly pb::MessageParser<ChatRoleInfo> _parser = new pb::MessageParser<ChatRoleInfo>(() => new ChatRoleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatRoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the chat file descriptor's message list.
      get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoleInfo(ChatRoleInfo other) : this() {
      // Both fields are values or immutable strings, so a field-by-field copy is already
      // independent of the source.
      roleID_ = other.roleID_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoleInfo Clone() {
      return new ChatRoleInfo(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset and is never written to the wire.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with ArgumentNullException; assign "" to clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatRoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatRoleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields feed the hash, so a record with default values hashes to 1.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0); WriteInt64 writes negative IDs as ten bytes.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2, length-delimited (2 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // Example: RoleID 300 needs a two-byte varint, so it costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatRoleInfo other) {
      if (other == null) {
        return;
      }
      // A zero ID or an empty name in the source leaves the current value, so a merge cannot clear
      // either field.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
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
          // If the ID appears more than once in the input, the last value read wins.
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_NotOnlineMessage : pb::IMessage<Res_NotOnlineMessage> {
    /// <summary>
    /// Decodes a message that holds only a list of 64-bit IDs.
    /// </summary>
    private static readonly pb::MessageParser<Res_NotOnlineMessage> _parser = new pb::MessageParser<Res_NotOnlineMessage>(() => new Res_NotOnlineMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_NotOnlineMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the chat file descriptor's message list.
      get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NotOnlineMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NotOnlineMessage(Res_NotOnlineMessage other) : this() {
      // Clones the list so the copy has its own storage.
      chatFriendId_ = other.chatFriendId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NotOnlineMessage Clone() {
      return new Res_NotOnlineMessage(this);
    }

    /// <summary>Field number for the "chatFriendId" field.</summary>
    public const int ChatFriendIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the IDs are written packed: one tag and one length,
    /// then every ID as a varint, back to back.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_chatFriendId_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> chatFriendId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> ChatFriendId {
      get { return chatFriendId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_NotOnlineMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_NotOnlineMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!chatFriendId_.Equals(other.chatFriendId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, so every message with an empty list hashes alike.
      hash ^= chatFriendId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: IDs [1, 2] are written as tag 10, length 2, then the bytes 1 and 2, four bytes in
      // all; an empty list writes nothing.
      chatFriendId_.WriteTo(output, _repeated_chatFriendId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts the tag, length prefix and packed varints exactly as WriteTo writes them, and gives
      // 0 for an empty list.
      size += chatFriendId_.CalculateSize(_repeated_chatFriendId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_NotOnlineMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's IDs after the current ones and keeps duplicates.
      chatFriendId_.Add(other.chatFriendId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed form and tag 8 the unpacked form (one varint per tag); both are
          // accepted so input written either way parses, and IDs from several records build up in
          // the list.
          case 10:
          case 8: {
            chatFriendId_.AddEntriesFrom(input, _repeated_chatFriendId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
