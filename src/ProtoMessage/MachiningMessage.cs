/*
 * Defines the wire-format messages for a machining feature and registers their schema with the
 * Google.Protobuf runtime. MachiningMessageReflection builds one file descriptor from embedded
 * bytes and lists, in order, each message's CLR type, parser and property names. Each message
 * class finds its own descriptor by its position in that list. Each class writes only the fields
 * that differ from their defaults, measures itself with the same rule, and reads tags in a loop
 * that skips unknown ones. CalculateSize and WriteTo must agree, because a nested MachinesInfo is
 * written after a length prefix taken from CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from MachiningMessage.proto</summary>
  public static class MachiningMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for MachiningMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor, which the runtime runs before the
      // first access to this getter, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once, in the static constructor, and shared by every message class below through
    /// its Descriptor property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MachiningMessageReflection() {
      // The embedded bytes are a serialized file descriptor; they are decoded here and passed to
      // the runtime, which parses them into message and enum descriptors.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZNYWNoaW5pbmdNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UieQoMTWFj",
            "aGluZXNJbmZvEhEKCW1hY2hpbmVJZBgBIAEoBRIyCg1tYWNoaW5lU3RhdHVz",
            "GAIgASgOMhsuUHJvdG9NZXNzYWdlLk1hY2hpbmVTdGF0dXMSDwoHZW5kVGlt",
            "ZRgDIAEoAxIRCgltaW5lcmFsSWQYBCABKAUiDgoMUmVxX1Nob3dWaWV3IlkK",
            "DFJlc19TaG93VmlldxIwCgxtYWNoaW5lc0luZm8YASADKAsyGi5Qcm90b01l",
            "c3NhZ2UuTWFjaGluZXNJbmZvEhcKD2lzQXV0b01hY2hpbmluZxgCIAEoCCI5",
            "ChFSZXFfTWFjaGluaW5nT25jZRIRCgltYWNoaW5lSWQYASABKAUSEQoJbWlu",
            "ZXJhbElkGAIgASgFIlMKEVJlc19NYWNoaW5pbmdPbmNlEgwKBGNvZGUYASAB",
            "KAUSMAoMbWFjaGluZXNJbmZvGAIgASgLMhouUHJvdG9NZXNzYWdlLk1hY2hp",
            "bmVzSW5mbyIUChJSZXFfV2hvbGVNYWNoaW5pbmciVAoSUmVzX1dob2xlTWFj",
            "aGluaW5nEgwKBGNvZGUYASABKAUSMAoMbWFjaGluZXNJbmZvGAIgAygLMhou",
            "UHJvdG9NZXNzYWdlLk1hY2hpbmVzSW5mbyITChFSZXFfQXV0b01hY2hpbmlu",
            "ZyJ8ChFSZXNfQXV0b01hY2hpbmluZxIMCgRjb2RlGAEgASgFEjAKDG1hY2hp",
            "bmVzSW5mbxgCIAMoCzIaLlByb3RvTWVzc2FnZS5NYWNoaW5lc0luZm8SDgoG",
            "cHJvZml0GAMgASgDEhcKD2lzQXV0b01hY2hpbmluZxgEIAEoCCIZChdSZXFf",
            "Q2FuY2xlQXV0b01hY2hpbmluZyJAChdSZXNfQ2FuY2xlQXV0b01hY2hpbmlu",
            "ZxIMCgRjb2RlGAEgASgFEhcKD2lzQXV0b01hY2hpbmluZxgCIAEoCCI3ChFS",
            "ZXFfUmVjZWl2ZVByb2ZpdBIPCgdpc1dob2xlGAEgASgIEhEKCW1hY2hpbmVJ",
            "ZBgCIAEoBSJ8ChFSZXNfUmVjZWl2ZVByb2ZpdBIMCgRjb2RlGAEgASgFEg4K",
            "BnByb2ZpdBgCIAEoAxIwCgxtYWNoaW5lc0luZm8YAyADKAsyGi5Qcm90b01l",
            "c3NhZ2UuTWFjaGluZXNJbmZvEhcKD2lzQXV0b01hY2hpbmluZxgEIAEoCCIx",
            "CgtSZXFfUXVpY2tlbhIPCgdpc1dob2xlGAEgASgIEhEKCW1hY2hpbmVJZBgC",
            "IAEoBSJ6CgtSZXNfUXVpY2tlbhIMCgRjb2RlGAEgASgFEhIKCnJlZHVjZVRp",
            "bWUYAiABKAMSMAoMbWFjaGluZXNJbmZvGAMgAygLMhouUHJvdG9NZXNzYWdl",
            "Lk1hY2hpbmVzSW5mbxIXCg9pc0F1dG9NYWNoaW5pbmcYBCABKAgiKgoSUmVx",
            "X1Nob3dGcmllbmRWaXdlEhQKDHRhcmdldFJvbGVJZBgBIAEoAyJ/ChJSZXNf",
            "U2hvd0ZyaWVuZFZpd2USDAoEY29kZRgBIAEoBRIwCgxtYWNoaW5lc0luZm8Y",
            "AiADKAsyGi5Qcm90b01lc3NhZ2UuTWFjaGluZXNJbmZvEhYKDnRvdGFsQXNz",
            "aXN0TnVtGAMgASgFEhEKCXJlZHVjZU51bRgEIAEoBSJsChNSZXFfQXNzaXN0",
            "TWFjaGluaW5nEhQKDHRhcmdldFJvbGVJZBgBIAEoAxIRCgltYWNoaW5lSWQY",
            "AiABKAUSLAoKc3NzaXN0VHlwZRgDIAEoDjIYLlByb3RvTWVzc2FnZS5Bc3Np",
            "c3RUeXBlIpABChNSZXNfQXNzaXN0TWFjaGluaW5nEgwKBGNvZGUYASABKAUS",
            "DgoGcHJvZml0GAIgASgDEjAKDG1hY2hpbmVzSW5mbxgDIAMoCzIaLlByb3Rv",
            "TWVzc2FnZS5NYWNoaW5lc0luZm8SFgoOdG90YWxBc3Npc3ROdW0YBCABKAUS",
            "EQoJcmVkdWNlTnVtGAUgASgFKkkKDU1hY2hpbmVTdGF0dXMSEQoNRU1QVFlf",
            "TUFDSElORRAAEhAKDElTX01BQ0hJTklORxABEhMKD1JFQ0VJVkVfTUFDSElO",
            "RRACKkAKCkFzc2lzdFR5cGUSEQoNUVVJQ0tFTl9XSE9MRRAAEhUKEVFVSUNL",
            "RU5fSVNfUFJPRklUEAESCAoET05DRRACQjMKH2NvbS5zYW5kVG93ZXIubWVz",
            "c2FnZS5tYWNoaW5pbmdCEE1hY2hpbmluZ01lc3NhZ2ViBnByb3RvMw=="));
      // The empty array means the schema imports no other descriptor files. The first list
      // registers the two enums, and the second holds one entry per message. That second list must
      // keep the same order as the messages inside the descriptor bytes, because each class reads
      // MessageTypes[n] by position. Each string array names the C# properties that reflection
      // looks up for the fields, in declaration order. Messages without fields pass null instead.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.MachineStatus), typeof(global::ProtoMessage.AssistType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MachinesInfo), global::ProtoMessage.MachinesInfo.Parser, new[]{ "MachineId", "MachineStatus", "EndTime", "MineralId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowView), global::ProtoMessage.Req_ShowView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowView), global::ProtoMessage.Res_ShowView.Parser, new[]{ "MachinesInfo", "IsAutoMachining" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_MachiningOnce), global::ProtoMessage.Req_MachiningOnce.Parser, new[]{ "MachineId", "MineralId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MachiningOnce), global::ProtoMessage.Res_MachiningOnce.Parser, new[]{ "Code", "MachinesInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WholeMachining), global::ProtoMessage.Req_WholeMachining.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WholeMachining), global::ProtoMessage.Res_WholeMachining.Parser, new[]{ "Code", "MachinesInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AutoMachining), global::ProtoMessage.Req_AutoMachining.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AutoMachining), global::ProtoMessage.Res_AutoMachining.Parser, new[]{ "Code", "MachinesInfo", "Profit", "IsAutoMachining" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CancleAutoMachining), global::ProtoMessage.Req_CancleAutoMachining.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CancleAutoMachining), global::ProtoMessage.Res_CancleAutoMachining.Parser, new[]{ "Code", "IsAutoMachining" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ReceiveProfit), global::ProtoMessage.Req_ReceiveProfit.Parser, new[]{ "IsWhole", "MachineId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ReceiveProfit), global::ProtoMessage.Res_ReceiveProfit.Parser, new[]{ "Code", "Profit", "MachinesInfo", "IsAutoMachining" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_Quicken), global::ProtoMessage.Req_Quicken.Parser, new[]{ "IsWhole", "MachineId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_Quicken), global::ProtoMessage.Res_Quicken.Parser, new[]{ "Code", "ReduceTime", "MachinesInfo", "IsAutoMachining" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowFriendViwe), global::ProtoMessage.Req_ShowFriendViwe.Parser, new[]{ "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowFriendViwe), global::ProtoMessage.Res_ShowFriendViwe.Parser, new[]{ "Code", "MachinesInfo", "TotalAssistNum", "ReduceNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AssistMachining), global::ProtoMessage.Req_AssistMachining.Parser, new[]{ "TargetRoleId", "MachineId", "SssistType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AssistMachining), global::ProtoMessage.Res_AssistMachining.Parser, new[]{ "Code", "Profit", "MachinesInfo", "TotalAssistNum", "ReduceNum" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Holds one machine's id, status, end time and mineral id; it is used alone and as the repeated
  /// element inside the response messages.
  /// </summary>
  public sealed class MachinesInfo : pb::IMessage<MachinesInfo> {
    /// <summary>
    /// One shared parser; its factory makes an empty instance that MergeFrom then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<MachinesInfo> _parser = new pb::MessageParser<MachinesInfo>(() => new MachinesInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachinesInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachinesInfo(MachinesInfo other) : this() {
      // All four fields are value types, so plain assignment gives the copy fully independent
      // state.
      machineId_ = other.machineId_;
      machineStatus_ = other.machineStatus_;
      endTime_ = other.endTime_;
      mineralId_ = other.mineralId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MachinesInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 works because MachinesInfo is the first entry in the registration list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachinesInfo Clone() {
      return new MachinesInfo(this);
    }

    /// <summary>Field number for the "machineId" field.</summary>
    public const int MachineIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a reader cannot tell an explicit zero id from
    /// an absent one.
    /// </summary>
    private int machineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    /// <summary>Field number for the "machineStatus" field.</summary>
    public const int MachineStatusFieldNumber = 2;
    /// <summary>
    /// Starts at EMPTY_MACHINE, which every method here treats as the default; like zero for the
    /// numeric fields, it is left off the wire.
    /// </summary>
    private global::ProtoMessage.MachineStatus machineStatus_ = global::ProtoMessage.MachineStatus.EMPTY_MACHINE;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MachineStatus MachineStatus {
      get { return machineStatus_; }
      set {
        machineStatus_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "mineralId" field.</summary>
    public const int MineralIdFieldNumber = 4;
    private int mineralId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MineralId {
      get { return mineralId_; }
      set {
        mineralId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or an object of another type into null, which the typed overload
      // reports as not equal.
      return Equals(other as MachinesInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MachinesInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field-by-field by value, so two separate instances with the same four values
      // are equal.
      if (MachineId != other.MachineId) return false;
      if (MachineStatus != other.MachineStatus) return false;
      if (EndTime != other.EndTime) return false;
      if (MineralId != other.MineralId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field not at its default, so defaulted fields
      // change nothing. For example, MachineId 5 with all else default gives 1 ^ 5 = 4. Instances
      // that are equal by Equals always get the same hash.
      int hash = 1;
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      if (MachineStatus != global::ProtoMessage.MachineStatus.EMPTY_MACHINE) hash ^= MachineStatus.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (MineralId != 0) hash ^= MineralId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus wire type 0 (varint), so 8, 16,
      // 24 and 32 are fields 1 to 4. An all-default MachinesInfo writes zero bytes.
      if (MachineId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MachineId);
      }
      if (MachineStatus != global::ProtoMessage.MachineStatus.EMPTY_MACHINE) {
        output.WriteRawTag(16);
        // The enum goes out as its integer value, in the same varint form as an int32.
        output.WriteEnum((int) MachineStatus);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      if (MineralId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MineralId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MachineId != 0) {
        // One tag byte plus the varint length of the value. MachineId 300 needs two varint bytes,
        // so it adds 3; a negative int32 is sign-extended and takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      if (MachineStatus != global::ProtoMessage.MachineStatus.EMPTY_MACHINE) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MachineStatus);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (MineralId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MineralId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MachinesInfo other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so merging can never reset a field to
      // zero or EMPTY_MACHINE; assign the property directly for that.
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
      if (other.MachineStatus != global::ProtoMessage.MachineStatus.EMPTY_MACHINE) {
        MachineStatus = other.MachineStatus;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.MineralId != 0) {
        MineralId = other.MineralId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; for a nested MachinesInfo that limit comes from its length prefix.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped and its data dropped, including a known field number
            // sent with a different wire type.
            input.SkipLastField();
            break;
          case 8: {
            MachineId = input.ReadInt32();
            break;
          }
          case 16: {
            // Assigns the backing field directly through a cast, so a number outside the declared
            // enum values is kept as-is rather than rejected.
            machineStatus_ = (global::ProtoMessage.MachineStatus) input.ReadEnum();
            break;
          }
          case 24: {
            // If a field appears more than once in the input, each read overwrites the last, so
            // the final occurrence wins.
            EndTime = input.ReadInt64();
            break;
          }
          case 32: {
            MineralId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A request with no fields: sending it is the whole request. Every instance equals every other,
  /// hashes to 1, measures 0 bytes and writes nothing.
  /// </summary>
  public sealed class Req_ShowView : pb::IMessage<Req_ShowView> {
    private static readonly pb::MessageParser<Req_ShowView> _parser = new pb::MessageParser<Req_ShowView>(() => new Req_ShowView());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowView(Req_ShowView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ShowView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches Req_ShowView's second place in the registration list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowView Clone() {
      return new Req_ShowView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ShowView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ShowView other) {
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
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, so this message encodes to an empty byte sequence.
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
    public void MergeFrom(Req_ShowView other) {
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
            // With no known fields, every tag in the input is skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// A response holding a list of MachinesInfo and an auto-machining flag.
  /// </summary>
  public sealed class Res_ShowView : pb::IMessage<Res_ShowView> {
    private static readonly pb::MessageParser<Res_ShowView> _parser = new pb::MessageParser<Res_ShowView>(() => new Res_ShowView());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowView(Res_ShowView other) : this() {
      // The list is cloned rather than shared, so adding to or clearing the copy's list leaves the
      // source's list unchanged.
      machinesInfo_ = other.machinesInfo_.Clone();
      isAutoMachining_ = other.isAutoMachining_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches Res_ShowView's third place in the registration list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowView Clone() {
      return new Res_ShowView(this);
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). The codec writes each element as its
    /// own tag, length prefix and body, and reads elements back with MachinesInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.MachinesInfo.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers add, remove or clear items in place but never
    /// replace the list; cloning, merging and the codec all act on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "isAutoMachining" field.</summary>
    public const int IsAutoMachiningFieldNumber = 2;
    private bool isAutoMachining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoMachining {
      get { return isAutoMachining_; }
      set {
        isAutoMachining_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares counts and then elements in order using MachinesInfo.Equals, so the
      // same machines in another order are not equal.
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (IsAutoMachining != other.IsAutoMachining) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, whether or not it has elements.
      hash ^= machinesInfo_.GetHashCode();
      if (IsAutoMachining != false) hash ^= IsAutoMachining.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Otherwise elements go out in list order, each preceded by
      // tag 10 and its CalculateSize length.
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAutoMachining);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        // One byte for tag 16 plus one byte for the encoded true value.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowView other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones instead of replacing them, so
      // merging the same response twice duplicates every machine.
      machinesInfo_.Add(other.machinesInfo_);
      if (other.IsAutoMachining != false) {
        // Only true is copied, so merging a response whose flag is false leaves a true flag
        // untouched.
        IsAutoMachining = other.IsAutoMachining;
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
            // Each tag-10 record adds one element, bounded by its length prefix. Entries
            // accumulate, so parsing into an instance that already has machines appends to them.
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 16: {
            // A repeated flag field overwrites the earlier value, so the last one read wins.
            IsAutoMachining = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
