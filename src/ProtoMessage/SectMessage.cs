#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class PositionBean : pb::IMessage<PositionBean> {
    /// <summary>
    /// PositionBean pairs one int PositionID with a list of long role IDs. The shared parser's
    /// factory only creates an empty instance, so every parse, whether from bytes or a stream, ends
    /// in the tag switch of MergeFrom(CodedInputStream) at the bottom of this class.
    /// </summary>
    private static readonly pb::MessageParser<PositionBean> _parser = new pb::MessageParser<PositionBean>(() => new PositionBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PositionBean> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 2 of the file descriptor's message list. The index must match this message's
    /// position in SectMessageReflection, because reflection and the JSON text from ToString read
    /// field names and numbers through it; a wrong index would describe a different message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds only an IMessage reaches the same static
    /// descriptor without knowing the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PositionBean() {
    }

    /// <summary>
    /// The ID is an int and is copied by value. The role list is cloned rather than shared, so
    /// adding or removing IDs on the copy leaves the source's RoleIDs unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PositionBean(PositionBean other) : this() {
      positionID_ = other.positionID_;
      roleIDs_ = other.roleIDs_.Clone();
    }

    /// <summary>
    /// Delegates to the copy constructor, so the clone gets its own role list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PositionBean Clone() {
      return new PositionBean(this);
    }

    /// <summary>Field number for the "positionID" field.</summary>
    public const int PositionIDFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not set" value: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip it.
    /// </summary>
    private int positionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionID {
      get { return positionID_; }
      set {
        positionID_ = value;
      }
    }

    /// <summary>Field number for the "roleIDs" field.</summary>
    public const int RoleIDsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (18 = 2 &lt;&lt; 3 | 2), which makes the list packed: all
    /// IDs go out as one length-prefixed block of varints instead of one tag per ID.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roleIDs_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the list in place; it is never null,
    /// and an empty list means no role IDs.
    /// </summary>
    private readonly pbc::RepeatedField<long> roleIDs_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoleIDs {
      get { return roleIDs_; }
    }

    /// <summary>
    /// The `as` cast yields null for any object that is not a PositionBean, and the typed overload
    /// then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PositionBean);
    }

    /// <summary>
    /// Null gives false and the same instance gives true before any field is read; otherwise the ID
    /// and then the role list must both match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PositionBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PositionID != other.PositionID) return false;
      // RepeatedField equality compares count and then each element in order, so [1, 2] and [2, 1]
      // are not equal.
      if(!roleIDs_.Equals(other.roleIDs_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each field's hash. With PositionID 7 the first step gives 1 ^ 7 = 6,
    /// since int.GetHashCode returns the value itself, and the list's hash is XORed in after that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero ID is left out; two messages with ID 0 are equal and still hash alike, so Equals
      // and GetHashCode stay consistent.
      if (PositionID != 0) hash ^= PositionID.GetHashCode();
      hash ^= roleIDs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order. Tag 8 is field 1 as a varint (1 &lt;&lt; 3 | 0),
    /// and a zero ID writes nothing, so a message with ID 0 and no roles serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PositionID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PositionID);
      }
      // An empty list writes nothing; otherwise the codec writes tag 18, the block length and then
      // one varint per ID.
      roleIDs_.WriteTo(output, _repeated_roleIDs_codec);
    }

    /// <summary>
    /// Must give exactly the number of bytes WriteTo emits, because buffers are sized from it. With
    /// PositionID 300 the ID takes 1 tag byte plus a 2-byte varint, so 3; a negative ID takes 1 +
    /// 10, since negative int32 values are sign-extended to 64 bits on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PositionID != 0) {
        // The leading 1 is the tag size; a tag fits in one byte because the field number is at
        // most 15.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionID);
      }
      size += roleIDs_.CalculateSize(_repeated_roleIDs_codec);
      return size;
    }

    /// <summary>
    /// Copies every non-default field of other into this instance. A null argument is ignored
    /// rather than rejected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PositionBean other) {
      if (other == null) {
        return;
      }
      // Only a non-zero ID overwrites, so merging cannot reset PositionID back to 0.
      if (other.PositionID != 0) {
        PositionID = other.PositionID;
      }
      // Appends rather than replaces: merging roles [1, 2] into [3] leaves [3, 1, 2], and
      // duplicate IDs are kept.
      roleIDs_.Add(other.roleIDs_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A field seen more than once
    /// follows protobuf merge rules: the last scalar wins and list entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are skipped and not stored here, so writing the
            // message out again drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 occurs twice, the later value overwrites the earlier one.
            PositionID = input.ReadInt32();
            break;
          }
          // Accepts both packed (18) and unpacked (16 = field 2 as a varint) encodings of the
          // list, as protobuf readers must; each occurrence appends to whatever the list already
          // holds.
          case 18:
          case 16: {
            roleIDs_.AddEntriesFrom(input, _repeated_roleIDs_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class requestBean : pb::IMessage<requestBean> {
    /// <summary>
    /// requestBean carries a role ID, a name, a level and a timestamp on field numbers 1, 2, 4 and
    /// 5; those numbers, not the property order, define the wire layout.
    /// </summary>
    private static readonly pb::MessageParser<requestBean> _parser = new pb::MessageParser<requestBean>(() => new requestBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<requestBean> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 3 of SectMessageReflection's message list; it must stay aligned with this class for
    /// reflection and ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public requestBean() {
    }

    /// <summary>
    /// Every field is a value type or a string. Strings are immutable, so sharing the reference
    /// cannot let one copy change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public requestBean(requestBean other) : this() {
      roleID_ = other.roleID_;
      name_ = other.name_;
      level_ = other.level_;
      timestamp_ = other.timestamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public requestBean Clone() {
      return new requestBean(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// A role ID of 0L counts as absent and is never written.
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
    /// <summary>
    /// Starts as the empty string rather than null, which is why the Length checks in the methods
    /// below never meet a null reference.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with an exception from ProtoPreconditions.CheckNotNull; assign "" to
        // clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    /// <summary>
    /// Field number 4 gives wire tag 32 (4 &lt;&lt; 3 | 0) in WriteTo and the parse switch.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 5;
    /// <summary>
    /// Stored as a plain long; this class neither interprets nor checks its unit or range.
    /// </summary>
    private long timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as requestBean);
    }

    /// <summary>
    /// Fields are compared in field-number order; the string comparison is ordinal and
    /// case-sensitive.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(requestBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Timestamp != other.Timestamp) return false;
      return true;
    }

    /// <summary>
    /// Each non-default field is XORed into a start value of 1. RoleID 5 and Level 2 give 1 ^ 5 = 4
    /// and then 4 ^ 2 = 6, since long.GetHashCode of a small positive value equals the value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // An empty name is skipped so that "" hashes the same as a fresh message.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18, 32 and 40 combine field numbers 1, 2, 4 and 5 with their wire types: varint for
    /// the numbers, length-delimited (type 2) for the name. Default-valued fields are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      // The name is written as a length prefix followed by its UTF-8 bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (Timestamp != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Timestamp);
      }
    }

    /// <summary>
    /// ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Name "abc" adds 1 + 1 +
    /// 3 = 5. A negative RoleID or Timestamp costs 1 + 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      return size;
    }

    /// <summary>
    /// Only non-default fields of other overwrite this one, so a merge can never clear RoleID,
    /// Name, Level or Timestamp back to their defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(requestBean other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
    }

    /// <summary>
    /// ReadString decodes UTF-8 and goes through the Name setter, so the stored name is never null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown fields, including any field number this class does not list, are skipped
          // without being kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            Timestamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_WA_AddContributionMessage : pb::IMessage<Req_WA_AddContributionMessage> {
    /// <summary>
    /// Req_WA_AddContributionMessage holds a single int Value on field 1; a zero Value makes the
    /// whole message serialize to no bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_WA_AddContributionMessage> _parser = new pb::MessageParser<Req_WA_AddContributionMessage>(() => new Req_WA_AddContributionMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_WA_AddContributionMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 4 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_AddContributionMessage() {
    }

    /// <summary>
    /// Copies the one int; nothing is shared between the instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_AddContributionMessage(Req_WA_AddContributionMessage other) : this() {
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_AddContributionMessage Clone() {
      return new Req_WA_AddContributionMessage(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as absent by every method below.
    /// </summary>
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_WA_AddContributionMessage);
    }

    /// <summary>
    /// Returns true for the same instance, false for null, and otherwise compares Value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WA_AddContributionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return true;
    }

    /// <summary>
    /// With Value 3 the result is 1 ^ 3 = 2; with Value 0 it stays 1, the same as an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint; Value 0 writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
    }

    /// <summary>
    /// Value 100 costs 1 + 1 = 2 bytes, Value 200 costs 1 + 2 = 3, and any negative Value costs 1 +
    /// 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    /// <summary>
    /// Overwrites Value only when other's is non-zero; a null other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_WA_AddContributionMessage other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    /// <summary>
    /// A repeated field 1 in the input keeps the last value read.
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
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_AddContributionMessage : pb::IMessage<Req_AW_AddContributionMessage> {
    /// <summary>
    /// Req_AW_AddContributionMessage has the same single int field 1 as
    /// Req_WA_AddContributionMessage, so the bytes of one parse as the other; only the class and
    /// its descriptor entry differ.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_AddContributionMessage> _parser = new pb::MessageParser<Req_AW_AddContributionMessage>(() => new Req_AW_AddContributionMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_AddContributionMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 5 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_AddContributionMessage() {
    }

    /// <summary>
    /// Copies the single int; instances share nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_AddContributionMessage(Req_AW_AddContributionMessage other) : this() {
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_AddContributionMessage Clone() {
      return new Req_AW_AddContributionMessage(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_AddContributionMessage);
    }

    /// <summary>
    /// Null gives false and the same instance gives true; otherwise the Values are compared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_AddContributionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return true;
    }

    /// <summary>
    /// Zero Value leaves the hash at 1; Value 4 gives 1 ^ 4 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written for Value 0, so the receiver sees 0 either way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
    }

    /// <summary>
    /// Must agree with WriteTo: tag byte plus varint length, or 0 when Value is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    /// <summary>
    /// A zero Value in other never overwrites a non-zero Value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_AddContributionMessage other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    /// <summary>
    /// Each tag-8 field replaces Value; every other tag is skipped.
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
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_AddContributionMessage : pb::IMessage<Res_SC_AddContributionMessage> {
    /// <summary>
    /// Res_SC_AddContributionMessage carries one int AddValue on field 1, with the same wire layout
    /// as the two contribution requests above it.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_AddContributionMessage> _parser = new pb::MessageParser<Res_SC_AddContributionMessage>(() => new Res_SC_AddContributionMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_AddContributionMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 6 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddContributionMessage() {
    }

    /// <summary>
    /// Copies the int; the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddContributionMessage(Res_SC_AddContributionMessage other) : this() {
      addValue_ = other.addValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AddContributionMessage Clone() {
      return new Res_SC_AddContributionMessage(this);
    }

    /// <summary>Field number for the "addValue" field.</summary>
    public const int AddValueFieldNumber = 1;
    private int addValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddValue {
      get { return addValue_; }
      set {
        addValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_AddContributionMessage);
    }

    /// <summary>
    /// Compares AddValue after the null and same-instance checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_AddContributionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AddValue != other.AddValue) return false;
      return true;
    }

    /// <summary>
    /// AddValue -1 gives 1 ^ -1 = -2, since int.GetHashCode returns the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AddValue != 0) hash ^= AddValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries AddValue; zero is omitted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AddValue != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AddValue);
      }
    }

    /// <summary>
    /// Returns 0 for AddValue 0, which matches WriteTo writing nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AddValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddValue);
      }
      return size;
    }

    /// <summary>
    /// A null or zero-valued other leaves AddValue as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_AddContributionMessage other) {
      if (other == null) {
        return;
      }
      if (other.AddValue != 0) {
        AddValue = other.AddValue;
      }
    }

    /// <summary>
    /// Reads AddValue from every tag-8 field and keeps the last one.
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
            AddValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_CreateSectMessage : pb::IMessage<Req_CS_CreateSectMessage> {
    /// <summary>
    /// Req_CS_CreateSectMessage holds three strings, SectName, Location and Announcement, on fields
    /// 1, 2 and 3; an empty string counts as absent and is not written.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_CreateSectMessage> _parser = new pb::MessageParser<Req_CS_CreateSectMessage>(() => new Req_CS_CreateSectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_CreateSectMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 7 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateSectMessage() {
    }

    /// <summary>
    /// All three fields are immutable strings, so assigning the references gives an independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateSectMessage(Req_CS_CreateSectMessage other) : this() {
      sectName_ = other.sectName_;
      location_ = other.location_;
      announcement_ = other.announcement_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateSectMessage Clone() {
      return new Req_CS_CreateSectMessage(this);
    }

    /// <summary>Field number for the "sectName" field.</summary>
    public const int SectNameFieldNumber = 1;
    /// <summary>
    /// Defaults to "" so that Length checks work without null tests.
    /// </summary>
    private string sectName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SectName {
      get { return sectName_; }
      set {
        // Null throws; the empty string is the way to clear the name.
        sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private string location_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Location {
      get { return location_; }
      set {
        // Same null rule as SectName; the value's content is not checked here.
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "announcement" field.</summary>
    public const int AnnouncementFieldNumber = 3;
    private string announcement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announcement {
      get { return announcement_; }
      set {
        // Same null rule; the value's length is not limited here.
        announcement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_CreateSectMessage);
    }

    /// <summary>
    /// Ordinal string comparisons in field order; any difference returns false at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_CreateSectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectName != other.SectName) return false;
      if (Location != other.Location) return false;
      if (Announcement != other.Announcement) return false;
      return true;
    }

    /// <summary>
    /// Each non-empty string's hash is XORed in. Two fields with the same text cancel each other
    /// out, so equal hashes do not imply equal messages; Equals decides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectName.Length != 0) hash ^= SectName.GetHashCode();
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      if (Announcement.Length != 0) hash ^= Announcement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 18 and 26 are fields 1, 2 and 3, each with wire type 2 (length-delimited).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SectName);
      }
      if (Location.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Location);
      }
      if (Announcement.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Announcement);
      }
    }

    /// <summary>
    /// Each non-empty string costs 1 tag byte, its length varint and its UTF-8 bytes: an 8-byte
    /// UTF-8 name adds 1 + 1 + 8 = 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
      }
      if (Location.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      if (Announcement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announcement);
      }
      return size;
    }

    /// <summary>
    /// Only non-empty strings of other overwrite, so a merge cannot blank out a field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_CreateSectMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectName.Length != 0) {
        SectName = other.SectName;
      }
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
      if (other.Announcement.Length != 0) {
        Announcement = other.Announcement;
      }
    }

    /// <summary>
    /// Each string is read through its setter, which also rules out null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            SectName = input.ReadString();
            break;
          }
          case 18: {
            Location = input.ReadString();
            break;
          }
          case 26: {
            Announcement = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ChangeSectNameMessage : pb::IMessage<Req_CS_ChangeSectNameMessage> {
    /// <summary>
    /// Req_CS_ChangeSectNameMessage combines a long SectID, a string SectName and a bool Pay on
    /// fields 1, 2 and 3.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChangeSectNameMessage> _parser = new pb::MessageParser<Req_CS_ChangeSectNameMessage>(() => new Req_CS_ChangeSectNameMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChangeSectNameMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 8 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeSectNameMessage() {
    }

    /// <summary>
    /// Copies the long, the string reference and the bool; the string is immutable, so the copies
    /// stay independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeSectNameMessage(Req_CS_ChangeSectNameMessage other) : this() {
      sectID_ = other.sectID_;
      sectName_ = other.sectName_;
      pay_ = other.pay_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeSectNameMessage Clone() {
      return new Req_CS_ChangeSectNameMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    /// <summary>
    /// SectID 0L is treated as absent and not written.
    /// </summary>
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "sectName" field.</summary>
    public const int SectNameFieldNumber = 2;
    private string sectName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SectName {
      get { return sectName_; }
      set {
        sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pay" field.</summary>
    public const int PayFieldNumber = 3;
    /// <summary>
    /// False is the default and is never written, so a receiver cannot tell "false" from "not
    /// sent".
    /// </summary>
    private bool pay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Pay {
      get { return pay_; }
      set {
        pay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChangeSectNameMessage);
    }

    /// <summary>
    /// Compares SectID, then SectName by ordinal value, then Pay.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChangeSectNameMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (SectName != other.SectName) return false;
      if (Pay != other.Pay) return false;
      return true;
    }

    /// <summary>
    /// Pay true XORs in bool's hash, which is 1; SectID 0, empty name and Pay true give 1 ^ 1 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (SectName.Length != 0) hash ^= SectName.GetHashCode();
      if (Pay != false) hash ^= Pay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 24 is field 3 as a varint (3 &lt;&lt; 3 | 0), the encoding used for bool.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (SectName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SectName);
      }
      if (Pay != false) {
        output.WriteRawTag(24);
        output.WriteBool(Pay);
      }
    }

    /// <summary>
    /// A true Pay always costs exactly 1 tag byte plus 1 value byte, which is why it needs no size
    /// call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (SectName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
      }
      if (Pay != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Pay can move only from false to true through a merge, because a false Pay in other is
    /// skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChangeSectNameMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.SectName.Length != 0) {
        SectName = other.SectName;
      }
      if (other.Pay != false) {
        Pay = other.Pay;
      }
    }

    /// <summary>
    /// Tag 24 sets Pay from ReadBool, and a later occurrence overwrites an earlier one.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            SectName = input.ReadString();
            break;
          }
          case 24: {
            Pay = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_RecruitMessage : pb::IMessage<Req_CS_RecruitMessage> {
    /// <summary>
    /// Req_CS_RecruitMessage pairs a long SectID with a RecruitContent string on fields 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_RecruitMessage> _parser = new pb::MessageParser<Req_CS_RecruitMessage>(() => new Req_CS_RecruitMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RecruitMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 9 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecruitMessage() {
    }

    /// <summary>
    /// Both fields are copied by assignment; the string is immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecruitMessage(Req_CS_RecruitMessage other) : this() {
      sectID_ = other.sectID_;
      recruitContent_ = other.recruitContent_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RecruitMessage Clone() {
      return new Req_CS_RecruitMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "recruitContent" field.</summary>
    public const int RecruitContentFieldNumber = 2;
    /// <summary>
    /// Starts empty, so every method below can test Length directly.
    /// </summary>
    private string recruitContent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecruitContent {
      get { return recruitContent_; }
      set {
        // Null throws; the content is otherwise stored as given.
        recruitContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RecruitMessage);
    }

    /// <summary>
    /// Compares SectID and then the text, ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RecruitMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (RecruitContent != other.RecruitContent) return false;
      return true;
    }

    /// <summary>
    /// SectID 9 and empty content give 1 ^ 9 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (RecruitContent.Length != 0) hash ^= RecruitContent.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 for the varint SectID and tag 18 for the length-delimited text, each only when
    /// non-default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (RecruitContent.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RecruitContent);
      }
    }

    /// <summary>
    /// SectID 1000 costs 1 + 2 bytes (1000 needs 10 bits, two 7-bit groups); the text adds 1 +
    /// length prefix + UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (RecruitContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RecruitContent);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this one; defaults never do.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_RecruitMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.RecruitContent.Length != 0) {
        RecruitContent = other.RecruitContent;
      }
    }

    /// <summary>
    /// Unknown tags are skipped; repeated known tags keep the last value.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            RecruitContent = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_UpdateLocationMessage : pb::IMessage<Req_CS_UpdateLocationMessage> {
    /// <summary>
    /// Req_CS_UpdateLocationMessage carries a long SectID and a Location string on fields 1 and 2,
    /// the same layout as Res_SC_UpdateLocationMessage further down.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_UpdateLocationMessage> _parser = new pb::MessageParser<Req_CS_UpdateLocationMessage>(() => new Req_CS_UpdateLocationMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_UpdateLocationMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 10 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpdateLocationMessage() {
    }

    /// <summary>
    /// Copies both fields; no list or nested message is involved.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpdateLocationMessage(Req_CS_UpdateLocationMessage other) : this() {
      sectID_ = other.sectID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpdateLocationMessage Clone() {
      return new Req_CS_UpdateLocationMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    /// <summary>
    /// Defaults to "" and never holds null.
    /// </summary>
    private string location_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Location {
      get { return location_; }
      set {
        // Null throws; an empty string is written as nothing.
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_UpdateLocationMessage);
    }

    /// <summary>
    /// Compares SectID, then Location by ordinal value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_UpdateLocationMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    /// <summary>
    /// SectID 3 and an empty Location give 1 ^ 3 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 18 follow field-number order; default values are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (Location.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Location);
      }
    }

    /// <summary>
    /// A SectID of 10000000000 needs 34 bits, so its varint takes 5 bytes plus 1 tag byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (Location.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      return size;
    }

    /// <summary>
    /// A zero SectID or empty Location in other leaves the current values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_UpdateLocationMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
    }

    /// <summary>
    /// The last tag-8 or tag-18 value wins if a field repeats.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            Location = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_UpdateLocationMessage : pb::IMessage<Res_SC_UpdateLocationMessage> {
    /// <summary>
    /// Res_SC_UpdateLocationMessage mirrors Req_CS_UpdateLocationMessage field for field, so bytes
    /// from either class parse as the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_UpdateLocationMessage> _parser = new pb::MessageParser<Res_SC_UpdateLocationMessage>(() => new Res_SC_UpdateLocationMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_UpdateLocationMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 11 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpdateLocationMessage() {
    }

    /// <summary>
    /// Copies the long and the immutable string reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpdateLocationMessage(Res_SC_UpdateLocationMessage other) : this() {
      sectID_ = other.sectID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpdateLocationMessage Clone() {
      return new Res_SC_UpdateLocationMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    /// <summary>
    /// Empty by default; never null thanks to the setter check.
    /// </summary>
    private string location_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Location {
      get { return location_; }
      set {
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_UpdateLocationMessage);
    }

    /// <summary>
    /// Field-by-field comparison after the null and identity checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_UpdateLocationMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields contribute; an empty instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes SectID with tag 8 and Location with tag 18 when they are non-default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (Location.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Location);
      }
    }

    /// <summary>
    /// Must match WriteTo; an empty instance has size 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (Location.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default fields from other; a null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_UpdateLocationMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
    }

    /// <summary>
    /// Reads SectID from tag 8 and Location from tag 18; other tags are skipped.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            Location = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SearchSectMessage : pb::IMessage<Req_CS_SearchSectMessage> {
    /// <summary>
    /// Req_CS_SearchSectMessage carries one InputStr string on field 1 and serializes to nothing
    /// when the string is empty.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SearchSectMessage> _parser = new pb::MessageParser<Req_CS_SearchSectMessage>(() => new Req_CS_SearchSectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SearchSectMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 12 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchSectMessage() {
    }

    /// <summary>
    /// The string reference is shared, which is harmless because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchSectMessage(Req_CS_SearchSectMessage other) : this() {
      inputStr_ = other.inputStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SearchSectMessage Clone() {
      return new Req_CS_SearchSectMessage(this);
    }

    /// <summary>Field number for the "inputStr" field.</summary>
    public const int InputStrFieldNumber = 1;
    /// <summary>
    /// Defaults to "" so that the Length tests below need no null check.
    /// </summary>
    private string inputStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InputStr {
      get { return inputStr_; }
      set {
        // Null throws; the search text is not trimmed or validated here.
        inputStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SearchSectMessage);
    }

    /// <summary>
    /// Equal when both texts match ordinally, so "Abc" and "abc" differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SearchSectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InputStr != other.InputStr) return false;
      return true;
    }

    /// <summary>
    /// A non-empty text XORs its string hash into 1; an empty text leaves 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (InputStr.Length != 0) hash ^= InputStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InputStr.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(InputStr);
      }
    }

    /// <summary>
    /// Text "ab" costs 1 + 1 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InputStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InputStr);
      }
      return size;
    }

    /// <summary>
    /// An empty InputStr in other never clears this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SearchSectMessage other) {
      if (other == null) {
        return;
      }
      if (other.InputStr.Length != 0) {
        InputStr = other.InputStr;
      }
    }

    /// <summary>
    /// Every tag-10 field replaces InputStr, so the last one read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            InputStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_OpenSectMessage : pb::IMessage<Req_CS_OpenSectMessage> {
    /// <summary>
    /// Req_CS_OpenSectMessage has no fields: every instance carries the same content and serializes
    /// to zero bytes, so only its type has meaning.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_OpenSectMessage> _parser = new pb::MessageParser<Req_CS_OpenSectMessage>(() => new Req_CS_OpenSectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_OpenSectMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 13 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenSectMessage() {
    }

    /// <summary>
    /// Nothing to copy; the copy is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenSectMessage(Req_CS_OpenSectMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenSectMessage Clone() {
      return new Req_CS_OpenSectMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_OpenSectMessage);
    }

    /// <summary>
    /// Any two non-null instances are equal, because there are no fields to differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_OpenSectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1, matching the rule that all instances are equal.
    /// </summary>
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
    /// Writes nothing at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching the empty WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// No fields to merge; a null argument is ignored as in the other classes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_OpenSectMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still reads to the end of the input, skipping every field, so stray fields in the input are
    /// consumed and discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_OpenSectListMessage : pb::IMessage<Res_SC_OpenSectListMessage> {
    /// <summary>
    /// Res_SC_OpenSectListMessage carries a list of SectInfo messages on field 1; SectInfo's own
    /// layout is defined by its type.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_OpenSectListMessage> _parser = new pb::MessageParser<Res_SC_OpenSectListMessage>(() => new Res_SC_OpenSectListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_OpenSectListMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 14 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectListMessage() {
    }

    /// <summary>
    /// The list is cloned, so adding or removing entries on the copy does not affect the source
    /// list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectListMessage(Res_SC_OpenSectListMessage other) : this() {
      sectInfoes_ = other.sectInfoes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectListMessage Clone() {
      return new Res_SC_OpenSectListMessage(this);
    }

    /// <summary>Field number for the "sectInfoes" field.</summary>
    public const int SectInfoesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Message elements cannot be packed, so each SectInfo is
    /// written as its own tag, length and body, and parsed with SectInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SectInfo> _repeated_sectInfoes_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.SectInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change the list through the SectInfoes property.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.SectInfo> sectInfoes_ = new pbc::RepeatedField<global::ProtoMessage.SectInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SectInfo> SectInfoes {
      get { return sectInfoes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_OpenSectListMessage);
    }

    /// <summary>
    /// Equal when both lists hold equal SectInfo values in the same order and count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_OpenSectListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!sectInfoes_.Equals(other.sectInfoes_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is XORed into 1 even when the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= sectInfoes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes one tag-10 record per element, in list order; an empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      sectInfoes_.WriteTo(output, _repeated_sectInfoes_codec);
    }

    /// <summary>
    /// Sums, for every element, the tag byte, the length prefix and the element's own size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += sectInfoes_.CalculateSize(_repeated_sectInfoes_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the current ones; it does not replace or de-duplicate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_OpenSectListMessage other) {
      if (other == null) {
        return;
      }
      sectInfoes_.Add(other.sectInfoes_);
    }

    /// <summary>
    /// Each tag-10 record parses one SectInfo and appends it, so records spread through the input
    /// still end up in a single list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            sectInfoes_.AddEntriesFrom(input, _repeated_sectInfoes_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_OpenSectInfoMessage : pb::IMessage<Res_SC_OpenSectInfoMessage> {
    /// <summary>
    /// Res_SC_OpenSectInfoMessage wraps a single optional SectInfo on field 1, where null means
    /// absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_OpenSectInfoMessage> _parser = new pb::MessageParser<Res_SC_OpenSectInfoMessage>(() => new Res_SC_OpenSectInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_OpenSectInfoMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 15 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectInfoMessage() {
    }

    /// <summary>
    /// The nested SectInfo is cloned when present and left null otherwise, so the copy never shares
    /// it with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectInfoMessage(Res_SC_OpenSectInfoMessage other) : this() {
      sectInfo_ = other.sectInfo_ != null ? other.sectInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenSectInfoMessage Clone() {
      return new Res_SC_OpenSectInfoMessage(this);
    }

    /// <summary>Field number for the "sectInfo" field.</summary>
    public const int SectInfoFieldNumber = 1;
    /// <summary>
    /// Null by default, unlike the string fields, because a nested message has no empty-string
    /// equivalent.
    /// </summary>
    private global::ProtoMessage.SectInfo sectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SectInfo SectInfo {
      get { return sectInfo_; }
      set {
        // No null check: assigning null removes the nested message, and WriteTo then writes
        // nothing for it.
        sectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_OpenSectInfoMessage);
    }

    /// <summary>
    /// object.Equals treats two nulls as equal and a null against a non-null as unequal before it
    /// calls SectInfo's Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_OpenSectInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SectInfo, other.SectInfo)) return false;
      return true;
    }

    /// <summary>
    /// The nested message's hash is used only when it is present; an absent one leaves 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (sectInfo_ != null) hash ^= SectInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 10 and then the nested message with its length prefix; a null field writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (sectInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SectInfo);
      }
    }

    /// <summary>
    /// ComputeMessageSize includes the length prefix and the nested message's own CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (sectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SectInfo);
      }
      return size;
    }

    /// <summary>
    /// Merges other's SectInfo into the existing one field by field instead of replacing it,
    /// creating an empty SectInfo first if this instance has none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_OpenSectInfoMessage other) {
      if (other == null) {
        return;
      }
      if (other.sectInfo_ != null) {
        if (sectInfo_ == null) {
          SectInfo = new global::ProtoMessage.SectInfo();
        }
        SectInfo.MergeFrom(other.SectInfo);
      }
    }

    /// <summary>
    /// Each tag-10 record is merged into the same SectInfo instance, so a nested message that
    /// arrives in several pieces combines into one instead of the last piece replacing the rest.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The empty instance is created only on first sight, which keeps values read from
            // earlier records.
            if (sectInfo_ == null) {
              SectInfo = new global::ProtoMessage.SectInfo();
            }
            input.ReadMessage(SectInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SectMemberListMessage : pb::IMessage<Req_CS_SectMemberListMessage> {
    /// <summary>
    /// Req_CS_SectMemberListMessage names one sect by a long SectID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SectMemberListMessage> _parser = new pb::MessageParser<Req_CS_SectMemberListMessage>(() => new Req_CS_SectMemberListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SectMemberListMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 16 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SectMemberListMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SectMemberListMessage(Req_CS_SectMemberListMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SectMemberListMessage Clone() {
      return new Req_CS_SectMemberListMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    /// <summary>
    /// 0L is treated as absent, so a message with SectID 0 serializes to zero bytes.
    /// </summary>
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SectMemberListMessage);
    }

    /// <summary>
    /// Compares SectID after the null and identity checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SectMemberListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// SectID 12 gives 1 ^ 12 = 13.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 with a varint SectID, omitted when 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// SectID 127 costs 1 + 1 bytes and SectID 128 costs 1 + 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// A zero SectID in other does not overwrite.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SectMemberListMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Later tag-8 values overwrite earlier ones.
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
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_SectMemberListMessage : pb::IMessage<Res_SC_SectMemberListMessage> {
    /// <summary>
    /// Res_SC_SectMemberListMessage carries a list of Member messages on field 1, with the same
    /// shape as Res_WC_SectOnlineListMessage.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_SectMemberListMessage> _parser = new pb::MessageParser<Res_SC_SectMemberListMessage>(() => new Res_SC_SectMemberListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_SectMemberListMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 17 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SectMemberListMessage() {
    }

    /// <summary>
    /// Clones the member list, so the copy's list can change without touching the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SectMemberListMessage(Res_SC_SectMemberListMessage other) : this() {
      member_ = other.member_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SectMemberListMessage Clone() {
      return new Res_SC_SectMemberListMessage(this);
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 1;
    /// <summary>
    /// Tag 10, length-delimited: each Member is written and parsed as a separate record through
    /// Member.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Member> _repeated_member_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.Member.Parser);
    /// <summary>
    /// Never null and has no setter; fill it through the Member property.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.Member> member_ = new pbc::RepeatedField<global::ProtoMessage.Member>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Member> Member {
      get { return member_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_SectMemberListMessage);
    }

    /// <summary>
    /// Order matters: the same members in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_SectMemberListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!member_.Equals(other.member_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is always XORed in, even for an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= member_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// One tag-10 record per member, in list order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      member_.WriteTo(output, _repeated_member_codec);
    }

    /// <summary>
    /// Adds up tag, length prefix and body size for every member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += member_.CalculateSize(_repeated_member_codec);
      return size;
    }

    /// <summary>
    /// Appends other's members; existing entries are kept and duplicates are allowed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_SectMemberListMessage other) {
      if (other == null) {
        return;
      }
      member_.Add(other.member_);
    }

    /// <summary>
    /// Every tag-10 record adds one Member to the end of the list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_RequestJoinMessage : pb::IMessage<Req_CS_RequestJoinMessage> {
    /// <summary>
    /// Req_CS_RequestJoinMessage names a sect by a long SectID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_RequestJoinMessage> _parser = new pb::MessageParser<Req_CS_RequestJoinMessage>(() => new Req_CS_RequestJoinMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RequestJoinMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 18 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RequestJoinMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RequestJoinMessage(Req_CS_RequestJoinMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RequestJoinMessage Clone() {
      return new Req_CS_RequestJoinMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RequestJoinMessage);
    }

    /// <summary>
    /// Equal exactly when the SectIDs match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RequestJoinMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// SectID 0 leaves the hash at 1, the same as any empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, written only for a non-zero SectID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// A negative SectID takes the full 10-byte varint plus its tag byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// A null or zero-SectID other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_RequestJoinMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Reads SectID from tag 8 and skips everything else.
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
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_RequestJoinMessage : pb::IMessage<Res_SC_RequestJoinMessage> {
    /// <summary>
    /// Res_SC_RequestJoinMessage has no fields; it serializes to zero bytes and all instances are
    /// equal.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_RequestJoinMessage> _parser = new pb::MessageParser<Res_SC_RequestJoinMessage>(() => new Res_SC_RequestJoinMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_RequestJoinMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 19 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RequestJoinMessage() {
    }

    /// <summary>
    /// No state to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RequestJoinMessage(Res_SC_RequestJoinMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RequestJoinMessage Clone() {
      return new Res_SC_RequestJoinMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_RequestJoinMessage);
    }

    /// <summary>
    /// Any non-null instance is equal to any other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_RequestJoinMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Constant 1, consistent with all instances being equal.
    /// </summary>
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
    /// Writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// No fields, so nothing is merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_RequestJoinMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Consumes the whole input and discards every field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_ChangeJoinTypeMessage : pb::IMessage<Req_CS_ChangeJoinTypeMessage> {
    /// <summary>
    /// Req_CS_ChangeJoinTypeMessage pairs a long SectID with an int JoinCondition on fields 1 and
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChangeJoinTypeMessage> _parser = new pb::MessageParser<Req_CS_ChangeJoinTypeMessage>(() => new Req_CS_ChangeJoinTypeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChangeJoinTypeMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 20 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeJoinTypeMessage() {
    }

    /// <summary>
    /// Both fields are value types and are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeJoinTypeMessage(Req_CS_ChangeJoinTypeMessage other) : this() {
      sectID_ = other.sectID_;
      joinCondition_ = other.joinCondition_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeJoinTypeMessage Clone() {
      return new Req_CS_ChangeJoinTypeMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "joinCondition" field.</summary>
    public const int JoinConditionFieldNumber = 2;
    /// <summary>
    /// The int is not checked against any set of allowed values here; 0 is the default and is never
    /// written.
    /// </summary>
    private int joinCondition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JoinCondition {
      get { return joinCondition_; }
      set {
        joinCondition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChangeJoinTypeMessage);
    }

    /// <summary>
    /// Compares SectID, then JoinCondition.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChangeJoinTypeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (JoinCondition != other.JoinCondition) return false;
      return true;
    }

    /// <summary>
    /// SectID 5 and JoinCondition 1 give 1 ^ 5 = 4, then 4 ^ 1 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (JoinCondition != 0) hash ^= JoinCondition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 16 is field 2 as a varint (2 &lt;&lt; 3 | 0).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (JoinCondition != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JoinCondition);
      }
    }

    /// <summary>
    /// A JoinCondition of 1 adds 1 + 1 bytes; a negative one adds 1 + 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (JoinCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JoinCondition);
      }
      return size;
    }

    /// <summary>
    /// A zero JoinCondition in other cannot reset a non-zero one here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChangeJoinTypeMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.JoinCondition != 0) {
        JoinCondition = other.JoinCondition;
      }
    }

    /// <summary>
    /// Tag 8 sets SectID and tag 16 sets JoinCondition; the last occurrence of each wins.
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
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            JoinCondition = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_uplevelMessage : pb::IMessage<Req_CS_uplevelMessage> {
    /// <summary>
    /// Req_CS_uplevelMessage carries one long SectID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_uplevelMessage> _parser = new pb::MessageParser<Req_CS_uplevelMessage>(() => new Req_CS_uplevelMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_uplevelMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 27 of SectMessageReflection's message list; the index is fixed by the message's
    /// position in that list, not by its place in this class listing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_uplevelMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_uplevelMessage(Req_CS_uplevelMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_uplevelMessage Clone() {
      return new Req_CS_uplevelMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_uplevelMessage);
    }

    /// <summary>
    /// Equal exactly when the SectIDs match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_uplevelMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 ^ SectID's hash, or 1 when SectID is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, omitted for SectID 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// One tag byte plus the varint length of SectID, or 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero SectID in other is taken.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_uplevelMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Reads tag 8 into SectID and skips other fields.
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
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_AnnouncementMessage : pb::IMessage<Req_CS_AnnouncementMessage> {
    /// <summary>
    /// Req_CS_AnnouncementMessage pairs a long SectID with an Announcement string on fields 1 and
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AnnouncementMessage> _parser = new pb::MessageParser<Req_CS_AnnouncementMessage>(() => new Req_CS_AnnouncementMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AnnouncementMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 28 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AnnouncementMessage() {
    }

    /// <summary>
    /// Copies the long and the immutable string reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AnnouncementMessage(Req_CS_AnnouncementMessage other) : this() {
      sectID_ = other.sectID_;
      announcement_ = other.announcement_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AnnouncementMessage Clone() {
      return new Req_CS_AnnouncementMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "announcement" field.</summary>
    public const int AnnouncementFieldNumber = 2;
    /// <summary>
    /// Starts as "" and never holds null.
    /// </summary>
    private string announcement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announcement {
      get { return announcement_; }
      set {
        // Null throws; the text's length and content are not checked here.
        announcement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AnnouncementMessage);
    }

    /// <summary>
    /// Compares SectID and then the text, ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AnnouncementMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (Announcement != other.Announcement) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields affect the hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (Announcement.Length != 0) hash ^= Announcement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 for SectID and tag 18 for the length-delimited text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (Announcement.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Announcement);
      }
    }

    /// <summary>
    /// A 200-byte UTF-8 announcement costs 1 tag byte, a 2-byte length prefix (200 exceeds 127) and
    /// 200 bytes: 203 in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (Announcement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announcement);
      }
      return size;
    }

    /// <summary>
    /// An empty Announcement in other leaves the current text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AnnouncementMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.Announcement.Length != 0) {
        Announcement = other.Announcement;
      }
    }

    /// <summary>
    /// Last value wins for both fields; unknown tags are skipped.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            Announcement = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ChangePositionMessage : pb::IMessage<Req_CS_ChangePositionMessage> {
    /// <summary>
    /// Req_CS_ChangePositionMessage holds a SectID and a TargetRoleID, both long, and an int
    /// NewPosition on fields 1 to 3.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChangePositionMessage> _parser = new pb::MessageParser<Req_CS_ChangePositionMessage>(() => new Req_CS_ChangePositionMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChangePositionMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 29 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePositionMessage() {
    }

    /// <summary>
    /// All three fields are value types and are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePositionMessage(Req_CS_ChangePositionMessage other) : this() {
      sectID_ = other.sectID_;
      targetRoleID_ = other.targetRoleID_;
      newPosition_ = other.newPosition_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePositionMessage Clone() {
      return new Req_CS_ChangePositionMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 2;
    /// <summary>
    /// Same zero-means-absent rule as SectID.
    /// </summary>
    private long targetRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    /// <summary>Field number for the "newPosition" field.</summary>
    public const int NewPositionFieldNumber = 3;
    /// <summary>
    /// Zero is the default and is never sent, so a receiver sees 0 whether it was set to 0 or left
    /// unset.
    /// </summary>
    private int newPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NewPosition {
      get { return newPosition_; }
      set {
        newPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChangePositionMessage);
    }

    /// <summary>
    /// Compares the three fields in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChangePositionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (TargetRoleID != other.TargetRoleID) return false;
      if (NewPosition != other.NewPosition) return false;
      return true;
    }

    /// <summary>
    /// If SectID and TargetRoleID hold the same value, their hashes cancel under XOR: both equal to
    /// 7 with NewPosition 0 give 1 ^ 7 ^ 7 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      if (NewPosition != 0) hash ^= NewPosition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3, all varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (TargetRoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleID);
      }
      if (NewPosition != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NewPosition);
      }
    }

    /// <summary>
    /// Each non-zero field adds 1 tag byte plus its varint length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (TargetRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      if (NewPosition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewPosition);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero values from other overwrite.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChangePositionMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
      if (other.NewPosition != 0) {
        NewPosition = other.NewPosition;
      }
    }

    /// <summary>
    /// Each known tag sets its field, with the last occurrence winning.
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
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetRoleID = input.ReadInt64();
            break;
          }
          case 24: {
            NewPosition = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_ChangePositionMessage : pb::IMessage<Res_SC_ChangePositionMessage> {
    /// <summary>
    /// Res_SC_ChangePositionMessage has no fields and serializes to zero bytes; only its type
    /// carries meaning.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_ChangePositionMessage> _parser = new pb::MessageParser<Res_SC_ChangePositionMessage>(() => new Res_SC_ChangePositionMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ChangePositionMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 30 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangePositionMessage() {
    }

    /// <summary>
    /// Nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangePositionMessage(Res_SC_ChangePositionMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangePositionMessage Clone() {
      return new Res_SC_ChangePositionMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_ChangePositionMessage);
    }

    /// <summary>
    /// All non-null instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ChangePositionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1.
    /// </summary>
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
    /// Writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Nothing to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ChangePositionMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Skips every field until the input ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_OpenTreasureBoxMessage : pb::IMessage<Req_CS_OpenTreasureBoxMessage> {
    /// <summary>
    /// Req_CS_OpenTreasureBoxMessage has no fields; any two instances are equal and each serializes
    /// to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_OpenTreasureBoxMessage> _parser = new pb::MessageParser<Req_CS_OpenTreasureBoxMessage>(() => new Req_CS_OpenTreasureBoxMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_OpenTreasureBoxMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 31 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenTreasureBoxMessage() {
    }

    /// <summary>
    /// No fields to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenTreasureBoxMessage(Req_CS_OpenTreasureBoxMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OpenTreasureBoxMessage Clone() {
      return new Req_CS_OpenTreasureBoxMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_OpenTreasureBoxMessage);
    }

    /// <summary>
    /// Returns true for any non-null argument.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_OpenTreasureBoxMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Constant, consistent with Equals.
    /// </summary>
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
    /// Writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// No fields; a null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_OpenTreasureBoxMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Reads and discards every field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_AW_OpenTreasureBoxMessage : pb::IMessage<Req_AW_OpenTreasureBoxMessage> {
    /// <summary>
    /// Req_AW_OpenTreasureBoxMessage carries an int Score on field 1 and a long SectID on field 2,
    /// the reverse of the classes where SectID is field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_OpenTreasureBoxMessage> _parser = new pb::MessageParser<Req_AW_OpenTreasureBoxMessage>(() => new Req_AW_OpenTreasureBoxMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_OpenTreasureBoxMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 32 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_OpenTreasureBoxMessage() {
    }

    /// <summary>
    /// Copies the int and the long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_OpenTreasureBoxMessage(Req_AW_OpenTreasureBoxMessage other) : this() {
      score_ = other.score_;
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_OpenTreasureBoxMessage Clone() {
      return new Req_AW_OpenTreasureBoxMessage(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 2;
    /// <summary>
    /// Field 2 here, so its tag is 16 rather than 8.
    /// </summary>
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_OpenTreasureBoxMessage);
    }

    /// <summary>
    /// Compares Score, then SectID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_OpenTreasureBoxMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// Score 2 and SectID 3 give 1 ^ 2 = 3, then 3 ^ 3 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Score goes under tag 8 and SectID under tag 16, in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      if (SectID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// Each non-zero field adds 1 tag byte plus its varint length; a negative Score adds 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// Zero values in other are skipped, so a merge cannot reset Score or SectID to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_OpenTreasureBoxMessage other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Tag 8 feeds Score and tag 16 feeds SectID; anything else is skipped.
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
            Score = input.ReadInt32();
            break;
          }
          case 16: {
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_OpenTreasureBoxMessage : pb::IMessage<Res_SC_OpenTreasureBoxMessage> {
    /// <summary>
    /// Res_SC_OpenTreasureBoxMessage carries one int Score on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_OpenTreasureBoxMessage> _parser = new pb::MessageParser<Res_SC_OpenTreasureBoxMessage>(() => new Res_SC_OpenTreasureBoxMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_OpenTreasureBoxMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 33 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenTreasureBoxMessage() {
    }

    /// <summary>
    /// Copies the single int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenTreasureBoxMessage(Res_SC_OpenTreasureBoxMessage other) : this() {
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_OpenTreasureBoxMessage Clone() {
      return new Res_SC_OpenTreasureBoxMessage(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_OpenTreasureBoxMessage);
    }

    /// <summary>
    /// Equal exactly when the Scores match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_OpenTreasureBoxMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      return true;
    }

    /// <summary>
    /// Score 10 gives 1 ^ 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, omitted for Score 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
    }

    /// <summary>
    /// Score 10 costs 2 bytes; Score 0 costs nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    /// <summary>
    /// A zero Score in other never overwrites.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_OpenTreasureBoxMessage other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
    }

    /// <summary>
    /// Reads Score from tag 8; the last value read wins.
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
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_DonateMessage : pb::IMessage<Req_CS_DonateMessage> {
    /// <summary>
    /// Req_CS_DonateMessage holds only a list of long equipment UIDs on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DonateMessage> _parser = new pb::MessageParser<Req_CS_DonateMessage>(() => new Req_CS_DonateMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DonateMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 34 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DonateMessage() {
    }

    /// <summary>
    /// Clones the UID list, so the copy and source lists change independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DonateMessage(Req_CS_DonateMessage other) : this() {
      equipmentUID_ = other.equipmentUID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DonateMessage Clone() {
      return new Req_CS_DonateMessage(this);
    }

    /// <summary>Field number for the "equipmentUID" field.</summary>
    public const int EquipmentUIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the UIDs are written packed in one length-prefixed
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_equipmentUID_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Never null and without a setter; add UIDs through the EquipmentUID property.
    /// </summary>
    private readonly pbc::RepeatedField<long> equipmentUID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> EquipmentUID {
      get { return equipmentUID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DonateMessage);
    }

    /// <summary>
    /// Equal when both lists hold the same UIDs in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DonateMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!equipmentUID_.Equals(other.equipmentUID_)) return false;
      return true;
    }

    /// <summary>
    /// The list hash is XORed into 1 whether or not the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= equipmentUID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing for an empty list; otherwise one tag 10, the total varint length and the
    /// UIDs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      equipmentUID_.WriteTo(output, _repeated_equipmentUID_codec);
    }

    /// <summary>
    /// UIDs [1, 300] take 1 + 2 = 3 varint bytes, plus 1 for the length prefix and 1 for the tag: 5
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += equipmentUID_.CalculateSize(_repeated_equipmentUID_codec);
      return size;
    }

    /// <summary>
    /// Appends other's UIDs; duplicates are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DonateMessage other) {
      if (other == null) {
        return;
      }
      equipmentUID_.Add(other.equipmentUID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts the packed form (10) and the unpacked form (8 = field 1 as a varint); each
          // occurrence appends.
          case 10:
          case 8: {
            equipmentUID_.AddEntriesFrom(input, _repeated_equipmentUID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_DonateMessage : pb::IMessage<Req_AW_DonateMessage> {
    /// <summary>
    /// Req_AW_DonateMessage carries a long SectID plus two independent lists, int EquipmentPid on
    /// field 2 and long EquipmentUID on field 3; nothing in this class checks that the two lists
    /// have the same count.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_DonateMessage> _parser = new pb::MessageParser<Req_AW_DonateMessage>(() => new Req_AW_DonateMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_DonateMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 35 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_DonateMessage() {
    }

    /// <summary>
    /// Copies the long and clones both lists, so neither list is shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_DonateMessage(Req_AW_DonateMessage other) : this() {
      sectID_ = other.sectID_;
      equipmentPid_ = other.equipmentPid_.Clone();
      equipmentUID_ = other.equipmentUID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_DonateMessage Clone() {
      return new Req_AW_DonateMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "equipmentPid" field.</summary>
    public const int EquipmentPidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, giving packed int32 entries.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentPid_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Never null; filled through EquipmentPid.
    /// </summary>
    private readonly pbc::RepeatedField<int> equipmentPid_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentPid {
      get { return equipmentPid_; }
    }

    /// <summary>Field number for the "equipmentUID" field.</summary>
    public const int EquipmentUIDFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, giving packed int64 entries.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_equipmentUID_codec
        = pb::FieldCodec.ForInt64(26);
    /// <summary>
    /// Never null; filled through EquipmentUID.
    /// </summary>
    private readonly pbc::RepeatedField<long> equipmentUID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> EquipmentUID {
      get { return equipmentUID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_DonateMessage);
    }

    /// <summary>
    /// SectID must match and both lists must match element by element, in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_DonateMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if(!equipmentPid_.Equals(other.equipmentPid_)) return false;
      if(!equipmentUID_.Equals(other.equipmentUID_)) return false;
      return true;
    }

    /// <summary>
    /// The SectID hash is included only when non-zero; both list hashes are always included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      hash ^= equipmentPid_.GetHashCode();
      hash ^= equipmentUID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes SectID, then the packed Pid block, then the packed UID block; empty lists write
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      equipmentPid_.WriteTo(output, _repeated_equipmentPid_codec);
      equipmentUID_.WriteTo(output, _repeated_equipmentUID_codec);
    }

    /// <summary>
    /// Sums the SectID size with the packed size of each list, each list's tag and length prefix
    /// included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      size += equipmentPid_.CalculateSize(_repeated_equipmentPid_codec);
      size += equipmentUID_.CalculateSize(_repeated_equipmentUID_codec);
      return size;
    }

    /// <summary>
    /// Takes a non-zero SectID from other and appends both of its lists to these.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_DonateMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      equipmentPid_.Add(other.equipmentPid_);
      equipmentUID_.Add(other.equipmentUID_);
    }

    /// <summary>
    /// Each list accepts its packed tag (18 or 26) and its unpacked tag (16 or 24); entries are
    /// always appended.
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
            SectID = input.ReadInt64();
            break;
          }
          case 18:
          case 16: {
            equipmentPid_.AddEntriesFrom(input, _repeated_equipmentPid_codec);
            break;
          }
          case 26:
          case 24: {
            equipmentUID_.AddEntriesFrom(input, _repeated_equipmentUID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_WA_DeleteDonatedEquipmentMessage : pb::IMessage<Req_WA_DeleteDonatedEquipmentMessage> {
    /// <summary>
    /// Req_WA_DeleteDonatedEquipmentMessage pairs an int Score on field 1 with a list of long
    /// equipment UIDs on field 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_WA_DeleteDonatedEquipmentMessage> _parser = new pb::MessageParser<Req_WA_DeleteDonatedEquipmentMessage>(() => new Req_WA_DeleteDonatedEquipmentMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_WA_DeleteDonatedEquipmentMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 36 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_DeleteDonatedEquipmentMessage() {
    }

    /// <summary>
    /// Copies Score and clones the UID list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_DeleteDonatedEquipmentMessage(Req_WA_DeleteDonatedEquipmentMessage other) : this() {
      score_ = other.score_;
      equipmentUID_ = other.equipmentUID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_DeleteDonatedEquipmentMessage Clone() {
      return new Req_WA_DeleteDonatedEquipmentMessage(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "equipmentUID" field.</summary>
    public const int EquipmentUIDFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so the UIDs are packed.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_equipmentUID_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Never null; fill it through EquipmentUID.
    /// </summary>
    private readonly pbc::RepeatedField<long> equipmentUID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> EquipmentUID {
      get { return equipmentUID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_WA_DeleteDonatedEquipmentMessage);
    }

    /// <summary>
    /// Compares Score, then the UID lists in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WA_DeleteDonatedEquipmentMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if(!equipmentUID_.Equals(other.equipmentUID_)) return false;
      return true;
    }

    /// <summary>
    /// Score is included only when non-zero; the list hash always is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      hash ^= equipmentUID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Score under tag 8 first, then the packed UID block under tag 18.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      equipmentUID_.WriteTo(output, _repeated_equipmentUID_codec);
    }

    /// <summary>
    /// One tag byte plus the varint for Score, plus the packed list size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      size += equipmentUID_.CalculateSize(_repeated_equipmentUID_codec);
      return size;
    }

    /// <summary>
    /// Takes a non-zero Score and appends other's UIDs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_WA_DeleteDonatedEquipmentMessage other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      equipmentUID_.Add(other.equipmentUID_);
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
            Score = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and tag 16 the unpacked form of field 2; both append.
          case 18:
          case 16: {
            equipmentUID_.AddEntriesFrom(input, _repeated_equipmentUID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_DonateMessage : pb::IMessage<Res_SC_DonateMessage> {
    /// <summary>
    /// Res_SC_DonateMessage has no fields and serializes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_DonateMessage> _parser = new pb::MessageParser<Res_SC_DonateMessage>(() => new Res_SC_DonateMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_DonateMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 37 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DonateMessage() {
    }

    /// <summary>
    /// Nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DonateMessage(Res_SC_DonateMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DonateMessage Clone() {
      return new Res_SC_DonateMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_DonateMessage);
    }

    /// <summary>
    /// All non-null instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_DonateMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1.
    /// </summary>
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
    /// Writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Nothing to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_DonateMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Skips every field to the end of input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_BuyBoxItemMessage : pb::IMessage<Req_CS_BuyBoxItemMessage> {
    /// <summary>
    /// Req_CS_BuyBoxItemMessage carries one int Num on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BuyBoxItemMessage> _parser = new pb::MessageParser<Req_CS_BuyBoxItemMessage>(() => new Req_CS_BuyBoxItemMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyBoxItemMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 38 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyBoxItemMessage() {
    }

    /// <summary>
    /// Copies the single int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyBoxItemMessage(Req_CS_BuyBoxItemMessage other) : this() {
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyBoxItemMessage Clone() {
      return new Req_CS_BuyBoxItemMessage(this);
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 1;
    /// <summary>
    /// Not range-checked here; 0 and negative counts are stored as given, and 0 is not written.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BuyBoxItemMessage);
    }

    /// <summary>
    /// Equal exactly when the Nums match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyBoxItemMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Num != other.Num) return false;
      return true;
    }

    /// <summary>
    /// Num 5 gives 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, omitted when Num is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Num != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Num);
      }
    }

    /// <summary>
    /// Num 5 costs 2 bytes; Num -5 costs 11, because negative int32 values encode as 10-byte
    /// varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    /// <summary>
    /// A zero Num in other leaves this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BuyBoxItemMessage other) {
      if (other == null) {
        return;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    /// <summary>
    /// Reads Num from tag 8; the last value read wins.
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
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_BuyBoxItemMessage : pb::IMessage<Res_SC_BuyBoxItemMessage> {
    /// <summary>
    /// Res_SC_BuyBoxItemMessage carries one int Score on field 1, the same layout as
    /// Res_SC_OpenTreasureBoxMessage.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_BuyBoxItemMessage> _parser = new pb::MessageParser<Res_SC_BuyBoxItemMessage>(() => new Res_SC_BuyBoxItemMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_BuyBoxItemMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 39 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyBoxItemMessage() {
    }

    /// <summary>
    /// Copies the single int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyBoxItemMessage(Res_SC_BuyBoxItemMessage other) : this() {
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyBoxItemMessage Clone() {
      return new Res_SC_BuyBoxItemMessage(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_BuyBoxItemMessage);
    }

    /// <summary>
    /// Compares Score after the null and identity checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_BuyBoxItemMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      return true;
    }

    /// <summary>
    /// Score 0 leaves 1; Score 6 gives 1 ^ 6 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 with Score as a varint, or nothing for 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
    }

    /// <summary>
    /// Must match WriteTo: 0 bytes for Score 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    /// <summary>
    /// Non-zero Score in other overwrites; zero does not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_BuyBoxItemMessage other) {
      if (other == null) {
        return;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
    }

    /// <summary>
    /// Reads Score from tag 8 and skips other tags.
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
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_QuitMessage : pb::IMessage<Res_SC_QuitMessage> {
    /// <summary>
    /// Res_SC_QuitMessage carries one long TargetRoleID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_QuitMessage> _parser = new pb::MessageParser<Res_SC_QuitMessage>(() => new Res_SC_QuitMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_QuitMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 46 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_QuitMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_QuitMessage(Res_SC_QuitMessage other) : this() {
      targetRoleID_ = other.targetRoleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_QuitMessage Clone() {
      return new Res_SC_QuitMessage(this);
    }

    /// <summary>Field number for the "targetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 1;
    /// <summary>
    /// 0L means absent and is never written.
    /// </summary>
    private long targetRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_QuitMessage);
    }

    /// <summary>
    /// Equal exactly when the TargetRoleIDs match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_QuitMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetRoleID != other.TargetRoleID) return false;
      return true;
    }

    /// <summary>
    /// For a long beyond 32 bits the hash mixes both halves: 4294967297 (2^32 + 1) hashes to 1 ^ 1
    /// = 0, so the result is 1 ^ 0 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, omitted for 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetRoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleID);
      }
    }

    /// <summary>
    /// A role ID of 4294967297 needs 33 bits, so its varint takes 5 bytes plus the tag: 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero TargetRoleID in other is taken.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_QuitMessage other) {
      if (other == null) {
        return;
      }
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
    }

    /// <summary>
    /// Reads TargetRoleID from tag 8.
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
            TargetRoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_SectOnlineListMessage : pb::IMessage<Req_CA_SectOnlineListMessage> {
    /// <summary>
    /// Req_CA_SectOnlineListMessage names a sect by a long SectID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_SectOnlineListMessage> _parser = new pb::MessageParser<Req_CA_SectOnlineListMessage>(() => new Req_CA_SectOnlineListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_SectOnlineListMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 47 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SectOnlineListMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SectOnlineListMessage(Req_CA_SectOnlineListMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SectOnlineListMessage Clone() {
      return new Req_CA_SectOnlineListMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_SectOnlineListMessage);
    }

    /// <summary>
    /// Equal exactly when the SectIDs match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_SectOnlineListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// 1 ^ SectID's hash, or 1 for SectID 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, omitted for SectID 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// Tag byte plus varint length, or 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero SectID in other overwrites.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_SectOnlineListMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Tag 8 sets SectID; everything else is skipped.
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
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_SectOnlineListMessage : pb::IMessage<Res_WC_SectOnlineListMessage> {
    /// <summary>
    /// Res_WC_SectOnlineListMessage carries a list of Member messages on field 1; its bytes have
    /// the same layout as Res_SC_SectMemberListMessage.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_SectOnlineListMessage> _parser = new pb::MessageParser<Res_WC_SectOnlineListMessage>(() => new Res_WC_SectOnlineListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_SectOnlineListMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 48 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SectOnlineListMessage() {
    }

    /// <summary>
    /// Clones the member list so the copy's list is separate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SectOnlineListMessage(Res_WC_SectOnlineListMessage other) : this() {
      member_ = other.member_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SectOnlineListMessage Clone() {
      return new Res_WC_SectOnlineListMessage(this);
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 1;
    /// <summary>
    /// Tag 10, length-delimited; each Member is a separate record parsed through Member.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Member> _repeated_member_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.Member.Parser);
    /// <summary>
    /// Never null; no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.Member> member_ = new pbc::RepeatedField<global::ProtoMessage.Member>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Member> Member {
      get { return member_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_SectOnlineListMessage);
    }

    /// <summary>
    /// Same members in the same order are required for equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_SectOnlineListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!member_.Equals(other.member_)) return false;
      return true;
    }

    /// <summary>
    /// The list hash is XORed into 1 unconditionally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= member_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// One tag-10 record per member; an empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      member_.WriteTo(output, _repeated_member_codec);
    }

    /// <summary>
    /// Sums tag, length prefix and body for each member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += member_.CalculateSize(_repeated_member_codec);
      return size;
    }

    /// <summary>
    /// Appends other's members after the existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_SectOnlineListMessage other) {
      if (other == null) {
        return;
      }
      member_.Add(other.member_);
    }

    /// <summary>
    /// Each tag-10 record appends one Member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_MemberSelfMessage : pb::IMessage<Res_SC_MemberSelfMessage> {
    /// <summary>
    /// Res_SC_MemberSelfMessage wraps one optional Member on field 1, where null means absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_MemberSelfMessage> _parser = new pb::MessageParser<Res_SC_MemberSelfMessage>(() => new Res_SC_MemberSelfMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_MemberSelfMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 49 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_MemberSelfMessage() {
    }

    /// <summary>
    /// Clones the nested Member when present, so the copy never shares it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_MemberSelfMessage(Res_SC_MemberSelfMessage other) : this() {
      memberSelf_ = other.memberSelf_ != null ? other.memberSelf_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_MemberSelfMessage Clone() {
      return new Res_SC_MemberSelfMessage(this);
    }

    /// <summary>Field number for the "memberSelf" field.</summary>
    public const int MemberSelfFieldNumber = 1;
    /// <summary>
    /// Null by default; an absent Member writes no bytes.
    /// </summary>
    private global::ProtoMessage.Member memberSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Member MemberSelf {
      get { return memberSelf_; }
      set {
        // Accepts null, which removes the nested Member.
        memberSelf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_MemberSelfMessage);
    }

    /// <summary>
    /// object.Equals handles the null cases, then defers to Member's equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_MemberSelfMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MemberSelf, other.MemberSelf)) return false;
      return true;
    }

    /// <summary>
    /// Uses the Member's hash only when present; otherwise 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (memberSelf_ != null) hash ^= MemberSelf.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10, then the Member with its length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (memberSelf_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MemberSelf);
      }
    }

    /// <summary>
    /// Includes the length prefix and the Member's own size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (memberSelf_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberSelf);
      }
      return size;
    }

    /// <summary>
    /// Merges into the existing Member field by field, creating an empty one first if needed,
    /// rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_MemberSelfMessage other) {
      if (other == null) {
        return;
      }
      if (other.memberSelf_ != null) {
        if (memberSelf_ == null) {
          MemberSelf = new global::ProtoMessage.Member();
        }
        MemberSelf.MergeFrom(other.MemberSelf);
      }
    }

    /// <summary>
    /// Repeated tag-10 records merge into one Member instead of the last replacing the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (memberSelf_ == null) {
              MemberSelf = new global::ProtoMessage.Member();
            }
            input.ReadMessage(MemberSelf);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SyncSectInfoMessage : pb::IMessage<Req_CS_SyncSectInfoMessage> {
    /// <summary>
    /// Req_CS_SyncSectInfoMessage has no fields; all instances are equal and serialize to zero
    /// bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SyncSectInfoMessage> _parser = new pb::MessageParser<Req_CS_SyncSectInfoMessage>(() => new Req_CS_SyncSectInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SyncSectInfoMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 50 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SyncSectInfoMessage() {
    }

    /// <summary>
    /// Nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SyncSectInfoMessage(Req_CS_SyncSectInfoMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SyncSectInfoMessage Clone() {
      return new Req_CS_SyncSectInfoMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SyncSectInfoMessage);
    }

    /// <summary>
    /// All non-null instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SyncSectInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1.
    /// </summary>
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
    /// Writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Nothing to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SyncSectInfoMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Discards every field in the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_SyncSectInfoMessage : pb::IMessage<Res_SC_SyncSectInfoMessage> {
    /// <summary>
    /// Res_SC_SyncSectInfoMessage wraps one optional SectInfo on field 1, with the same layout as
    /// Res_SC_OpenSectInfoMessage.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_SyncSectInfoMessage> _parser = new pb::MessageParser<Res_SC_SyncSectInfoMessage>(() => new Res_SC_SyncSectInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_SyncSectInfoMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 51 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SyncSectInfoMessage() {
    }

    /// <summary>
    /// Clones the nested SectInfo when present; null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SyncSectInfoMessage(Res_SC_SyncSectInfoMessage other) : this() {
      sectInfo_ = other.sectInfo_ != null ? other.sectInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SyncSectInfoMessage Clone() {
      return new Res_SC_SyncSectInfoMessage(this);
    }

    /// <summary>Field number for the "sectInfo" field.</summary>
    public const int SectInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent and writes nothing.
    /// </summary>
    private global::ProtoMessage.SectInfo sectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SectInfo SectInfo {
      get { return sectInfo_; }
      set {
        // No null check: null clears the field.
        sectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_SyncSectInfoMessage);
    }

    /// <summary>
    /// Two null SectInfos are equal; null against non-null is not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_SyncSectInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SectInfo, other.SectInfo)) return false;
      return true;
    }

    /// <summary>
    /// Skips the nested hash when SectInfo is null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (sectInfo_ != null) hash ^= SectInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 followed by the length-prefixed SectInfo, or nothing when null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (sectInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SectInfo);
      }
    }

    /// <summary>
    /// Zero when absent, otherwise tag plus ComputeMessageSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (sectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SectInfo);
      }
      return size;
    }

    /// <summary>
    /// Merges other's SectInfo into this one's, creating an empty SectInfo first if needed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_SyncSectInfoMessage other) {
      if (other == null) {
        return;
      }
      if (other.sectInfo_ != null) {
        if (sectInfo_ == null) {
          SectInfo = new global::ProtoMessage.SectInfo();
        }
        SectInfo.MergeFrom(other.SectInfo);
      }
    }

    /// <summary>
    /// Each tag-10 record merges into the same SectInfo, so fields from several records combine.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (sectInfo_ == null) {
              SectInfo = new global::ProtoMessage.SectInfo();
            }
            input.ReadMessage(SectInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SackSectMessage : pb::IMessage<Req_CS_SackSectMessage> {
    /// <summary>
    /// Req_CS_SackSectMessage names a sect by a long SectID on field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SackSectMessage> _parser = new pb::MessageParser<Req_CS_SackSectMessage>(() => new Req_CS_SackSectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SackSectMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 52 of SectMessageReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SackSectMessage() {
    }

    /// <summary>
    /// Copies the single long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SackSectMessage(Req_CS_SackSectMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SackSectMessage Clone() {
      return new Req_CS_SackSectMessage(this);
    }

    /// <summary>Field number for the "sectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SackSectMessage);
    }

    /// <summary>
    /// Equal exactly when the SectIDs match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SackSectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    /// <summary>
    /// SectID 0 leaves the hash at 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, written only for a non-zero SectID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    /// <summary>
    /// SectID 1 costs 2 bytes; SectID 0 costs 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    /// <summary>
    /// A null or zero-SectID other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SackSectMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    /// <summary>
    /// Reads SectID from tag 8; other tags are skipped.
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
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
