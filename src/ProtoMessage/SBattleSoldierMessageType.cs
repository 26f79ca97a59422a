/*
 * Holds the protobuf file descriptor for battle/BattleSoldierMessage.proto and the message classes
 * for unlock-or-upgrade requests and responses. The requests carry a pid, and the plain request
 * also carries an itemId; the response carries a pid and an exp. BattleSoldierMessageReflection
 * builds the descriptor once in its static constructor and registers each message class with its
 * parser and property names. Each class's static Descriptor then fetches its entry from
 * MessageTypes by index. Each message here has int properties, WriteTo and CalculateSize that skip
 * zero fields, and MergeFrom overloads that parse tags or copy non-zero fields. Each also has
 * value-based Equals, GetHashCode and Clone.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from battle/BattleSoldierMessage.proto</summary>
  public static class BattleSoldierMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for battle/BattleSoldierMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor assigns this once. The runtime runs that constructor before any
    /// static member is first used, so Descriptor never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BattleSoldierMessageReflection() {
      // The serialized descriptor is stored as base64 in chunks, joined by string.Concat and then
      // decoded to bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpCYXR0bGVTb2xkaWVyTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIjkK",
            "KlJlcV9DU19JbnRlbGxpZ2VudFVubG9ja2VkT3JVcGdyYWRlTWVzc2FnZRILCgNw",
            "aWQYASABKAUiRgoqUmVzX1NDX0ludGVsbGlnZW50VW5sb2NrZWRPclVwZ3JhZGVN",
            "ZXNzYWdlEgsKA3BpZBgBIAEoBRILCgNleHAYAiABKAUiPgofUmVxX0NTX1VubG9j",
            "a2VkT3JVcGdyYWRlTWVzc2FnZRILCgNwaWQYASABKAUSDgoGaXRlbUlkGAIgASgF",
            "IjsKH1Jlc19TQ19VbmxvY2tlZE9yVXBncmFkZU1lc3NhZ2USCwoDcGlkGAEgASgF",
            "EgsKA2V4cBgCIAEoBSIhCh9SZXFfQ1NfQmF0dGxlU29sZGllckluZm9NZXNzYWdl",
            "Il0KH1Jlc19TQ19CYXR0bGVTb2xkaWVySW5mb01lc3NhZ2USOgoRYmF0dGxlU29s",
            "ZGllckluZm8YASADKAsyHy5Qcm90b01lc3NhZ2UuQmF0dGxlU29sZGllckluZm8i",
            "LQoRQmF0dGxlU29sZGllckluZm8SCwoDcGlkGAEgASgFEgsKA2V4cBgCIAEoBUI7",
            "CiNjb20uc2FuZFRvd2VyLm1lc3NhZ2UuYmF0dGxlU29sZGllckIUQmF0dGxlU29s",
            "ZGllck1lc3NhZ2ViBnByb3RvMw=="));
      // The empty FileDescriptor array means no other proto file is a dependency. The type-info
      // entries must follow the message order inside the descriptor, because the Descriptor
      // getters look types up by index. Each string array names the CLR property of each field in
      // field-number order, and the message with no fields passes null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntelligentUnlockedOrUpgradeMessage), global::ProtoMessage.Req_CS_IntelligentUnlockedOrUpgradeMessage.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_IntelligentUnlockedOrUpgradeMessage), global::ProtoMessage.Res_SC_IntelligentUnlockedOrUpgradeMessage.Parser, new[]{ "Pid", "Exp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_UnlockedOrUpgradeMessage), global::ProtoMessage.Req_CS_UnlockedOrUpgradeMessage.Parser, new[]{ "Pid", "ItemId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_UnlockedOrUpgradeMessage), global::ProtoMessage.Res_SC_UnlockedOrUpgradeMessage.Parser, new[]{ "Pid", "Exp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BattleSoldierInfoMessage), global::ProtoMessage.Req_CS_BattleSoldierInfoMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_BattleSoldierInfoMessage), global::ProtoMessage.Res_SC_BattleSoldierInfoMessage.Parser, new[]{ "BattleSoldierInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.BattleSoldierInfo), global::ProtoMessage.BattleSoldierInfo.Parser, new[]{ "Pid", "Exp" }, null, null, null)
          }));
    }
    #endregion

  }

#region Messages
/// <summary>
///智能阵容请求
/// </summary>
public sealed class Req_CS_IntelligentUnlockedOrUpgradeMessage : pb::IMessage<Req_CS_IntelligentUnlockedOrUpgradeMessage> {
  /// <summary>
  /// Parser creates an empty request with this factory and fills it by reading tags in
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<Req_CS_IntelligentUnlockedOrUpgradeMessage> _parser = new pb::MessageParser<Req_CS_IntelligentUnlockedOrUpgradeMessage>(() => new Req_CS_IntelligentUnlockedOrUpgradeMessage());
  public static pb::MessageParser<Req_CS_IntelligentUnlockedOrUpgradeMessage> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is the first type registered in the static constructor above.
    get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Req_CS_IntelligentUnlockedOrUpgradeMessage() {
  }

  /// <summary>
  /// The only field is an int, so plain assignment gives an independent copy.
  /// </summary>
  public Req_CS_IntelligentUnlockedOrUpgradeMessage(Req_CS_IntelligentUnlockedOrUpgradeMessage other) : this() {
    pid_ = other.pid_;
  }

  public Req_CS_IntelligentUnlockedOrUpgradeMessage Clone() {
    return new Req_CS_IntelligentUnlockedOrUpgradeMessage(this);
  }

  /// <summary>Field number for the "pid" field.</summary>
  public const int PidFieldNumber = 1;
  private int pid_;
  public int Pid {
    get { return pid_; }
    set {
      pid_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Req_CS_IntelligentUnlockedOrUpgradeMessage);
  }

  public bool Equals(Req_CS_IntelligentUnlockedOrUpgradeMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Pid != other.Pid) return false;
    return true;
  }

  /// <summary>
  /// An unset Pid leaves the hash at 1. Pid = 5 gives 1 ^ 5 = 4, because an int's hash is its own
  /// value.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Pid != 0) hash ^= Pid.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Pid is sent as tag 8 (field 1 &lt;&lt; 3, varint wire type 0) plus its varint. A zero Pid
  /// writes nothing, so a default request serializes to zero bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Pid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Pid);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Pid != 0) {
      // The size is a tag byte plus the varint: Pid = 1 gives 2 bytes, Pid = 200 gives 1 + 2 = 3,
      // and a negative Pid gives 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
    }
    return size;
  }

  /// <summary>
  /// Only a non-zero Pid from other overwrites this one, and a null other changes nothing.
  /// </summary>
  public void MergeFrom(Req_CS_IntelligentUnlockedOrUpgradeMessage other) {
    if (other == null) {
      return;
    }
    if (other.Pid != 0) {
      Pid = other.Pid;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped rather than failing the parse, and they are not retained.
          input.SkipLastField();
          break;
        case 8: {
          Pid = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
///智能阵容返回
/// </summary>
public sealed class Res_SC_IntelligentUnlockedOrUpgradeMessage : pb::IMessage<Res_SC_IntelligentUnlockedOrUpgradeMessage> {
  private static readonly pb::MessageParser<Res_SC_IntelligentUnlockedOrUpgradeMessage> _parser = new pb::MessageParser<Res_SC_IntelligentUnlockedOrUpgradeMessage>(() => new Res_SC_IntelligentUnlockedOrUpgradeMessage());
  public static pb::MessageParser<Res_SC_IntelligentUnlockedOrUpgradeMessage> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is the second type registered in the static constructor.
    get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Res_SC_IntelligentUnlockedOrUpgradeMessage() {
  }

  public Res_SC_IntelligentUnlockedOrUpgradeMessage(Res_SC_IntelligentUnlockedOrUpgradeMessage other) : this() {
    pid_ = other.pid_;
    exp_ = other.exp_;
  }

  public Res_SC_IntelligentUnlockedOrUpgradeMessage Clone() {
    return new Res_SC_IntelligentUnlockedOrUpgradeMessage(this);
  }

  /// <summary>Field number for the "pid" field.</summary>
  public const int PidFieldNumber = 1;
  private int pid_;
  public int Pid {
    get { return pid_; }
    set {
      pid_ = value;
    }
  }

  /// <summary>Field number for the "exp" field.</summary>
  public const int ExpFieldNumber = 2;
  private int exp_;
  public int Exp {
    get { return exp_; }
    set {
      exp_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Res_SC_IntelligentUnlockedOrUpgradeMessage);
  }

  public bool Equals(Res_SC_IntelligentUnlockedOrUpgradeMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Pid != other.Pid) return false;
    if (Exp != other.Exp) return false;
    return true;
  }

  /// <summary>
  /// Fields combine by XOR, so Pid = 3 and Exp = 3 hash the same as both zero (1 ^ 3 ^ 3 = 1). Only
  /// Equals tells such messages apart.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Pid != 0) hash ^= Pid.GetHashCode();
    if (Exp != 0) hash ^= Exp.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Pid uses tag 8 and Exp uses tag 16 (field 2 &lt;&lt; 3). Each is omitted when zero, so a
  /// response with Exp 0 carries only the pid.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Pid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Pid);
    }
    if (Exp != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Exp);
    }
  }

  /// <summary>
  /// This mirrors WriteTo field for field: Pid = 1 and Exp = 300 give (1 + 1) + (1 + 2) = 5 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Pid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
    }
    if (Exp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
    }
    return size;
  }

  /// <summary>
  /// Zero counts as unset, so merging a message whose Exp is 0 keeps the existing Exp instead of
  /// clearing it.
  /// </summary>
  public void MergeFrom(Res_SC_IntelligentUnlockedOrUpgradeMessage other) {
    if (other == null) {
      return;
    }
    if (other.Pid != 0) {
      Pid = other.Pid;
    }
    if (other.Exp != 0) {
      Exp = other.Exp;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags are read until ReadTag returns 0 at end of input. If tag 8 or 16 appears more than
    // once, the last value read is kept.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Pid = input.ReadInt32();
          break;
        }
        case 16: {
          Exp = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
///兵种解锁或升级请求
/// </summary>
public sealed class Req_CS_UnlockedOrUpgradeMessage : pb::IMessage<Req_CS_UnlockedOrUpgradeMessage> {
  private static readonly pb::MessageParser<Req_CS_UnlockedOrUpgradeMessage> _parser = new pb::MessageParser<Req_CS_UnlockedOrUpgradeMessage>(() => new Req_CS_UnlockedOrUpgradeMessage());
  public static pb::MessageParser<Req_CS_UnlockedOrUpgradeMessage> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is the third type registered in the static constructor.
    get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Req_CS_UnlockedOrUpgradeMessage() {
  }

  public Req_CS_UnlockedOrUpgradeMessage(Req_CS_UnlockedOrUpgradeMessage other) : this() {
    pid_ = other.pid_;
    itemId_ = other.itemId_;
  }

  public Req_CS_UnlockedOrUpgradeMessage Clone() {
    return new Req_CS_UnlockedOrUpgradeMessage(this);
  }

  /// <summary>Field number for the "pid" field.</summary>
  public const int PidFieldNumber = 1;
  private int pid_;
  public int Pid {
    get { return pid_; }
    set {
      pid_ = value;
    }
  }

  /// <summary>Field number for the "itemId" field.</summary>
  public const int ItemIdFieldNumber = 2;
  private int itemId_;
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Req_CS_UnlockedOrUpgradeMessage);
  }

  /// <summary>
  /// After the null and same-reference shortcuts, fields are compared one by one. A null argument
  /// is never equal.
  /// </summary>
  public bool Equals(Req_CS_UnlockedOrUpgradeMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Pid != other.Pid) return false;
    if (ItemId != other.ItemId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Pid != 0) hash ^= Pid.GetHashCode();
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// ItemId is field 2, so its tag is 16, which matches case 16 in MergeFrom(CodedInputStream).
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Pid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Pid);
    }
    if (ItemId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ItemId);
    }
  }

  /// <summary>
  /// This must agree with WriteTo, which skips the same zero fields. Pid = 1 and ItemId = 1000 give
  /// 2 + 3 = 5 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Pid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
    }
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    return size;
  }

  /// <summary>
  /// Non-zero fields from other overwrite this message's values, and zero ones leave them as they
  /// are.
  /// </summary>
  public void MergeFrom(Req_CS_UnlockedOrUpgradeMessage other) {
    if (other == null) {
      return;
    }
    if (other.Pid != 0) {
      Pid = other.Pid;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
  }

  /// <summary>
  /// Tags 8 and 16 fill Pid and ItemId. Any other tag's field is skipped, so unrecognised fields
  /// are ignored rather than rejected.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Pid = input.ReadInt32();
          break;
        }
        case 16: {
          ItemId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion
}
