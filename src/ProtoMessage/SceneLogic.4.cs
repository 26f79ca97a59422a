#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  /// <summary>
  ///添加掉落道具数据结构
  /// </summary>
  public sealed class DropInfo : pb::IMessage<DropInfo> {
    /// <summary>
    /// Shared parser for DropInfo. Its factory returns an empty DropInfo, which parsing then fills
    /// through MergeFrom(CodedInputStream), so a parsed message starts from all-zero fields and an
    /// empty Proprietors list.
    /// </summary>
    private static readonly pb::MessageParser<DropInfo> _parser = new pb::MessageParser<DropInfo>(() => new DropInfo());
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members instead of stopping inside
    /// them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 selects this type from the descriptor list of SceneLogicMessageReflection. If
      // that list is reordered, the index must follow, or reflection and JSON output will describe
      // the wrong message.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropInfo(DropInfo other) : this() {
      // Scalars are copied by value. The list below needs its own copy.
      roleID_ = other.roleID_;
      templateID_ = other.templateID_;
      amount_ = other.amount_;
      // Cloning gives the copy its own list, so adding to one instance's Proprietors leaves the
      // other's untouched.
      proprietors_ = other.proprietors_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropInfo Clone() {
      return new DropInfo(this);
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// RoleID is field 1, sent as a varint. Zero is its default and is never written, so a RoleID
    /// of 0 cannot be told apart from an unset one after a round trip.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "TemplateID" field.</summary>
    public const int TemplateIDFieldNumber = 2;
    private int templateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TemplateID {
      get { return templateID_; }
      set {
        templateID_ = value;
      }
    }

    /// <summary>Field number for the "Amount" field.</summary>
    public const int AmountFieldNumber = 3;
    private long amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "Proprietors" field.</summary>
    public const int ProprietorsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2: field 4 with the length-delimited wire type, so the list is
    /// written packed as one tag, a byte length, then the varints back to back. Example: {1, 300}
    /// becomes tag 34, length 3, bytes 0x01 0xAC 0x02.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_proprietors_codec
        = pb::FieldCodec.ForInt64(34);
    /// <summary>
    /// The list is readonly and never null, and there is no setter. Callers change it through Add
    /// or Clear, so anyone holding the list reference sees every change.
    /// </summary>
    private readonly pbc::RepeatedField<long> proprietors_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Proprietors {
      get { return proprietors_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // `as` yields null for any object that is not a DropInfo, and the typed Equals then returns
      // false.
      return Equals(other as DropInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (TemplateID != other.TemplateID) return false;
      if (Amount != other.Amount) return false;
      // RepeatedField equality compares the count and each element in order, so {1, 2} and {2, 1}
      // are not equal.
      if(!proprietors_.Equals(other.proprietors_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each scalar that differs from its default. Zero fields
      // are skipped, and equal messages compare the same fields, so they hash the same.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
      if (Amount != 0L) hash ^= Amount.GetHashCode();
      // The list's hash is mixed in even when the list is empty, unlike the scalar fields above.
      hash ^= proprietors_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON through the library's diagnostic formatter. That text is
      // separate from the binary form that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0: field 1 as a varint. A negative RoleID still writes, but it costs
      // ten varint bytes.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      // Tag 16 is field 2 as a varint. Fields go out in field-number order.
      if (TemplateID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TemplateID);
      }
      if (Amount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Amount);
      }
      // Writes nothing when the list is empty; otherwise it writes a single packed block under tag
      // 34.
      proprietors_.WriteTo(output, _repeated_proprietors_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match exactly what WriteTo writes. Each non-zero scalar costs one tag
      // byte, because field numbers 1 to 15 fit in one byte, plus its varint length. Example:
      // RoleID 300 gives 1 + 2 = 3 bytes, and a negative Amount gives 1 + 10 = 11.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
      }
      if (Amount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Amount);
      }
      // The codec counts the tag, the length prefix and the packed values, and returns 0 for an
      // empty list. Example: {1, 300} gives 1 + 1 + 3 = 5.
      size += proprietors_.CalculateSize(_repeated_proprietors_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging a source whose RoleID is 0 keeps the current
      // RoleID, so merging can never reset a field to 0.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.TemplateID != 0) {
        TemplateID = other.TemplateID;
      }
      if (other.Amount != 0L) {
        Amount = other.Amount;
      }
      // Lists are joined: the source's entries are appended after the existing ones, and
      // duplicates stay. Example: {5} merged with {5, 7} gives {5, 5, 7}.
      proprietors_.Add(other.proprietors_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A scalar tag that appears
      // twice overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing the message out again drops
            // fields this class does not know.
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TemplateID = input.ReadInt32();
            break;
          }
          case 24: {
            Amount = input.ReadInt64();
            break;
          }
          // Field 4 is accepted both packed (34) and as one varint per tag (32). Each form appends
          // to the list rather than replacing it.
          case 34:
          case 32: {
            proprietors_.AddEntriesFrom(input, _repeated_proprietors_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 血怪
  /// </summary>
  public sealed class BloodElfInfo : pb::IMessage<BloodElfInfo> {
    /// <summary>
    /// Parser for BloodElfInfo; each parse starts from a fresh all-zero instance.
    /// </summary>
    private static readonly pb::MessageParser<BloodElfInfo> _parser = new pb::MessageParser<BloodElfInfo>(() => new BloodElfInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BloodElfInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 44 of the shared descriptor list; it depends on the same ordering as DropInfo's
      // index 43.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BloodElfInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BloodElfInfo(BloodElfInfo other) : this() {
      // All three fields are value types, so the copy shares no state with the source.
      roleID_ = other.roleID_;
      masterID_ = other.masterID_;
      templateID_ = other.templateID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BloodElfInfo Clone() {
      return new BloodElfInfo(this);
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "MasterID" field.</summary>
    public const int MasterIDFieldNumber = 2;
    /// <summary>
    /// MasterID is field 2, an int64 varint, omitted when 0.
    /// </summary>
    private long masterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MasterID {
      get { return masterID_; }
      set {
        masterID_ = value;
      }
    }

    /// <summary>Field number for the "TemplateID" field.</summary>
    public const int TemplateIDFieldNumber = 3;
    /// <summary>
    /// TemplateID is field 3 here, while in DropInfo it is field 2, so the same property name maps
    /// to different tags in different messages.
    /// </summary>
    private int templateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TemplateID {
      get { return templateID_; }
      set {
        templateID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BloodElfInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BloodElfInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      // Fields are compared one by one, and the first difference returns false.
      if (MasterID != other.MasterID) return false;
      if (TemplateID != other.TemplateID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The same XOR scheme as DropInfo. With no list, a message with all fields at zero hashes to
      // exactly 1.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MasterID != 0L) hash ^= MasterID.GetHashCode();
      if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      // Tag 16 carries MasterID as an int64 varint.
      if (MasterID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(MasterID);
      }
      // Tag 24 is (3 << 3) | 0 for TemplateID.
      if (TemplateID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TemplateID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: RoleID 1, MasterID 0 and TemplateID 5 give (1 + 1) + 0 + (1 + 1) = 4 bytes.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MasterID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MasterID);
      }
      if (TemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BloodElfInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // A zero MasterID in the source keeps the current value.
      if (other.MasterID != 0L) {
        MasterID = other.MasterID;
      }
      if (other.TemplateID != 0) {
        TemplateID = other.TemplateID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tags 8, 16 and 24 are handled, and every other tag is skipped. A DropInfo's field-4
      // list read as this type is therefore dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            MasterID = input.ReadInt64();
            break;
          }
          case 24: {
            TemplateID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// buff
  /// </summary>
  public sealed class BuffInfo : pb::IMessage<BuffInfo> {
    private static readonly pb::MessageParser<BuffInfo> _parser = new pb::MessageParser<BuffInfo>(() => new BuffInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 45 of the shared descriptor list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffInfo(BuffInfo other) : this() {
      // Four value fields are copied, so the copy is fully independent.
      buffID_ = other.buffID_;
      templateID_ = other.templateID_;
      remainingTime_ = other.remainingTime_;
      buffCount_ = other.buffCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffInfo Clone() {
      return new BuffInfo(this);
    }

    /// <summary>Field number for the "BuffID" field.</summary>
    public const int BuffIDFieldNumber = 1;
    /// <summary>
    /// BuffID is field 1, an int64 varint, omitted when 0.
    /// </summary>
    private long buffID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuffID {
      get { return buffID_; }
      set {
        buffID_ = value;
      }
    }

    /// <summary>Field number for the "TemplateID" field.</summary>
    public const int TemplateIDFieldNumber = 2;
    private int templateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TemplateID {
      get { return templateID_; }
      set {
        templateID_ = value;
      }
    }

    /// <summary>Field number for the "RemainingTime" field.</summary>
    public const int RemainingTimeFieldNumber = 3;
    /// <summary>
    /// RemainingTime is an int32 varint. Negative values are sign-extended on the wire and cost ten
    /// bytes.
    /// </summary>
    private int remainingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainingTime {
      get { return remainingTime_; }
      set {
        remainingTime_ = value;
      }
    }

    /// <summary>Field number for the "BuffCount" field.</summary>
    public const int BuffCountFieldNumber = 4;
    /// <summary>
    /// BuffCount is field 4, written as a plain varint under tag 32. It is not a list, unlike field
    /// 4 of DropInfo.
    /// </summary>
    private int buffCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffCount {
      get { return buffCount_; }
      set {
        buffCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuffID != other.BuffID) return false;
      if (TemplateID != other.TemplateID) return false;
      if (RemainingTime != other.RemainingTime) return false;
      if (BuffCount != other.BuffCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the four fields when they are non-zero. Because XOR ignores order, a message's hash
      // does not depend on which field a value sits in.
      if (BuffID != 0L) hash ^= BuffID.GetHashCode();
      if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
      if (RemainingTime != 0) hash ^= RemainingTime.GetHashCode();
      if (BuffCount != 0) hash ^= BuffCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuffID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuffID);
      }
      if (TemplateID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TemplateID);
      }
      if (RemainingTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RemainingTime);
      }
      if (BuffCount != 0) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(BuffCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: BuffID 1, TemplateID 0, RemainingTime -1 and BuffCount 2 give 2 + 0 + 11 + 2 = 15
      // bytes.
      int size = 0;
      if (BuffID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuffID);
      }
      if (TemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
      }
      if (RemainingTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainingTime);
      }
      if (BuffCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffInfo other) {
      if (other == null) {
        return;
      }
      if (other.BuffID != 0L) {
        BuffID = other.BuffID;
      }
      if (other.TemplateID != 0) {
        TemplateID = other.TemplateID;
      }
      // A source RemainingTime of 0 does not clear the current one; only a non-zero value replaces
      // it.
      if (other.RemainingTime != 0) {
        RemainingTime = other.RemainingTime;
      }
      if (other.BuffCount != 0) {
        BuffCount = other.BuffCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input is used up. A repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BuffID = input.ReadInt64();
            break;
          }
          case 16: {
            TemplateID = input.ReadInt32();
            break;
          }
          // Tag 24 fills RemainingTime through ReadInt32, which keeps negative values.
          case 24: {
            RemainingTime = input.ReadInt32();
            break;
          }
          // Tag 32 fills BuffCount; any other tag falls to the default branch and is skipped.
          case 32: {
            BuffCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 场景线路数据
  /// </summary>
  public sealed class LineInfo : pb::IMessage<LineInfo> {
    private static readonly pb::MessageParser<LineInfo> _parser = new pb::MessageParser<LineInfo>(() => new LineInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LineInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 46 of the shared descriptor list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineInfo(LineInfo other) : this() {
      lineID_ = other.lineID_;
      // Strings are immutable, so sharing the reference is as good as a copy.
      lineName_ = other.lineName_;
      state_ = other.state_;
      playerCount_ = other.playerCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineInfo Clone() {
      return new LineInfo(this);
    }

    /// <summary>Field number for the "LineID" field.</summary>
    public const int LineIDFieldNumber = 1;
    private long lineID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    /// <summary>Field number for the "LineName" field.</summary>
    public const int LineNameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks below never see null.
    /// </summary>
    private string lineName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LineName {
      get { return lineName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null. An empty
        // string is allowed and is treated as unset.
        lineName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "PlayerCount" field.</summary>
    public const int PlayerCountFieldNumber = 4;
    private int playerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerCount {
      get { return playerCount_; }
      set {
        playerCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LineInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LineInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LineID != other.LineID) return false;
      // String inequality compares contents, so two separate strings with the same characters are
      // equal.
      if (LineName != other.LineName) return false;
      if (State != other.State) return false;
      if (PlayerCount != other.PlayerCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LineID != 0L) hash ^= LineID.GetHashCode();
      // An empty name is left out of the hash, in line with WriteTo leaving it off the wire.
      if (LineName.Length != 0) hash ^= LineName.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (PlayerCount != 0) hash ^= PlayerCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LineID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LineID);
      }
      if (LineName.Length != 0) {
        // Tag 18 is (2 << 3) | 2, length-delimited. WriteString writes the UTF-8 byte count and
        // then the bytes.
        output.WriteRawTag(18);
        output.WriteString(LineName);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (PlayerCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PlayerCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LineID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      if (LineName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, not chars. Example:
        // "A1" gives 1 + 2 = 3, plus one tag byte for 4 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LineName);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (PlayerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LineInfo other) {
      if (other == null) {
        return;
      }
      if (other.LineID != 0L) {
        LineID = other.LineID;
      }
      // An empty source name keeps the current name, so merging cannot blank it.
      if (other.LineName.Length != 0) {
        LineName = other.LineName;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.PlayerCount != 0) {
        PlayerCount = other.PlayerCount;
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
            LineID = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and assigns through the setter, so a parsed name is never
            // null.
            LineName = input.ReadString();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            // A PlayerCount tag that appears more than once ends with the last value read.
            PlayerCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds SkillupgradeId (field 1, int32) and CoolDownRestTime (field 2, int64), and follows the
  /// same write, merge, hash and parse scheme as the message types above it.
  /// </summary>
  public sealed class SkillCoolDownInfo : pb::IMessage<SkillCoolDownInfo> {
    private static readonly pb::MessageParser<SkillCoolDownInfo> _parser = new pb::MessageParser<SkillCoolDownInfo>(() => new SkillCoolDownInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillCoolDownInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 47 of the shared descriptor list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillCoolDownInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillCoolDownInfo(SkillCoolDownInfo other) : this() {
      // Both fields are value types, so the copy is independent.
      skillupgradeId_ = other.skillupgradeId_;
      coolDownRestTime_ = other.coolDownRestTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillCoolDownInfo Clone() {
      return new SkillCoolDownInfo(this);
    }

    /// <summary>Field number for the "SkillupgradeId" field.</summary>
    public const int SkillupgradeIdFieldNumber = 1;
    /// <summary>
    /// SkillupgradeId is field 1, an int32 varint, omitted when 0.
    /// </summary>
    private int skillupgradeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillupgradeId {
      get { return skillupgradeId_; }
      set {
        skillupgradeId_ = value;
      }
    }

    /// <summary>Field number for the "CoolDownRestTime" field.</summary>
    public const int CoolDownRestTimeFieldNumber = 2;
    /// <summary>
    /// CoolDownRestTime is field 2, an int64 varint, omitted when 0.
    /// </summary>
    private long coolDownRestTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CoolDownRestTime {
      get { return coolDownRestTime_; }
      set {
        coolDownRestTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkillCoolDownInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillCoolDownInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkillupgradeId != other.SkillupgradeId) return false;
      if (CoolDownRestTime != other.CoolDownRestTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SkillupgradeId != 0) hash ^= SkillupgradeId.GetHashCode();
      // With both fields at zero the hash stays 1.
      if (CoolDownRestTime != 0L) hash ^= CoolDownRestTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SkillupgradeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SkillupgradeId);
      }
      // Tag 16 is (2 << 3) | 0 for CoolDownRestTime.
      if (CoolDownRestTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CoolDownRestTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: SkillupgradeId 1001 and CoolDownRestTime 5000 each fit in a two-byte varint,
      // giving 3 + 3 = 6 bytes.
      int size = 0;
      if (SkillupgradeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillupgradeId);
      }
      if (CoolDownRestTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CoolDownRestTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillCoolDownInfo other) {
      if (other == null) {
        return;
      }
      // A zero source value never overwrites the current one.
      if (other.SkillupgradeId != 0) {
        SkillupgradeId = other.SkillupgradeId;
      }
      if (other.CoolDownRestTime != 0L) {
        CoolDownRestTime = other.CoolDownRestTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tags 8 and 16 are read; anything else is skipped until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SkillupgradeId = input.ReadInt32();
            break;
          }
          case 16: {
            CoolDownRestTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
