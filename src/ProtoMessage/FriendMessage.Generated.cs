/*
 * Defines the friend and chat wire messages as Google.Protobuf message classes. Each class holds
 * its fields, deep-copies itself, compares by value, serializes itself and parses itself back.
 * Writing runs through CalculateSize and then WriteTo, and the two must agree byte for byte,
 * because an enclosing message uses CalculateSize as the length prefix of each nested FriendInfo,
 * ChatMessage or ChatInformation. Reading runs through each class's static Parser, which creates
 * an empty instance and fills it with MergeFrom(CodedInputStream); descriptors come by position
 * from FriendMessageReflection.Descriptor. Scalar fields holding zero, an empty string or false
 * are never written, so a receiver sees them exactly as if they had never been set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class ChatMessage : pb::IMessage<ChatMessage> {
    /// <summary>
    /// The shared parser's factory creates a fresh, empty ChatMessage for every parse, and
    /// MessageParser then fills it through MergeFrom(CodedInputStream), so parsed values start from
    /// defaults and never from a reused object.
    /// </summary>
    private static readonly pb::MessageParser<ChatMessage> _parser = new pb::MessageParser<ChatMessage>(() => new ChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position, as entry 0 of the file descriptor's message list.
      // This index has to match where ChatMessage sits in that list, because reflection and JSON
      // formatting take field names and numbers from it.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage member forwards to the static descriptor, so code that holds the
      // message only as an IMessage still reaches the same field layout.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMessage() {
    }

    /// <summary>
    /// Copy constructor used by Clone; it produces a copy that shares no mutable state with the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMessage(ChatMessage other) : this() {
      // The nested FriendInfo is cloned only when present; a null source stays null in the copy,
      // so absence is preserved rather than turned into an empty record.
      info_ = other.info_ != null ? other.info_.Clone() : null;
      // RepeatedField.Clone copies the list and clones each message element, so adding to,
      // removing from or editing entries of the copy leaves the source untouched.
      chatInfomation_ = other.chatInfomation_.Clone();
      talkTime_ = other.talkTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatMessage Clone() {
      // Delegates to the copy constructor, so any field added to the class must also be copied
      // there, or clones will come back without it.
      return new ChatMessage(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Holds field 1; null means absent, and WriteTo, CalculateSize and GetHashCode each test for
    /// null before touching it.
    /// </summary>
    private global::ProtoMessage.FriendInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FriendInfo Info {
      get { return info_; }
      // Unlike the string setters in this file, this setter accepts null; assigning null removes
      // field 1 from the serialized output.
      set {
        info_ = value;
      }
    }

    /// <summary>Field number for the "chatInfomation" field.</summary>
    public const int ChatInfomationFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, which is (2 &lt;&lt; 3) | 2: field number 2 with wire type 2
    /// (length-delimited). Each ChatInformation element is therefore written as its own tagged,
    /// length-prefixed record and read back through ChatInformation.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChatInformation> _repeated_chatInfomation_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.ChatInformation.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only. Callers change its contents in place but can
    /// never replace the list; the copy constructor may assign it because constructors are allowed
    /// to set readonly fields.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ChatInformation> chatInfomation_ = new pbc::RepeatedField<global::ProtoMessage.ChatInformation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChatInformation> ChatInfomation {
      get { return chatInfomation_; }
    }

    /// <summary>Field number for the "talkTime" field.</summary>
    public const int TalkTimeFieldNumber = 3;
    /// <summary>
    /// Field 3, written with tag 24, which is (3 &lt;&lt; 3) | 0: a varint. Zero is the default and
    /// is left out of the output.
    /// </summary>
    private long talkTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TalkTime {
      get { return talkTime_; }
      set {
        talkTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a ChatMessage into null, which the typed
      // overload then reports as unequal.
      return Equals(other as ChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatMessage other) {
      // A null argument is never equal, which keeps Equals safe to call with the result of a
      // failed cast.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null Info values as equal and null against non-null as unequal;
      // otherwise it defers to FriendInfo.Equals, which compares every field.
      if (!object.Equals(Info, other.Info)) return false;
      // RepeatedField.Equals compares counts and then elements pairwise in order, so the same
      // entries in a different order make the messages unequal.
      if(!chatInfomation_.Equals(other.chatInfomation_)) return false;
      if (TalkTime != other.TalkTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. A message
      // with every field at its default therefore hashes to 1, and equal messages always hash
      // alike, because only compared fields take part.
      int hash = 1;
      if (info_ != null) hash ^= Info.GetHashCode();
      // The list hash is mixed in even when the list is empty, since RepeatedField defines its own
      // hash for that case.
      hash ^= chatInfomation_.GetHashCode();
      if (TalkTime != 0L) hash ^= TalkTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON through the library formatter, meant for logs and debugging
      // rather than for a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits present fields in ascending field-number order, each as a one-byte tag followed by its
    /// value. The bytes written here must total exactly what CalculateSize returns, because
    /// WriteMessage in an enclosing message writes that number as this message's length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 length-delimited; WriteMessage then writes the nested
        // size as a varint followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      // Writes nothing for an empty list; otherwise writes one tag-18 record per element, in list
      // order.
      chatInfomation_.WriteTo(output, _repeated_chatInfomation_codec);
      // A zero TalkTime is skipped, so the receiver reads 0 whether the value was zero or never
      // set.
      if (TalkTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TalkTime);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field, adding the tag bytes plus the encoded value sizes; a change
    /// to one method has to be made to the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // The 1 is the tag byte, which stays one byte for field numbers up to 15.
        // ComputeMessageSize adds the varint length prefix to the nested message's own
        // CalculateSize result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      // For repeated messages the codec sums, per element, one tag byte, the length prefix and the
      // element size; an empty list adds 0.
      size += chatInfomation_.CalculateSize(_repeated_chatInfomation_codec);
      if (TalkTime != 0L) {
        // Worked example: TalkTime 300 encodes as a two-byte varint, giving 1 + 2 = 3 bytes. A
        // negative value takes the full ten varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TalkTime);
      }
      return size;
    }

    /// <summary>
    /// Combines the source into this instance instead of replacing it. A present nested Info is
    /// merged into the existing one, which is created empty when needed; list entries are appended
    /// after the current ones; and TalkTime is overwritten only by a nonzero value. A null source
    /// is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatMessage other) {
      if (other == null) {
        return;
      }
      if (other.info_ != null) {
        if (info_ == null) {
          Info = new global::ProtoMessage.FriendInfo();
        }
        // Merging rather than assigning means fields of the local Info that are unset in the
        // source keep their values; for example, a local Id 7 survives a source whose Id is 0.
        Info.MergeFrom(other.Info);
      }
      // Appends the source's entries after the existing ones, so merging the same source twice
      // duplicates them.
      chatInfomation_.Add(other.chatInfomation_);
      // A zero in the source never overwrites: merging a message with TalkTime 0 cannot reset a
      // nonzero local value.
      if (other.TalkTime != 0L) {
        TalkTime = other.TalkTime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the current
    /// length limit of a nested message. Each case matches the full tag value, meaning field number
    /// and wire type together, so every known field has to arrive with its expected wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, including a known field number that arrives with an
            // unexpected wire type; for example, field 3 sent as length-delimited (tag 26) is
            // dropped rather than failing the parse.
            input.SkipLastField();
            break;
          // Repeated occurrences of field 1 in one input merge into the same FriendInfo instead of
          // replacing it. Later scalar values win, and earlier values that the later occurrence
          // leaves at default survive.
          case 10: {
            if (info_ == null) {
              Info = new global::ProtoMessage.FriendInfo();
            }
            input.ReadMessage(Info);
            break;
          }
          case 18: {
            // Appends one ChatInformation per tag-18 record, so parsing into a non-empty instance
            // keeps the entries already present.
            chatInfomation_.AddEntriesFrom(input, _repeated_chatInfomation_codec);
            break;
          }
          case 24: {
            // When tag 24 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            TalkTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class FriendInfo : pb::IMessage<FriendInfo> {
    /// <summary>
    /// The parser builds a blank FriendInfo for each parse. FriendInfo is also the element type
    /// that several list fields in this file decode through this parser.
    /// </summary>
    private static readonly pb::MessageParser<FriendInfo> _parser = new pb::MessageParser<FriendInfo>(() => new FriendInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the file descriptor's message list; this position must stay in step with where
      // FriendInfo sits in that list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo() {
    }

    /// <summary>
    /// Every field is a number or a string; strings are immutable, so copying references here
    /// already yields an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo(FriendInfo other) : this() {
      id_ = other.id_;
      level_ = other.level_;
      name_ = other.name_;
      isOnline_ = other.isOnline_;
      headID_ = other.headID_;
    }

    /// <summary>
    /// Clone creates a separate instance, which matters because FriendInfo objects are embedded by
    /// reference in other messages and lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo Clone() {
      return new FriendInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, a 64-bit varint written with tag 8, which is (1 &lt;&lt; 3) | 0.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// Field 2, a 32-bit varint written with tag 16; zero is omitted on the wire.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null. That is what lets the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom run without a null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null invariant;
        // to clear the name, assign "" instead.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 4;
    /// <summary>
    /// Field 4, stored as an int; any nonzero value is written with tag 32 and compared
    /// numerically, not as a bool.
    /// </summary>
    private int isOnline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 5;
    /// <summary>
    /// Field 5, written with tag 40, which is (5 &lt;&lt; 3) | 0; a value of 0 is left out.
    /// </summary>
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      // The C# string != operator compares content ordinally, so names differing only in letter
      // case are unequal.
      if (Name != other.Name) return false;
      if (IsOnline != other.IsOnline) return false;
      if (HeadID != other.HeadID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field is XORed into the hash only when it differs from its default, which keeps the
      // hash consistent with Equals, where defaults compare equal.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (IsOnline != 0) hash ^= IsOnline.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 through 5 in order, skipping defaults. Worked example: Id 7 with Name "ab"
    /// writes tag 8, varint 7, tag 26, length 2, then the two bytes, for six bytes in total,
    /// matching CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negative values, so a negative Level takes ten varint bytes
        // instead of at most five.
        output.WriteInt32(Level);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        // WriteString writes the UTF-8 byte length as a varint and then the UTF-8 bytes.
        output.WriteString(Name);
      }
      if (IsOnline != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsOnline);
      }
      if (HeadID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeadID);
      }
    }

    /// <summary>
    /// Sums one tag byte plus the value size for each non-default field, matching WriteTo; for the
    /// Id 7 and Name "ab" example it returns (1 + 1) + (1 + 3) = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, so a name with non-ASCII
        // characters needs more bytes than its Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (IsOnline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOnline);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      return size;
    }

    /// <summary>
    /// Copies only values that differ from their defaults. Merging cannot clear a field: a source
    /// with Level 0 or Name "" leaves the local Level or Name unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Name.Length != 0) {
        // Goes through the Name setter, so the null check applies here too, although the source's
        // own invariant already rules null out.
        Name = other.Name;
      }
      if (other.IsOnline != 0) {
        IsOnline = other.IsOnline;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
      }
    }

    /// <summary>
    /// Parses tags until the end of input or the nested limit, assigning each known field as it is
    /// read; a later duplicate of the same tag overwrites the earlier value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mistyped tags are skipped, so a sender using extra field numbers can
            // still be read by this layout.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 26: {
            // The parsed string is assigned through the Name setter, so the same non-null rule
            // holds for decoded data.
            Name = input.ReadString();
            break;
          }
          case 32: {
            IsOnline = input.ReadInt32();
            break;
          }
          case 40: {
            HeadID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_AddSomeoneMessage : pb::IMessage<Req_CS_AddSomeoneMessage> {
    /// <summary>
    /// A request with two scalars: Type as field 1 (tag 8) and TargetRoleId as field 2 (tag 16).
    /// Its parser creates blank instances the same way the other classes do.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AddSomeoneMessage> _parser = new pb::MessageParser<Req_CS_AddSomeoneMessage>(() => new Req_CS_AddSomeoneMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AddSomeoneMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddSomeoneMessage() {
    }

    /// <summary>
    /// Both fields are value types, so plain assignment gives a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddSomeoneMessage(Req_CS_AddSomeoneMessage other) : this() {
      type_ = other.type_;
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddSomeoneMessage Clone() {
      return new Req_CS_AddSomeoneMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1, an int; zero is the default and is not written.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a long written as a varint with tag 16, which is (2 &lt;&lt; 3) | 0.
    /// </summary>
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AddSomeoneMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AddSomeoneMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields have to match; comparing Type first just makes the cheaper check fail early.
      if (Type != other.Type) return false;
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With both fields at zero, both lines are skipped and the hash stays 1, the same as a fresh
      // instance.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Type is written before TargetRoleId, which keeps ascending field-number order.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (TargetRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked example: Type 1 with TargetRoleId 0 gives 1 tag byte plus 1 value byte, for 2 bytes
      // in total.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    /// <summary>
    /// Only nonzero source values overwrite, so a merge can set Type or TargetRoleId but never
    /// reset either to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AddSomeoneMessage other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
    }

    /// <summary>
    /// Tag 8 feeds Type and tag 16 feeds TargetRoleId; anything else, including field 2 sent
    /// length-delimited as tag 18, is skipped.
    /// </summary>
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
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_AddSomeoneMessage : pb::IMessage<Res_SC_AddSomeoneMessage> {
    /// <summary>
    /// A response pairing an int Type (field 1, tag 8) with an optional nested FriendInfo (field 2,
    /// tag 18).
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_AddSomeoneMessage> _parser = new pb::MessageParser<Res_SC_AddSomeoneMessage>(() => new Res_SC_AddSomeoneMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_AddSomeoneMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddSomeoneMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddSomeoneMessage(Res_SC_AddSomeoneMessage other) : this() {
      type_ = other.type_;
      // Clones the nested FriendInfo when present so the copy and the source never share it; null
      // stays null.
      friendInfo_ = other.friendInfo_ != null ? other.friendInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddSomeoneMessage Clone() {
      return new Res_SC_AddSomeoneMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "friendInfo" field.</summary>
    public const int FriendInfoFieldNumber = 2;
    /// <summary>
    /// Null means no friend record is carried, and every method below tests for null before using
    /// it.
    /// </summary>
    private global::ProtoMessage.FriendInfo friendInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FriendInfo FriendInfo {
      get { return friendInfo_; }
      set {
        friendInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_AddSomeoneMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_AddSomeoneMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two missing records as equal and otherwise compares them with
      // FriendInfo.Equals.
      if (!object.Equals(FriendInfo, other.FriendInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A missing record adds nothing to the hash, so it hashes the same as a message whose field
      // was never set.
      if (friendInfo_ != null) hash ^= FriendInfo.GetHashCode();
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
      // The nested record goes out as tag 18, which is (2 << 3) | 2, then its length from
      // CalculateSize, then its bytes.
      if (friendInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(FriendInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (friendInfo_ != null) {
        // One tag byte plus ComputeMessageSize, which covers the length prefix and the nested
        // size; for a FriendInfo holding only Id 7 that is 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FriendInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_AddSomeoneMessage other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A present source record is merged into the local one, which is created empty first when
      // absent, so local fields that the source leaves at default are kept.
      if (other.friendInfo_ != null) {
        if (friendInfo_ == null) {
          FriendInfo = new global::ProtoMessage.FriendInfo();
        }
        FriendInfo.MergeFrom(other.FriendInfo);
      }
    }

    /// <summary>
    /// Reading is field-by-field like the other classes; the nested record is filled in place
    /// instead of being replaced.
    /// </summary>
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
          case 18: {
            // Creates the record only when absent, then ReadMessage merges the length-delimited
            // bytes into it, so repeated tag-18 records accumulate into one FriendInfo.
            if (friendInfo_ == null) {
              FriendInfo = new global::ProtoMessage.FriendInfo();
            }
            input.ReadMessage(FriendInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_AddReplyMessage : pb::IMessage<Req_CS_AddReplyMessage> {
    /// <summary>
    /// A reply request carrying a bool Answer (field 1, tag 8) and a long ApplyRoleId (field 2, tag
    /// 16).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AddReplyMessage> _parser = new pb::MessageParser<Req_CS_AddReplyMessage>(() => new Req_CS_AddReplyMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AddReplyMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddReplyMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddReplyMessage(Req_CS_AddReplyMessage other) : this() {
      answer_ = other.answer_;
      applyRoleId_ = other.applyRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AddReplyMessage Clone() {
      return new Req_CS_AddReplyMessage(this);
    }

    /// <summary>Field number for the "answer" field.</summary>
    public const int AnswerFieldNumber = 1;
    /// <summary>
    /// A false Answer is the default and is never written, so the receiver sees false both when it
    /// was sent and when it was not.
    /// </summary>
    private bool answer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Answer {
      get { return answer_; }
      set {
        answer_ = value;
      }
    }

    /// <summary>Field number for the "applyRoleId" field.</summary>
    public const int ApplyRoleIdFieldNumber = 2;
    private long applyRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ApplyRoleId {
      get { return applyRoleId_; }
      set {
        applyRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AddReplyMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AddReplyMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Answer != other.Answer) return false;
      if (ApplyRoleId != other.ApplyRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Answer != false is simply Answer, so only a true value affects the hash.
      if (Answer != false) hash ^= Answer.GetHashCode();
      if (ApplyRoleId != 0L) hash ^= ApplyRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Answer != false) {
        output.WriteRawTag(8);
        // WriteBool emits a single byte, 1 for true.
        output.WriteBool(Answer);
      }
      if (ApplyRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ApplyRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Answer != false) {
        // Fixed size: one tag byte plus one value byte, since a bool varint always fits in one
        // byte.
        size += 1 + 1;
      }
      if (ApplyRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ApplyRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AddReplyMessage other) {
      if (other == null) {
        return;
      }
      // A merge can set Answer to true but can never set it back to false.
      if (other.Answer != false) {
        Answer = other.Answer;
      }
      if (other.ApplyRoleId != 0L) {
        ApplyRoleId = other.ApplyRoleId;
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
            // ReadBool reads a varint and treats any nonzero value as true, so a sender writing 2
            // still yields true.
            Answer = input.ReadBool();
            break;
          }
          case 16: {
            ApplyRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_DeleteSomeoneMessage : pb::IMessage<Req_CS_DeleteSomeoneMessage> {
    /// <summary>
    /// A delete request with the same layout as the add request: Type as field 1 (tag 8) and
    /// TargetRoleId as field 2 (tag 16).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DeleteSomeoneMessage> _parser = new pb::MessageParser<Req_CS_DeleteSomeoneMessage>(() => new Req_CS_DeleteSomeoneMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DeleteSomeoneMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteSomeoneMessage() {
    }

    /// <summary>
    /// Two value-type fields, so assignment gives a complete copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteSomeoneMessage(Req_CS_DeleteSomeoneMessage other) : this() {
      type_ = other.type_;
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteSomeoneMessage Clone() {
      return new Req_CS_DeleteSomeoneMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1, an int whose zero value is not written.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a long varint; a zero id is indistinguishable from an unset one on the wire.
    /// </summary>
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DeleteSomeoneMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DeleteSomeoneMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field order, returning false at the first mismatch.
      if (Type != other.Type) return false;
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so a blank request hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Ascending field order; each present field is one tag byte followed by its varint.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (TargetRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked example: TargetRoleId 300 alone costs 1 + 2 = 3 bytes.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DeleteSomeoneMessage other) {
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite local ones.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of input or the nested limit; tags 8 and 16 are decoded and everything
      // else is skipped.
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
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_DeleteSomeoneMessage : pb::IMessage<Res_SC_DeleteSomeoneMessage> {
    /// <summary>
    /// A delete response carrying Type (field 1, tag 8) and TargetRoleId (field 2, tag 16), with
    /// the same encoding rules as the request.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_DeleteSomeoneMessage> _parser = new pb::MessageParser<Res_SC_DeleteSomeoneMessage>(() => new Res_SC_DeleteSomeoneMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_DeleteSomeoneMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DeleteSomeoneMessage() {
    }

    /// <summary>
    /// Copies both value fields; nothing here is shared with the source afterward.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DeleteSomeoneMessage(Res_SC_DeleteSomeoneMessage other) : this() {
      type_ = other.type_;
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DeleteSomeoneMessage Clone() {
      return new Res_SC_DeleteSomeoneMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1, an int; zero is omitted.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a long; zero is omitted.
    /// </summary>
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_DeleteSomeoneMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_DeleteSomeoneMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A Type mismatch alone makes the messages unequal, even when the ids match.
      if (Type != other.Type) return false;
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the non-default field hashes, starting from 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes Type and then TargetRoleId, skipping either when it is zero.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (TargetRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Negative values are the costly case: a negative Type takes ten varint bytes, giving 11 for
      // the field.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_DeleteSomeoneMessage other) {
      if (other == null) {
        return;
      }
      // Zero values in the source leave local values untouched.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped; a repeated known tag overwrites the earlier value.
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
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_RecommendMessage : pb::IMessage<Req_CS_RecommendMessage> {
    /// <summary>
    /// Carries no fields: an instance serializes to zero bytes, every parsed tag is skipped, any
    /// two instances compare equal and each hashes to 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_RecommendMessage> _parser = new pb::MessageParser<Req_CS_RecommendMessage>(() => new Req_CS_RecommendMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RecommendMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecommendMessage() {
    }

    /// <summary>
    /// There is no state to copy; Clone still returns a distinct instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecommendMessage(Req_CS_RecommendMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecommendMessage Clone() {
      return new Req_CS_RecommendMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RecommendMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RecommendMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The constant 1 matches Equals, which treats all instances as equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which agrees with CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Always 0, so an enclosing message would write this one as a zero-length record.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_RecommendMessage other) {
      // Nothing to merge; a null source is simply ignored.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Every tag is skipped, so bytes carrying fields are consumed without error and their
          // contents discarded.
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_RecommendMessage : pb::IMessage<Res_SC_RecommendMessage> {
    /// <summary>
    /// A response holding a list of FriendInfo records in field 1, each written as a tag-10 record.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_RecommendMessage> _parser = new pb::MessageParser<Res_SC_RecommendMessage>(() => new Res_SC_RecommendMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_RecommendMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RecommendMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RecommendMessage(Res_SC_RecommendMessage other) : this() {
      // The list clone also clones each FriendInfo, so the copy's records are independent of the
      // source's.
      infos_ = other.infos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RecommendMessage Clone() {
      return new Res_SC_RecommendMessage(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each FriendInfo is written as its own length-delimited record
    /// and read back with FriendInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FriendInfo.Parser);
    /// <summary>
    /// The readonly list is never null and never replaced, so callers fill it through Infos.Add and
    /// similar calls.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> infos_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> Infos {
      get { return infos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_RecommendMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_RecommendMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares counts and then each FriendInfo pairwise in order, so reordered lists are
      // unequal.
      if(!infos_.Equals(other.infos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= infos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise each element goes out as tag 10, its length and
      // its bytes.
      infos_.WriteTo(output, _repeated_infos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked example: one FriendInfo holding only Id 7 has an inner size of 2, so the element
      // costs 1 tag + 1 length + 2 = 4 bytes.
      size += infos_.CalculateSize(_repeated_infos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_RecommendMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's records after the existing ones without removing duplicates.
      infos_.Add(other.infos_);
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
            // Each tag-10 record adds one FriendInfo, so multiple records, or a parse into a
            // filled instance, extend the list.
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SearchMessage : pb::IMessage<Req_CS_SearchMessage> {
    /// <summary>
    /// A search request with a single string Keyword in field 1, written with tag 10.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SearchMessage> _parser = new pb::MessageParser<Req_CS_SearchMessage>(() => new Req_CS_SearchMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SearchMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchMessage(Req_CS_SearchMessage other) : this() {
      // Strings are immutable, so sharing the reference is a full copy.
      keyword_ = other.keyword_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchMessage Clone() {
      return new Req_CS_SearchMessage(this);
    }

    /// <summary>Field number for the "Keyword" field.</summary>
    public const int KeywordFieldNumber = 1;
    /// <summary>
    /// Initialized to "" so it is never null; the Length checks below depend on that.
    /// </summary>
    private string keyword_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Keyword {
      get { return keyword_; }
      set {
        // Rejects null with ArgumentNullException; assign "" to clear the keyword.
        keyword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SearchMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SearchMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal content comparison, so the comparison is case-sensitive.
      if (Keyword != other.Keyword) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty keyword is skipped, so an empty request hashes to 1.
      if (Keyword.Length != 0) hash ^= Keyword.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty keyword is not written; a receiver reads "" in that case.
      if (Keyword.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Keyword);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Keyword.Length != 0) {
        // Worked example: Keyword "ab" costs 1 tag byte + 1 length byte + 2 content bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Keyword);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SearchMessage other) {
      if (other == null) {
        return;
      }
      // An empty source keyword never overwrites a non-empty local one.
      if (other.Keyword.Length != 0) {
        Keyword = other.Keyword;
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
            // The decoded string passes through the setter's null check.
            Keyword = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_SearchMessage : pb::IMessage<Res_SC_SearchMessage> {
    /// <summary>
    /// A search response with the same layout as the recommend response: a list of FriendInfo
    /// records in field 1 with tag 10.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_SearchMessage> _parser = new pb::MessageParser<Res_SC_SearchMessage>(() => new Res_SC_SearchMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_SearchMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SearchMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SearchMessage(Res_SC_SearchMessage other) : this() {
      // Deep copy; each FriendInfo in the list is cloned.
      infos_ = other.infos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SearchMessage Clone() {
      return new Res_SC_SearchMessage(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    /// <summary>
    /// Codec for length-delimited FriendInfo records under tag 10, which is (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FriendInfo.Parser);
    /// <summary>
    /// Readonly and never null; an empty list means no results and costs no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> infos_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> Infos {
      get { return infos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_SearchMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_SearchMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison of the two result lists.
      if(!infos_.Equals(other.infos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= infos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per result, in list order.
      infos_.WriteTo(output, _repeated_infos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The sum over elements of 1 tag byte, the length prefix and the element size.
      size += infos_.CalculateSize(_repeated_infos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_SearchMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's results to the local list.
      infos_.Add(other.infos_);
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
            // Every tag-10 record appends one parsed FriendInfo.
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_FriendOnlineListMessage : pb::IMessage<Req_CA_FriendOnlineListMessage> {
    /// <summary>
    /// A request carrying a list of long role ids in field 1, written packed under tag 10.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_FriendOnlineListMessage> _parser = new pb::MessageParser<Req_CA_FriendOnlineListMessage>(() => new Req_CA_FriendOnlineListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_FriendOnlineListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_FriendOnlineListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_FriendOnlineListMessage(Req_CA_FriendOnlineListMessage other) : this() {
      // Cloning a list of longs copies the values, so the copy is independent.
      roleID_ = other.roleID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_FriendOnlineListMessage Clone() {
      return new Req_CA_FriendOnlineListMessage(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, length-delimited, so the whole id list is written as one
    /// packed block: a single tag, the total byte length, then each id as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roleID_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> roleID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoleID {
      get { return roleID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_FriendOnlineListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_FriendOnlineListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!roleID_.Equals(other.roleID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Worked example: ids [5, 300] take 1 + 2 = 3 value bytes, so
      // the output is tag 10, length 3, then those 3 bytes, for 5 bytes in total.
      roleID_.WriteTo(output, _repeated_roleID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matches WriteTo; for [5, 300] it returns 1 tag + 1 length + 3 values = 5.
      size += roleID_.CalculateSize(_repeated_roleID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_FriendOnlineListMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's ids after the local ones, keeping duplicates.
      roleID_.Add(other.roleID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts both encodings of field 1: packed under tag 10 and one varint per tag under
          // tag 8, which is (1 << 3) | 0. AddEntriesFrom reads whichever form the tag names, so
          // both layouts produce the same list.
          case 10:
          case 8: {
            roleID_.AddEntriesFrom(input, _repeated_roleID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_FriendOnlineListMessage : pb::IMessage<Res_WC_FriendOnlineListMessage> {
    /// <summary>
    /// A response carrying a list of FriendInfo records in field 1 under tag 10; the property is
    /// named FriendInfo even though it holds a list.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_FriendOnlineListMessage> _parser = new pb::MessageParser<Res_WC_FriendOnlineListMessage>(() => new Res_WC_FriendOnlineListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_FriendOnlineListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_FriendOnlineListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_FriendOnlineListMessage(Res_WC_FriendOnlineListMessage other) : this() {
      // Clones the list and each record in it.
      friendInfo_ = other.friendInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_FriendOnlineListMessage Clone() {
      return new Res_WC_FriendOnlineListMessage(this);
    }

    /// <summary>Field number for the "friendInfo" field.</summary>
    public const int FriendInfoFieldNumber = 1;
    /// <summary>
    /// Each record is length-delimited under tag 10 and decoded with FriendInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_friendInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FriendInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> friendInfo_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> FriendInfo {
      get { return friendInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_FriendOnlineListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_FriendOnlineListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length and in element order.
      if(!friendInfo_.Equals(other.friendInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friendInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise one tag-10 record goes out per friend.
      friendInfo_.WriteTo(output, _repeated_friendInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per element: 1 tag byte, the varint length prefix and that FriendInfo's CalculateSize.
      size += friendInfo_.CalculateSize(_repeated_friendInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_FriendOnlineListMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's records; nothing is replaced or removed.
      friendInfo_.Add(other.friendInfo_);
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
            // Each record read adds one FriendInfo, so parsing accumulates rather than resets.
            friendInfo_.AddEntriesFrom(input, _repeated_friendInfo_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ShowInfoMessage : pb::IMessage<Req_CS_ShowInfoMessage> {
    /// <summary>
    /// Carries no fields; it serializes to zero bytes, skips every parsed tag, and all instances
    /// are equal with hash 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ShowInfoMessage> _parser = new pb::MessageParser<Req_CS_ShowInfoMessage>(() => new Req_CS_ShowInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ShowInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ShowInfoMessage() {
    }

    /// <summary>
    /// No state exists, so the copy is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ShowInfoMessage(Req_CS_ShowInfoMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ShowInfoMessage Clone() {
      return new Req_CS_ShowInfoMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ShowInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ShowInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, consistent with a size of 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ShowInfoMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any incoming field is skipped and discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_ShowInfoMessage : pb::IMessage<Res_SC_ShowInfoMessage> {
    /// <summary>
    /// A response bundling seven lists: ChatMessage records (field 1) and FriendInfo records
    /// (fields 2, 4 and 5) as length-delimited records, plus three packed lists of long ids (fields
    /// 6, 7 and 8).
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_ShowInfoMessage> _parser = new pb::MessageParser<Res_SC_ShowInfoMessage>(() => new Res_SC_ShowInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ShowInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ShowInfoMessage() {
    }

    /// <summary>
    /// Each of the seven lists is cloned, and message elements are cloned too, so no list or
    /// element is shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ShowInfoMessage(Res_SC_ShowInfoMessage other) : this() {
      chatList_ = other.chatList_.Clone();
      friendList_ = other.friendList_.Clone();
      blackList_ = other.blackList_.Clone();
      applyFriendList_ = other.applyFriendList_.Clone();
      giftingLoveFriendList_ = other.giftingLoveFriendList_.Clone();
      giftedLoveFriendList_ = other.giftedLoveFriendList_.Clone();
      acquiredLoveFriendList_ = other.acquiredLoveFriendList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ShowInfoMessage Clone() {
      return new Res_SC_ShowInfoMessage(this);
    }

    /// <summary>Field number for the "chatList" field.</summary>
    public const int ChatListFieldNumber = 1;
    /// <summary>
    /// Field 1 with tag 10; each ChatMessage is nested with its own length prefix and, in turn,
    /// carries its own nested records.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChatMessage> _repeated_chatList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ChatMessage.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ChatMessage> chatList_ = new pbc::RepeatedField<global::ProtoMessage.ChatMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChatMessage> ChatList {
      get { return chatList_; }
    }

    /// <summary>Field number for the "friendList" field.</summary>
    public const int FriendListFieldNumber = 2;
    /// <summary>
    /// Field 2 with tag 18, which is (2 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_friendList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.FriendInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> friendList_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> FriendList {
      get { return friendList_; }
    }

    /// <summary>Field number for the "blackList" field.</summary>
    public const int BlackListFieldNumber = 4;
    /// <summary>
    /// Codec for the field-4 FriendInfo records, one tag-34 record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_blackList_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.FriendInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> blackList_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> BlackList {
      get { return blackList_; }
    }

    /// <summary>Field number for the "applyFriendList" field.</summary>
    public const int ApplyFriendListFieldNumber = 5;
    /// <summary>
    /// Field 5 with tag 42, which is (5 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FriendInfo> _repeated_applyFriendList_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.FriendInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FriendInfo> applyFriendList_ = new pbc::RepeatedField<global::ProtoMessage.FriendInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FriendInfo> ApplyFriendList {
      get { return applyFriendList_; }
    }

    /// <summary>Field number for the "giftingLoveFriendList" field.</summary>
    public const int GiftingLoveFriendListFieldNumber = 6;
    /// <summary>
    /// Field 6 with tag 50, which is (6 &lt;&lt; 3) | 2, so these ids are written packed in one
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_giftingLoveFriendList_codec
        = pb::FieldCodec.ForInt64(50);
    private readonly pbc::RepeatedField<long> giftingLoveFriendList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> GiftingLoveFriendList {
      get { return giftingLoveFriendList_; }
    }

    /// <summary>Field number for the "giftedLoveFriendList" field.</summary>
    public const int GiftedLoveFriendListFieldNumber = 7;
    /// <summary>
    /// Field 7 with tag 58, which is (7 &lt;&lt; 3) | 2, likewise packed.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_giftedLoveFriendList_codec
        = pb::FieldCodec.ForInt64(58);
    private readonly pbc::RepeatedField<long> giftedLoveFriendList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> GiftedLoveFriendList {
      get { return giftedLoveFriendList_; }
    }

    /// <summary>Field number for the "acquiredLoveFriendList" field.</summary>
    public const int AcquiredLoveFriendListFieldNumber = 8;
    /// <summary>
    /// Field 8 with tag 66, which is (8 &lt;&lt; 3) | 2, likewise packed.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_acquiredLoveFriendList_codec
        = pb::FieldCodec.ForInt64(66);
    private readonly pbc::RepeatedField<long> acquiredLoveFriendList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> AcquiredLoveFriendList {
      get { return acquiredLoveFriendList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_ShowInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ShowInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared one at a time in field order; the first unequal list returns false,
      // and each comparison is order-sensitive.
      if(!chatList_.Equals(other.chatList_)) return false;
      if(!friendList_.Equals(other.friendList_)) return false;
      if(!blackList_.Equals(other.blackList_)) return false;
      if(!applyFriendList_.Equals(other.applyFriendList_)) return false;
      if(!giftingLoveFriendList_.Equals(other.giftingLoveFriendList_)) return false;
      if(!giftedLoveFriendList_.Equals(other.giftedLoveFriendList_)) return false;
      if(!acquiredLoveFriendList_.Equals(other.acquiredLoveFriendList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // All seven list hashes are XORed in, empty ones included, starting from 1.
      hash ^= chatList_.GetHashCode();
      hash ^= friendList_.GetHashCode();
      hash ^= blackList_.GetHashCode();
      hash ^= applyFriendList_.GetHashCode();
      hash ^= giftingLoveFriendList_.GetHashCode();
      hash ^= giftedLoveFriendList_.GetHashCode();
      hash ^= acquiredLoveFriendList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in ascending field-number order; an empty list contributes no bytes, so
      // a response with every list empty serializes to nothing.
      chatList_.WriteTo(output, _repeated_chatList_codec);
      friendList_.WriteTo(output, _repeated_friendList_codec);
      blackList_.WriteTo(output, _repeated_blackList_codec);
      applyFriendList_.WriteTo(output, _repeated_applyFriendList_codec);
      giftingLoveFriendList_.WriteTo(output, _repeated_giftingLoveFriendList_codec);
      giftedLoveFriendList_.WriteTo(output, _repeated_giftedLoveFriendList_codec);
      acquiredLoveFriendList_.WriteTo(output, _repeated_acquiredLoveFriendList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the seven list sizes. Worked example: a field-6 list [5] costs 1 tag + 1 length + 1
      // value = 3 bytes.
      size += chatList_.CalculateSize(_repeated_chatList_codec);
      size += friendList_.CalculateSize(_repeated_friendList_codec);
      size += blackList_.CalculateSize(_repeated_blackList_codec);
      size += applyFriendList_.CalculateSize(_repeated_applyFriendList_codec);
      size += giftingLoveFriendList_.CalculateSize(_repeated_giftingLoveFriendList_codec);
      size += giftedLoveFriendList_.CalculateSize(_repeated_giftedLoveFriendList_codec);
      size += acquiredLoveFriendList_.CalculateSize(_repeated_acquiredLoveFriendList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ShowInfoMessage other) {
      if (other == null) {
        return;
      }
      // Appends each of the source's lists to the matching local list; no list is cleared first.
      chatList_.Add(other.chatList_);
      friendList_.Add(other.friendList_);
      blackList_.Add(other.blackList_);
      applyFriendList_.Add(other.applyFriendList_);
      giftingLoveFriendList_.Add(other.giftingLoveFriendList_);
      giftedLoveFriendList_.Add(other.giftedLoveFriendList_);
      acquiredLoveFriendList_.Add(other.acquiredLoveFriendList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Dispatches on the full tag. No case exists for field number 3, so data under tag 26 or
        // 24 falls to the default branch and is skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            chatList_.AddEntriesFrom(input, _repeated_chatList_codec);
            break;
          }
          case 18: {
            friendList_.AddEntriesFrom(input, _repeated_friendList_codec);
            break;
          }
          case 34: {
            blackList_.AddEntriesFrom(input, _repeated_blackList_codec);
            break;
          }
          case 42: {
            applyFriendList_.AddEntriesFrom(input, _repeated_applyFriendList_codec);
            break;
          }
          // Field 6 is accepted both packed (tag 50) and unpacked (tag 48, which is (6 << 3) | 0).
          case 50:
          case 48: {
            giftingLoveFriendList_.AddEntriesFrom(input, _repeated_giftingLoveFriendList_codec);
            break;
          }
          // Field 7 is accepted packed (tag 58) or unpacked (tag 56).
          case 58:
          case 56: {
            giftedLoveFriendList_.AddEntriesFrom(input, _repeated_giftedLoveFriendList_codec);
            break;
          }
          // Field 8 is accepted packed (tag 66) or unpacked (tag 64).
          case 66:
          case 64: {
            acquiredLoveFriendList_.AddEntriesFrom(input, _repeated_acquiredLoveFriendList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LookNotOinlineChatMessage : pb::IMessage<Req_CS_LookNotOinlineChatMessage> {
    /// <summary>
    /// A request with a single long FriendId in field 1, written with tag 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LookNotOinlineChatMessage> _parser = new pb::MessageParser<Req_CS_LookNotOinlineChatMessage>(() => new Req_CS_LookNotOinlineChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LookNotOinlineChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LookNotOinlineChatMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LookNotOinlineChatMessage(Req_CS_LookNotOinlineChatMessage other) : this() {
      // A single value field, so assignment is a full copy.
      friendId_ = other.friendId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LookNotOinlineChatMessage Clone() {
      return new Req_CS_LookNotOinlineChatMessage(this);
    }

    /// <summary>Field number for the "friendId" field.</summary>
    public const int FriendIdFieldNumber = 1;
    /// <summary>
    /// Field 1; an id of 0 is not written and reads back as 0.
    /// </summary>
    private long friendId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FriendId {
      get { return friendId_; }
      set {
        friendId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LookNotOinlineChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LookNotOinlineChatMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The single field decides equality.
      if (FriendId != other.FriendId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero FriendId leaves the hash at 1.
      if (FriendId != 0L) hash ^= FriendId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 8 and the id as a varint, or nothing when it is 0.
      if (FriendId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(FriendId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendId != 0L) {
        // Worked example: FriendId 1 costs 1 + 1 = 2 bytes; a negative id costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FriendId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LookNotOinlineChatMessage other) {
      if (other == null) {
        return;
      }
      // A zero source id never overwrites a local one.
      if (other.FriendId != 0L) {
        FriendId = other.FriendId;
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
          // The last tag-8 value read wins; other tags are skipped.
          case 8: {
            FriendId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_LookNotOinlineChatMessage : pb::IMessage<Res_SC_LookNotOinlineChatMessage> {
    /// <summary>
    /// Carries no fields; an instance serializes to zero bytes and skips every tag it reads.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_LookNotOinlineChatMessage> _parser = new pb::MessageParser<Res_SC_LookNotOinlineChatMessage>(() => new Res_SC_LookNotOinlineChatMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_LookNotOinlineChatMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 16 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LookNotOinlineChatMessage() {
    }

    /// <summary>
    /// Nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LookNotOinlineChatMessage(Res_SC_LookNotOinlineChatMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LookNotOinlineChatMessage Clone() {
      return new Res_SC_LookNotOinlineChatMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_LookNotOinlineChatMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_LookNotOinlineChatMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, matching a size of 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_LookNotOinlineChatMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every incoming tag is consumed and discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_ApplyFriendsMessage : pb::IMessage<Req_CS_ApplyFriendsMessage> {
    /// <summary>
    /// Carries no fields; all instances are equal, hash to 1 and serialize to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ApplyFriendsMessage> _parser = new pb::MessageParser<Req_CS_ApplyFriendsMessage>(() => new Req_CS_ApplyFriendsMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ApplyFriendsMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 17 of the file descriptor's message list.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ApplyFriendsMessage() {
    }

    /// <summary>
    /// Nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ApplyFriendsMessage(Req_CS_ApplyFriendsMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ApplyFriendsMessage Clone() {
      return new Req_CS_ApplyFriendsMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ApplyFriendsMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ApplyFriendsMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality reduces to both being non-null.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, consistent with CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ApplyFriendsMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_HandleLoveMessage : pb::IMessage<Res_SC_HandleLoveMessage> {
    /// <summary>
    /// A response with an int Oper (field 1, tag 8) and a packed list of long role ids (field 2,
    /// tag 18).
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_HandleLoveMessage> _parser = new pb::MessageParser<Res_SC_HandleLoveMessage>(() => new Res_SC_HandleLoveMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_HandleLoveMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 24 of the file descriptor's message list, so the descriptor resolves to that
      // position, not to the one after the previous class's entry 17.
      get { return global::ProtoMessage.FriendMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleLoveMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleLoveMessage(Res_SC_HandleLoveMessage other) : this() {
      // Oper is copied by value and the id list is cloned, so the copy shares nothing with the
      // source.
      oper_ = other.oper_;
      friendRoleIDs_ = other.friendRoleIDs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleLoveMessage Clone() {
      return new Res_SC_HandleLoveMessage(this);
    }

    /// <summary>Field number for the "oper" field.</summary>
    public const int OperFieldNumber = 1;
    /// <summary>
    /// Field 1, an int; zero is omitted from the output.
    /// </summary>
    private int oper_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Oper {
      get { return oper_; }
      set {
        oper_ = value;
      }
    }

    /// <summary>Field number for the "friendRoleIDs" field.</summary>
    public const int FriendRoleIDsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so the id list is written packed: one tag, the byte length,
    /// then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_friendRoleIDs_codec
        = pb::FieldCodec.ForInt64(18);
    private readonly pbc::RepeatedField<long> friendRoleIDs_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> FriendRoleIDs {
      get { return friendRoleIDs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_HandleLoveMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_HandleLoveMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both Oper and the ordered id list have to match.
      if (Oper != other.Oper) return false;
      if(!friendRoleIDs_.Equals(other.friendRoleIDs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Oper is skipped, but the list hash is always mixed in, even for an empty list.
      if (Oper != 0) hash ^= Oper.GetHashCode();
      hash ^= friendRoleIDs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Oper goes first, keeping field order; an empty id list then writes nothing.
      if (Oper != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Oper);
      }
      friendRoleIDs_.WriteTo(output, _repeated_friendRoleIDs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Oper != 0) {
        // Worked example: Oper 2 with ids [7] gives (1 + 1) + (1 + 1 + 1) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Oper);
      }
      size += friendRoleIDs_.CalculateSize(_repeated_friendRoleIDs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_HandleLoveMessage other) {
      if (other == null) {
        return;
      }
      // A nonzero Oper overwrites the local one; the ids are then appended rather than replaced.
      if (other.Oper != 0) {
        Oper = other.Oper;
      }
      friendRoleIDs_.Add(other.friendRoleIDs_);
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
            Oper = input.ReadInt32();
            break;
          }
          // Field 2 is accepted packed (tag 18) or as individual varints (tag 16, which is (2 <<
          // 3) | 0); both forms append to the same list.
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
