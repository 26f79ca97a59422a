/*
 * Defines four protobuf message classes, the Req_ShowFriendViwe/Res_ShowFriendViwe pair and the
 * Req_AssistMachining/Res_AssistMachining pair, each implementing IMessage over private fields.
 * Every class follows one pattern: Parser supplies fresh instances, MergeFrom(CodedInputStream)
 * decodes tag by tag, and CalculateSize and WriteTo encode only fields that differ from their
 * defaults. Equals, GetHashCode and the copy constructor behind Clone all cover the same field
 * set. Each class looks up its descriptor by index in MachiningMessageReflection, so it relies on
 * that descriptor's message order. The two responses carry a repeated MachinesInfo list that
 * merging appends to and never replaces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  public sealed partial class Req_ShowFriendViwe : pb::IMessage<Req_ShowFriendViwe> {
    /// <summary>
    /// Shared parser; its factory gives each parse a fresh instance that
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<Req_ShowFriendViwe> _parser = new pb::MessageParser<Req_ShowFriendViwe>(() => new Req_ShowFriendViwe());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ShowFriendViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position 15 in MachiningMessageReflection's descriptor; inserting or
      // reordering messages in that descriptor without updating this index returns the wrong
      // message type.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowFriendViwe() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowFriendViwe(Req_ShowFriendViwe other) : this() {
      // A single long is copied by value, so the clone shares nothing with the source.
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowFriendViwe Clone() {
      return new Req_ShowFriendViwe(this);
    }

    /// <summary>Field number for the "TargetRoleID" field.</summary>
    public const int TargetRoleIdFieldNumber = 1;
    private long targetRoleId_;
    /// <summary>
    ///目标玩家ID
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as Req_ShowFriendViwe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ShowFriendViwe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only this one field decides equality, so two distinct instances with the same TargetRoleId
      // are equal.
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id is skipped, so a default instance hashes to 1; with TargetRoleId 5,
      // long.GetHashCode gives 5 and the hash is 1 ^ 5 = 4. Skipping zero keeps the hash
      // consistent with Equals, since zero and unset are the same value.
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter's diagnostic path, for logs and debugging rather
      // than for the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 scalars at their default are not written at all, so an instance with TargetRoleId 0
      // serializes to zero bytes.
      if (TargetRoleId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleId != 0L) {
        // One byte for the tag plus the varint length of the value: TargetRoleId 300 takes 1 + 2 =
        // 3 bytes, and a negative id takes 1 + 10 = 11. This must match what WriteTo emits byte
        // for byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ShowFriendViwe other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so a zero in other cannot clear a value already set here.
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; a message nested in a larger stream therefore stops at its own boundary.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field sent with an unexpected wire type, are skipped
          // rather than rejected, so input from a schema with extra fields still decodes.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated occurrence of tag 8 overwrites the earlier value, so the last one in the
            // stream wins.
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ShowFriendViwe : pb::IMessage<Res_ShowFriendViwe> {
    private static readonly pb::MessageParser<Res_ShowFriendViwe> _parser = new pb::MessageParser<Res_ShowFriendViwe>(() => new Res_ShowFriendViwe());
    /// <summary>
    /// Codec for field 2 as length-delimited messages: tag 18 is (2 &lt;&lt; 3) | 2. WriteTo,
    /// CalculateSize and AddEntriesFrom all use it, so the list's tag is defined here and nowhere
    /// else.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MachinesInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowFriendViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 16, right after Req_ShowFriendViwe's 15; both indexes must move together if the
      // descriptor's message order changes.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowFriendViwe() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowFriendViwe(Res_ShowFriendViwe other) : this() {
      code_ = other.code_;
      // Clone gives the copy its own list with cloned entries, so a later Add, Clear or entry
      // change on either message leaves the other untouched.
      machinesInfo_ = other.machinesInfo_.Clone();
      totalAssistNum_ = other.totalAssistNum_;
      reduceNum_ = other.reduceNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowFriendViwe Clone() {
      return new Res_ShowFriendViwe(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 2;
    /// <summary>
    /// Readonly and created up front, so MachinesInfo is never null; with no setter, callers change
    /// the list's contents instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "totalAssistNum" field.</summary>
    public const int TotalAssistNumFieldNumber = 3;
    private int totalAssistNum_;
    /// <summary>
    ///协助提炼发放奖励次数
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalAssistNum {
      get { return totalAssistNum_; }
      set {
        totalAssistNum_ = value;
      }
    }

    /// <summary>Field number for the "reduceNum" field.</summary>
    public const int ReduceNumFieldNumber = 4;
    private int reduceNum_;
    /// <summary>
    ///当日消除宝石
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReduceNum {
      get { return reduceNum_; }
      set {
        reduceNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowFriendViwe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowFriendViwe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // RepeatedField equality compares the count and then each entry in order, so the same
      // MachinesInfo entries in a different order make the messages unequal.
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (TotalAssistNum != other.TotalAssistNum) return false;
      if (ReduceNum != other.ReduceNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The list's hash is mixed in even when the list is empty; equal lists give equal hashes,
      // which keeps this consistent with the Equals check.
      hash ^= machinesInfo_.GetHashCode();
      if (TotalAssistNum != 0) hash ^= TotalAssistNum.GetHashCode();
      if (ReduceNum != 0) hash ^= ReduceNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // Each entry is written as tag 18, a length prefix and the entry's bytes, and an empty list
      // writes nothing. The list goes out between Code and TotalAssistNum to keep ascending
      // field-number order.
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (TotalAssistNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalAssistNum);
      }
      if (ReduceNum != 0) {
        // Tag 32 is field 4 as a varint: (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(ReduceNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Sums tag, length prefix and body over every entry; one entry with a 5-byte body adds 1 + 1
      // + 5 = 7.
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (TotalAssistNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalAssistNum);
      }
      if (ReduceNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReduceNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowFriendViwe other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Entries from other are appended, not merged by position: 2 entries here plus 3 from other
      // leave 5. The scalars around it follow the non-zero overwrite rule.
      machinesInfo_.Add(other.machinesInfo_);
      if (other.TotalAssistNum != 0) {
        TotalAssistNum = other.TotalAssistNum;
      }
      if (other.ReduceNum != 0) {
        ReduceNum = other.ReduceNum;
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Reads the entry at this tag, and any that follow directly with the same tag,
            // appending each. Entries may therefore arrive interleaved with other fields and still
            // keep their stream order.
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 24: {
            TotalAssistNum = input.ReadInt32();
            break;
          }
          case 32: {
            ReduceNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///AssistMachining
  ///</summary>
  public sealed partial class Req_AssistMachining : pb::IMessage<Req_AssistMachining> {
    private static readonly pb::MessageParser<Req_AssistMachining> _parser = new pb::MessageParser<Req_AssistMachining>(() => new Req_AssistMachining());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AssistMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in MachiningMessageReflection's descriptor, following Res_ShowFriendViwe at
      // 16.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMachining() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMachining(Req_AssistMachining other) : this() {
      targetRoleId_ = other.targetRoleId_;
      machineId_ = other.machineId_;
      sssistType_ = other.sssistType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMachining Clone() {
      return new Req_AssistMachining(this);
    }

    /// <summary>Field number for the "TargetRoleID" field.</summary>
    public const int TargetRoleIdFieldNumber = 1;
    private long targetRoleId_;
    /// <summary>
    ///目标角色ID
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    /// <summary>Field number for the "MachineId" field.</summary>
    public const int MachineIdFieldNumber = 2;
    private int machineId_;
    /// <summary>
    ///机械ID
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    /// <summary>Field number for the "SssistType" field.</summary>
    public const int SssistTypeFieldNumber = 3;
    /// <summary>
    /// Starts at SatAssistOwn, the default this field is compared against. WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom all treat that value as unset, so it is never sent, and a decoded
    /// message lacking field 3 reads back as SatAssistOwn.
    /// </summary>
    private global::ProtoMessage.AssistType sssistType_ = global::ProtoMessage.AssistType.SatAssistOwn;
    /// <summary>
    ///请求协助类型
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.AssistType SssistType {
      get { return sssistType_; }
      set {
        sssistType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AssistMachining);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AssistMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetRoleId != other.TargetRoleId) return false;
      if (MachineId != other.MachineId) return false;
      if (SssistType != other.SssistType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field at its default is left out of the XOR. With TargetRoleId 2, MachineId 2 and
      // SssistType at SatAssistOwn, the hash is 1 ^ 2 ^ 2 = 1, the same as a default instance;
      // such collisions are allowed because only Equals decides equality.
      int hash = 1;
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      if (SssistType != global::ProtoMessage.AssistType.SatAssistOwn) hash ^= SssistType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetRoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleId);
      }
      if (MachineId != 0) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(MachineId);
      }
      if (SssistType != global::ProtoMessage.AssistType.SatAssistOwn) {
        output.WriteRawTag(24);
        // The enum goes on the wire as its int value with varint encoding; tag 24 is field 3 as a
        // varint.
        output.WriteEnum((int) SssistType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      if (MachineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      if (SssistType != global::ProtoMessage.AssistType.SatAssistOwn) {
        // Enum size follows the same varint rule as int32, so a value from 1 to 127 costs 1 + 1 =
        // 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SssistType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AssistMachining other) {
      if (other == null) {
        return;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
      // SatAssistOwn in other counts as unset, so merging cannot switch a chosen type back to
      // SatAssistOwn.
      if (other.SssistType != global::ProtoMessage.AssistType.SatAssistOwn) {
        SssistType = other.SssistType;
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
            TargetRoleId = input.ReadInt64();
            break;
          }
          case 16: {
            MachineId = input.ReadInt32();
            break;
          }
          case 24: {
            // Cast straight from the int that was read; a number not named in AssistType is kept
            // as that raw value rather than rejected.
            sssistType_ = (global::ProtoMessage.AssistType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///AssistMachining
  ///</summary>
  public sealed partial class Res_AssistMachining : pb::IMessage<Res_AssistMachining> {
    private static readonly pb::MessageParser<Res_AssistMachining> _parser = new pb::MessageParser<Res_AssistMachining>(() => new Res_AssistMachining());
    /// <summary>
    /// Field 3 here, so the tag is 26, (3 &lt;&lt; 3) | 2, unlike the 18 of Res_ShowFriendViwe's
    /// list at field 2; keep the two apart when copying code between these classes.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MachinesInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AssistMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 18, after Req_AssistMachining's 17.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMachining() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMachining(Res_AssistMachining other) : this() {
      code_ = other.code_;
      profit_ = other.profit_;
      machinesInfo_ = other.machinesInfo_.Clone();
      totalAssistNum_ = other.totalAssistNum_;
      reduceNum_ = other.reduceNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMachining Clone() {
      return new Res_AssistMachining(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 2;
    private long profit_;
    /// <summary>
    ///奖励玩家正常提炼的数量
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 3;
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "totalAssistNum" field.</summary>
    public const int TotalAssistNumFieldNumber = 4;
    private int totalAssistNum_;
    /// <summary>
    ///协助提炼发放奖励次数
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalAssistNum {
      get { return totalAssistNum_; }
      set {
        totalAssistNum_ = value;
      }
    }

    /// <summary>Field number for the "reduceNum" field.</summary>
    public const int ReduceNumFieldNumber = 5;
    private int reduceNum_;
    /// <summary>
    ///当日玩家被消除宝石数量
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReduceNum {
      get { return reduceNum_; }
      set {
        reduceNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AssistMachining);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AssistMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Profit != other.Profit) return false;
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (TotalAssistNum != other.TotalAssistNum) return false;
      if (ReduceNum != other.ReduceNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // long.GetHashCode folds the high and low 32 bits together, so Profit 1 and Profit
      // 4294967296 both contribute 1.
      if (Profit != 0L) hash ^= Profit.GetHashCode();
      hash ^= machinesInfo_.GetHashCode();
      if (TotalAssistNum != 0) hash ^= TotalAssistNum.GetHashCode();
      if (ReduceNum != 0) hash ^= ReduceNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Profit != 0L) {
        // Tag 16 is field 2 as a varint; Profit is an int64, so a negative value takes ten varint
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Profit);
      }
      // Written between Profit and TotalAssistNum to keep ascending field-number order; an empty
      // list adds nothing.
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (TotalAssistNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalAssistNum);
      }
      if (ReduceNum != 0) {
        // Tag 40 is field 5 as a varint: (5 << 3) | 0.
        output.WriteRawTag(40);
        output.WriteInt32(ReduceNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Profit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Profit);
      }
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (TotalAssistNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalAssistNum);
      }
      if (ReduceNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReduceNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AssistMachining other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Profit != 0L) {
        Profit = other.Profit;
      }
      // Appended like the list in Res_ShowFriendViwe, so merging twice from the same other doubles
      // its entries here.
      machinesInfo_.Add(other.machinesInfo_);
      if (other.TotalAssistNum != 0) {
        TotalAssistNum = other.TotalAssistNum;
      }
      if (other.ReduceNum != 0) {
        ReduceNum = other.ReduceNum;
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
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            Profit = input.ReadInt64();
            break;
          }
          // Matches the codec's tag 26. If the field number changes, this case and the codec tag
          // need the same new value, or entries fall to the default branch and are skipped.
          case 26: {
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 32: {
            TotalAssistNum = input.ReadInt32();
            break;
          }
          case 40: {
            ReduceNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
