/*
 * Defines six protocol buffer message classes for friend-related requests and responses, each
 * implementing IMessage with a shared parser, descriptor lookup, copying, equality, hashing, size
 * calculation and wire serialization. Each class takes its descriptor from FriendMessageReflection
 * by a fixed index from 18 to 23, so those indices must stay aligned with the message order in
 * that file descriptor. Scalar fields at their default value (false, 0, empty string) and null
 * sub-messages are never written, and CalculateSize repeats the exact conditions of WriteTo, so
 * the two must change together. Parsing loops over tags, handles known ones and skips the rest.
 * Merging from another instance copies only non-default scalars, merges sub-messages recursively
 * and appends repeated entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
/// <summary>
/// Response holding a list of FriendInfo entries under field 1; it has the same shape as
/// Res_CS_ShowFriendList below.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Res_SC_ApplyFriendsMessage : pb::IMessage<Res_SC_ApplyFriendsMessage> {
  /// <summary>
  /// One parser instance is shared by all callers; its factory creates an empty message that
  /// parsing then fills.
  /// </summary>
  private static readonly pb::MessageParser<Res_SC_ApplyFriendsMessage> _parser = new pb::MessageParser<Res_SC_ApplyFriendsMessage>(() => new Res_SC_ApplyFriendsMessage());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Res_SC_ApplyFriendsMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 selects this type among the file's message types, so reordering messages in the
    // descriptor would hand this class the wrong descriptor.
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_ApplyFriendsMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_ApplyFriendsMessage(Res_SC_ApplyFriendsMessage other) : this() {
    // The copy gets its own RepeatedField, so adding to or removing from one list afterwards does
    // not change the other.
    applyList_ = other.applyList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_ApplyFriendsMessage Clone() {
    return new Res_SC_ApplyFriendsMessage(this);
  }

  /// <summary>Field number for the "ApplyList" field.</summary>
  public const int ApplyListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field number 1 shifted left by three bits and combined with wire type 2
  /// (length-delimited): 1 * 8 + 2 = 10.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_applyList_codec
      = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FriendInfo.Parser);
  private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> applyList_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::ProtoMessage.FriendInfo> ApplyList {
    get { return applyList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Res_SC_ApplyFriendsMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Res_SC_ApplyFriendsMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and then each element in order, so the same friends in
    // a different order make the messages unequal.
    if(!applyList_.Equals(other.applyList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Starting from 1 and XOR-ing the list hash keeps an empty message's hash tied to the empty
    // list's hash.
    hash ^= applyList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes each entry as tag 10, a length, and then the entry's bytes; an empty list writes
    // nothing at all.
    applyList_.WriteTo(output, _repeated_applyList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Counts the tag, length prefix and body of every entry, matching what WriteTo emits byte for
    // byte.
    size += applyList_.CalculateSize(_repeated_applyList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Res_SC_ApplyFriendsMessage other) {
    if (other == null) {
      return;
    }
    // Appends the other message's entries after the existing ones and never replaces them, so
    // merging twice duplicates entries.
    applyList_.Add(other.applyList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and their data dropped, so fields this class does not know
          // are lost on a parse and rewrite.
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 adds one entry, so entries spread across the stream are
          // gathered in order.
          applyList_.AddEntriesFrom(input, _repeated_applyList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying a single boolean Reply under field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Req_CS_AllOperationMessage : pb::IMessage<Req_CS_AllOperationMessage> {
  private static readonly pb::MessageParser<Req_CS_AllOperationMessage> _parser = new pb::MessageParser<Req_CS_AllOperationMessage>(() => new Req_CS_AllOperationMessage());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Req_CS_AllOperationMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_AllOperationMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_AllOperationMessage(Req_CS_AllOperationMessage other) : this() {
    // A bool is a value type, so copying the field is enough for an independent copy.
    reply_ = other.reply_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_AllOperationMessage Clone() {
    return new Req_CS_AllOperationMessage(this);
  }

  /// <summary>Field number for the "Reply" field.</summary>
  public const int ReplyFieldNumber = 1;
  private bool reply_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Reply {
    get { return reply_; }
    set {
      reply_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_AllOperationMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Req_CS_AllOperationMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Reply != other.Reply) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A false Reply is left out of the hash, so a default instance hashes to 1.
    if (Reply != false) hash ^= Reply.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Reply != false) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 * 8 + 0 = 8.
      output.WriteRawTag(8);
      output.WriteBool(Reply);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Reply != false) {
      // One byte for tag 8 plus one byte for the encoded true value; when Reply is false, nothing
      // is written and the size stays 0.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Req_CS_AllOperationMessage other) {
    if (other == null) {
      return;
    }
    // A false value in the other message is indistinguishable from unset, so merging can set Reply
    // to true but never back to false.
    if (other.Reply != false) {
      Reply = other.Reply;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // If the field appears more than once, the last value read wins.
          Reply = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Response pairing a Name string (field 1) with an optional FriendInfo sub-message (field 2).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Res_SC_AllOperationMessage : pb::IMessage<Res_SC_AllOperationMessage> {
  private static readonly pb::MessageParser<Res_SC_AllOperationMessage> _parser = new pb::MessageParser<Res_SC_AllOperationMessage>(() => new Res_SC_AllOperationMessage());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Res_SC_AllOperationMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_AllOperationMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_AllOperationMessage(Res_SC_AllOperationMessage other) : this() {
    name_ = other.name_;
    // The nested FriendInfo is cloned rather than shared, so editing the copy's FriendInfo leaves
    // the source untouched; a null stays null.
    FriendInfo = other.friendInfo_ != null ? other.FriendInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_SC_AllOperationMessage Clone() {
    return new Res_SC_AllOperationMessage(this);
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string and the setter rejects null, so Name is never null and the Length
  /// checks below do not throw.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so clearing the field is done by
      // assigning an empty string.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "FriendInfo" field.</summary>
  public const int FriendInfoFieldNumber = 2;
  private global::ProtoMessage.FriendInfo friendInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::ProtoMessage.FriendInfo FriendInfo {
    get { return friendInfo_; }
    set {
      // Null is accepted here and means the sub-message is absent; WriteTo and CalculateSize then
      // leave field 2 out.
      friendInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Res_SC_AllOperationMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Res_SC_AllOperationMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Name != other.Name) return false;
    // object.Equals treats two nulls as equal and a null against a non-null as unequal before
    // calling FriendInfo's own Equals.
    if (!object.Equals(FriendInfo, other.FriendInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (friendInfo_ != null) hash ^= FriendInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Name.Length != 0) {
      // Tag 10 marks field 1 as length-delimited; WriteString emits the UTF-8 byte length and then
      // the bytes.
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (friendInfo_ != null) {
      // Tag 18 is field 2 with wire type 2: 2 * 8 + 2 = 18.
      output.WriteRawTag(18);
      output.WriteMessage(FriendInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // ComputeStringSize covers the length prefix and the UTF-8 bytes, and the 1 covers the tag.
      // For Name "abc", that is 1 + 1 + 3 = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (friendInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FriendInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Res_SC_AllOperationMessage other) {
    if (other == null) {
      return;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.friendInfo_ != null) {
      // An empty FriendInfo is created first so the incoming fields merge into it, rather than the
      // other message's instance being shared.
      if (friendInfo_ == null) {
        friendInfo_ = new global::ProtoMessage.FriendInfo();
      }
      FriendInfo.MergeFrom(other.FriendInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // A repeated field 1 in the stream overwrites the earlier name.
          Name = input.ReadString();
          break;
        }
        case 18: {
          // Every occurrence of tag 18 merges into the same FriendInfo instance, so later
          // fragments add to earlier ones instead of replacing them.
          if (friendInfo_ == null) {
            friendInfo_ = new global::ProtoMessage.FriendInfo();
          }
          input.ReadMessage(friendInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request with no fields; its serialized form is empty and its only use is its type.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Req_CS_ShowFriendList : pb::IMessage<Req_CS_ShowFriendList> {
  private static readonly pb::MessageParser<Req_CS_ShowFriendList> _parser = new pb::MessageParser<Req_CS_ShowFriendList>(() => new Req_CS_ShowFriendList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Req_CS_ShowFriendList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_ShowFriendList() {
  }

  /// <summary>
  /// There are no fields, so the copy constructor has nothing to copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_ShowFriendList(Req_CS_ShowFriendList other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_ShowFriendList Clone() {
    return new Req_CS_ShowFriendList(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_ShowFriendList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Req_CS_ShowFriendList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any two non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Every instance has the same hash, 1, which is consistent with all instances being equal.
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Req_CS_ShowFriendList other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every tag is unknown to this type and is skipped until the input ends.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Response listing FriendInfo entries under field 1, encoded exactly like
/// Res_SC_ApplyFriendsMessage.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Res_CS_ShowFriendList : pb::IMessage<Res_CS_ShowFriendList> {
  private static readonly pb::MessageParser<Res_CS_ShowFriendList> _parser = new pb::MessageParser<Res_CS_ShowFriendList>(() => new Res_CS_ShowFriendList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Res_CS_ShowFriendList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_CS_ShowFriendList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_CS_ShowFriendList(Res_CS_ShowFriendList other) : this() {
    // The copy receives its own list, so later edits to either list stay separate.
    friendList_ = other.friendList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Res_CS_ShowFriendList Clone() {
    return new Res_CS_ShowFriendList(this);
  }

  /// <summary>Field number for the "FriendList" field.</summary>
  public const int FriendListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, since each FriendInfo is written as a length-prefixed
  /// message.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_friendList_codec
      = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FriendInfo.Parser);
  private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> friendList_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::ProtoMessage.FriendInfo> FriendList {
    get { return friendList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Res_CS_ShowFriendList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Res_CS_ShowFriendList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!friendList_.Equals(other.friendList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= friendList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list produces no output, so an empty response serializes to zero bytes.
    friendList_.WriteTo(output, _repeated_friendList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += friendList_.CalculateSize(_repeated_friendList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Res_CS_ShowFriendList other) {
    if (other == null) {
      return;
    }
    // Appends entries and never replaces them; the same friend merged twice appears twice.
    friendList_.Add(other.friendList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag 10 occurrence adds one FriendInfo, in stream order.
          friendList_.AddEntriesFrom(input, _repeated_friendList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying an integer Oper (field 1) and a list of 64-bit IDs (field 2).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Req_CS_HandleLoveMessage : pb::IMessage<Req_CS_HandleLoveMessage> {
  private static readonly pb::MessageParser<Req_CS_HandleLoveMessage> _parser = new pb::MessageParser<Req_CS_HandleLoveMessage>(() => new Req_CS_HandleLoveMessage());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Req_CS_HandleLoveMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_HandleLoveMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_HandleLoveMessage(Req_CS_HandleLoveMessage other) : this() {
    // The ID list is cloned so the copy can be changed without touching the source's list.
    oper_ = other.oper_;
    friendRoleIDs_ = other.friendRoleIDs_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Req_CS_HandleLoveMessage Clone() {
    return new Req_CS_HandleLoveMessage(this);
  }

  /// <summary>Field number for the "Oper" field.</summary>
  public const int OperFieldNumber = 1;
  /// <summary>
  /// Zero is the default; it is not serialized and cannot be told apart from unset.
  /// </summary>
  private int oper_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Oper {
    get { return oper_; }
    set {
      oper_ = value;
    }
  }

  /// <summary>Field number for the "FriendRoleIDs" field.</summary>
  public const int FriendRoleIDsFieldNumber = 2;
  /// <summary>
  /// Tag 18 means field 2 is written packed: one length-delimited block holding all IDs as varints.
  /// </summary>
  private static readonly pb::FieldCodec<long> _repeated_friendRoleIDs_codec
      = pb::FieldCodec.ForInt64(18);
  private readonly pbc::RepeatedField<long> friendRoleIDs_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> FriendRoleIDs {
    get { return friendRoleIDs_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_HandleLoveMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Req_CS_HandleLoveMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Oper != other.Oper) return false;
    if(!friendRoleIDs_.Equals(other.friendRoleIDs_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Oper is hashed only when non-zero, matching the rule that zero is not written.
    if (Oper != 0) hash ^= Oper.GetHashCode();
    hash ^= friendRoleIDs_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Oper != 0) {
      output.WriteRawTag(8);
      // WriteInt32 uses a varint, and a negative Oper is sign-extended to 10 bytes.
      output.WriteInt32(Oper);
    }
    // For IDs 1 and 2 the bytes are 18, 2, 1, 2 (tag, byte length, then the two values); an empty
    // list writes nothing.
    friendRoleIDs_.WriteTo(output, _repeated_friendRoleIDs_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Oper != 0) {
      // The size is the tag byte plus the varint length. For example, Oper = 1 gives 1 + 1 = 2
      // bytes, and Oper = 300 gives 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Oper);
    }
    size += friendRoleIDs_.CalculateSize(_repeated_friendRoleIDs_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Req_CS_HandleLoveMessage other) {
    if (other == null) {
      return;
    }
    if (other.Oper != 0) {
      // Only a non-zero Oper overwrites the current value, so merging cannot reset it to 0.
      Oper = other.Oper;
    }
    // IDs from the other message are appended after the existing ones; duplicates are kept.
    friendRoleIDs_.Add(other.friendRoleIDs_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Oper = input.ReadInt32();
          break;
        }
        // Tag 18 is the packed form and tag 16 is field 2 written as single varints (2 * 8 + 0).
        // Accepting both lets the reader parse either encoding of the same list.
        case 18:
        case 16: {
          friendRoleIDs_.AddEntriesFrom(input, _repeated_friendRoleIDs_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
