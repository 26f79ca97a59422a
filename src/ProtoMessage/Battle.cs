/*
 * Declares five protobuf messages for a battle exchange: a pair of step and turn counts, a single
 * battle-flag enum, a victory bool, an eight-field round result (turn, HP, time and step for two
 * sides plus a visibility bool), and a message with no fields. Each class encodes itself with
 * WriteTo, using CalculateSize to predict the byte count, and decodes through its static Parser,
 * which builds an empty instance and fills it with MergeFrom(CodedInputStream). Descriptors are
 * looked up by position in BattleMessageReflection. Following proto3 rules, a field holding zero,
 * false or the enum default is left off the wire, skipped in hashing and never copied by a merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
#pragma warning disable 1591, 0612, 3021
#region Messages
/// <summary>
/// Holds two int32 values, StepsNum as field 1 and Turns as field 2, with no other state.
/// </summary>
public sealed class Res_CS_OpponentStepsNum : pb::IMessage<Res_CS_OpponentStepsNum> {
  /// <summary>
  /// One parser instance is shared by all callers; its factory lambda creates a new empty message
  /// for each parse, so parses do not share data.
  /// </summary>
  private static readonly pb::MessageParser<Res_CS_OpponentStepsNum> _parser = new pb::MessageParser<Res_CS_OpponentStepsNum>(() => new Res_CS_OpponentStepsNum());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Res_CS_OpponentStepsNum> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 ties this class to the message at that position in the file descriptor, so the
    // order of messages there must match these fixed indices or reflection and JSON output
    // describe the wrong type.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_OpponentStepsNum() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_OpponentStepsNum(Res_CS_OpponentStepsNum other) : this() {
    // Both fields are value types, so the copy never shares state with the source and later
    // changes to either do not affect the other.
    stepsNum_ = other.stepsNum_;
    turns_ = other.turns_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_OpponentStepsNum Clone() {
    return new Res_CS_OpponentStepsNum(this);
  }

  /// <summary>Field number for the "StepsNum" field.</summary>
  public const int StepsNumFieldNumber = 1;
  private int stepsNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int StepsNum {
    get { return stepsNum_; }
    set {
      stepsNum_ = value;
    }
  }

  /// <summary>Field number for the "Turns" field.</summary>
  public const int TurnsFieldNumber = 2;
  private int turns_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Turns {
    get { return turns_; }
    set {
      turns_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns an object of any other type into null, which the typed overload then
    // reports as not equal.
    return Equals(other as Res_CS_OpponentStepsNum);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Res_CS_OpponentStepsNum other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality compares field values only, so two separately built messages with the same numbers
    // are equal.
    if (StepsNum != other.StepsNum) return false;
    if (Turns != other.Turns) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Int32.GetHashCode returns the value itself, so StepsNum 3 with Turns 0 gives 1 ^ 3 = 2; a
    // zero field is skipped, which XOR would leave unchanged anyway apart from the check.
    int hash = 1;
    if (StepsNum != 0) hash ^= StepsNum.GetHashCode();
    if (Turns != 0) hash ^= Turns.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for logs and debugging; it is not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero StepsNum writes nothing, so an all-zero message encodes to zero bytes and decodes
    // back to the same zero values.
    if (StepsNum != 0) {
      // Raw tag 8 is field 1 shifted left three bits with wire type 0 (varint); 16 below is field
      // 2 with the same wire type.
      output.WriteRawTag(8);
      output.WriteInt32(StepsNum);
    }
    if (Turns != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Turns);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (StepsNum != 0) {
      // One byte covers the tag for field numbers up to 15; the varint adds one byte for values 1
      // to 127, so StepsNum 5 costs 2 bytes, while any negative int32 takes 10 varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(StepsNum);
    }
    if (Turns != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Turns);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Res_CS_OpponentStepsNum other) {
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging a message whose StepsNum is 0 keeps the current
    // StepsNum instead of resetting it.
    if (other.StepsNum != 0) {
      StepsNum = other.StepsNum;
    }
    if (other.Turns != 0) {
      Turns = other.Turns;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; if a field appears twice the later value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not know, including those from a sender with newer fields, are
          // skipped rather than failing the parse, and their data is discarded.
          input.SkipLastField();
          break;
        case 8: {
          StepsNum = input.ReadInt32();
          break;
        }
        case 16: {
          Turns = input.ReadInt32();
          break;
        }
      }
    }
  }

}

///<summary>
/// 战斗信号 SC
///</summary>
public sealed class Res_CS_BattleSignal : pb::IMessage<Res_CS_BattleSignal> {
  /// <summary>
  /// Shared parser for the single-field flag message; each parse starts from a new instance whose
  /// flag is the enum's zero value.
  /// </summary>
  private static readonly pb::MessageParser<Res_CS_BattleSignal> _parser = new pb::MessageParser<Res_CS_BattleSignal>(() => new Res_CS_BattleSignal());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Res_CS_BattleSignal> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 14 in the file descriptor must stay in step with the order of messages there.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_BattleSignal() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_BattleSignal(Res_CS_BattleSignal other) : this() {
    // Copies the enum value; nothing else is held by this message.
    battleFlag_ = other.battleFlag_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_BattleSignal Clone() {
    return new Res_CS_BattleSignal(this);
  }

  /// <summary>Field number for the "BattleFlag" field.</summary>
  public const int BattleFlagFieldNumber = 1;
  private global::ProtoMessage.BattleFlagEnum battleFlag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ProtoMessage.BattleFlagEnum BattleFlag {
    get { return battleFlag_; }
    set {
      battleFlag_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Res_CS_BattleSignal);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Res_CS_BattleSignal other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the raw enum values, so two messages holding the same undeclared number are also
    // equal.
    if (BattleFlag != other.BattleFlag) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Comparing against default(BattleFlagEnum), the member with value 0, skips the zero flag just
    // as integer fields skip 0.
    if (BattleFlag != default(global::ProtoMessage.BattleFlagEnum)) hash ^= BattleFlag.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A flag at the enum's zero value is not written, so a receiver cannot tell it apart from a
    // message that never set the flag.
    if (BattleFlag != default(global::ProtoMessage.BattleFlagEnum)) {
      output.WriteRawTag(8);
      // The enum is sent as its int value under tag 8, field 1 with varint wire type.
      output.WriteEnum((int) BattleFlag);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (BattleFlag != default(global::ProtoMessage.BattleFlagEnum)) {
      // For flag value 2 this gives 1 tag byte plus 1 varint byte, 2 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleFlag);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Res_CS_BattleSignal other) {
    if (other == null) {
      return;
    }
    // Merging a message whose flag is the default leaves this flag as it was.
    if (other.BattleFlag != default(global::ProtoMessage.BattleFlagEnum)) {
      BattleFlag = other.BattleFlag;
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
          // The field is assigned directly with a cast, so a number with no matching
          // BattleFlagEnum member is kept as that raw number rather than rejected.
          battleFlag_ = (global::ProtoMessage.BattleFlagEnum) input.ReadEnum();
          break;
        }
      }
    }
  }

}

///<summary>
/// C->S
///</summary>
public sealed class Req_CS_RoundOutcome : pb::IMessage<Req_CS_RoundOutcome> {
  /// <summary>
  /// Shared parser for the single-bool message; a fresh instance has IsVictory false.
  /// </summary>
  private static readonly pb::MessageParser<Req_CS_RoundOutcome> _parser = new pb::MessageParser<Req_CS_RoundOutcome>(() => new Req_CS_RoundOutcome());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_CS_RoundOutcome> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 15 in the file descriptor must match this class.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_RoundOutcome() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_RoundOutcome(Req_CS_RoundOutcome other) : this() {
    // Only the bool is copied, so the clone is fully independent.
    isVictory_ = other.isVictory_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_RoundOutcome Clone() {
    return new Req_CS_RoundOutcome(this);
  }

  /// <summary>Field number for the "isVictory" field.</summary>
  public const int IsVictoryFieldNumber = 1;
  private bool isVictory_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsVictory {
    get { return isVictory_; }
    set {
      isVictory_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_RoundOutcome);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_CS_RoundOutcome other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsVictory != other.IsVictory) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A false IsVictory adds nothing to the hash, so a default message hashes to 1.
    if (IsVictory != false) hash ^= IsVictory.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A false value is omitted, so a message reporting a loss encodes to zero bytes and still
    // decodes as false.
    if (IsVictory != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsVictory);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (IsVictory != false) {
      // One tag byte plus one byte for the bool, since a bool always fits in a single varint byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_CS_RoundOutcome other) {
    if (other == null) {
      return;
    }
    // Merging cannot turn IsVictory from true back to false, because a false source value is never
    // copied.
    if (other.IsVictory != false) {
      IsVictory = other.IsVictory;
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
          // Tag 8 is field 1 read as a varint bool; other tags fall to the default branch and are
          // skipped.
          IsVictory = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries eight fields, numbered 1 to 8, as int32 for turn, both HP values and both step counts,
/// int64 for both end times and a bool for visibility.
/// </summary>
public sealed class Res_CS_RoundOutcome : pb::IMessage<Res_CS_RoundOutcome> {
  /// <summary>
  /// Shared parser; each parse starts from an instance with every field zero or false.
  /// </summary>
  private static readonly pb::MessageParser<Res_CS_RoundOutcome> _parser = new pb::MessageParser<Res_CS_RoundOutcome>(() => new Res_CS_RoundOutcome());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Res_CS_RoundOutcome> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 16 in the file descriptor must stay aligned with this class.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_RoundOutcome() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_RoundOutcome(Res_CS_RoundOutcome other) : this() {
    // Copies all eight value fields; a new field added to the message must also be copied here or
    // Clone will drop it.
    turnNum_ = other.turnNum_;
    selfHp_ = other.selfHp_;
    targetHp_ = other.targetHp_;
    selfEndTime_ = other.selfEndTime_;
    targetEndTime_ = other.targetEndTime_;
    selfStep_ = other.selfStep_;
    targetStep_ = other.targetStep_;
    isVisible_ = other.isVisible_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_CS_RoundOutcome Clone() {
    return new Res_CS_RoundOutcome(this);
  }

  /// <summary>Field number for the "turnNum" field.</summary>
  public const int TurnNumFieldNumber = 1;
  private int turnNum_;
  /// <summary>
  /// 当局回合
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TurnNum {
    get { return turnNum_; }
    set {
      turnNum_ = value;
    }
  }

  /// <summary>Field number for the "selfHp" field.</summary>
  public const int SelfHpFieldNumber = 2;
  private int selfHp_;
  /// <summary>
  /// 玩家剩余血量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SelfHp {
    get { return selfHp_; }
    set {
      selfHp_ = value;
    }
  }

  /// <summary>Field number for the "targetHp" field.</summary>
  public const int TargetHpFieldNumber = 3;
  private int targetHp_;
  /// <summary>
  /// 对手剩余血量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TargetHp {
    get { return targetHp_; }
    set {
      targetHp_ = value;
    }
  }

  /// <summary>Field number for the "selfEndTime" field.</summary>
  public const int SelfEndTimeFieldNumber = 4;
  /// <summary>
  /// Stored as a 64-bit long, unlike the other numeric fields, so large time values do not overflow
  /// int.
  /// </summary>
  private long selfEndTime_;
  /// <summary>
  /// 玩家用时
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long SelfEndTime {
    get { return selfEndTime_; }
    set {
      selfEndTime_ = value;
    }
  }

  /// <summary>Field number for the "targetEndTime" field.</summary>
  public const int TargetEndTimeFieldNumber = 5;
  private long targetEndTime_;
  /// <summary>
  /// 对手用时
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long TargetEndTime {
    get { return targetEndTime_; }
    set {
      targetEndTime_ = value;
    }
  }

  /// <summary>Field number for the "selfStep" field.</summary>
  public const int SelfStepFieldNumber = 6;
  private int selfStep_;
  /// <summary>
  /// 玩家走路
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SelfStep {
    get { return selfStep_; }
    set {
      selfStep_ = value;
    }
  }

  /// <summary>Field number for the "targetStep" field.</summary>
  public const int TargetStepFieldNumber = 7;
  private int targetStep_;
  /// <summary>
  /// 对手走路
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TargetStep {
    get { return targetStep_; }
    set {
      targetStep_ = value;
    }
  }

  /// <summary>Field number for the "isVisible" field.</summary>
  public const int IsVisibleFieldNumber = 8;
  private bool isVisible_;
  /// <summary>
  /// 是否可观察到双方结算过程
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsVisible {
    get { return isVisible_; }
    set {
      isVisible_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Res_CS_RoundOutcome);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Res_CS_RoundOutcome other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every one of the eight fields must match; the first difference returns false without
    // checking the rest.
    if (TurnNum != other.TurnNum) return false;
    if (SelfHp != other.SelfHp) return false;
    if (TargetHp != other.TargetHp) return false;
    if (SelfEndTime != other.SelfEndTime) return false;
    if (TargetEndTime != other.TargetEndTime) return false;
    if (SelfStep != other.SelfStep) return false;
    if (TargetStep != other.TargetStep) return false;
    if (IsVisible != other.IsVisible) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Each non-zero field is XORed into a seed of 1, so two fields with equal values cancel out:
    // SelfHp 50 and TargetHp 50 with all else zero give 1 ^ 50 ^ 50 = 1, the same hash as an empty
    // message, which is allowed because hashes may collide.
    if (TurnNum != 0) hash ^= TurnNum.GetHashCode();
    if (SelfHp != 0) hash ^= SelfHp.GetHashCode();
    if (TargetHp != 0) hash ^= TargetHp.GetHashCode();
    if (SelfEndTime != 0L) hash ^= SelfEndTime.GetHashCode();
    if (TargetEndTime != 0L) hash ^= TargetEndTime.GetHashCode();
    if (SelfStep != 0) hash ^= SelfStep.GetHashCode();
    if (TargetStep != 0) hash ^= TargetStep.GetHashCode();
    if (IsVisible != false) hash ^= IsVisible.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order, and each branch here must match the
    // corresponding branch in CalculateSize so a buffer sized by that method is exactly filled.
    if (TurnNum != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TurnNum);
    }
    if (SelfHp != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(SelfHp);
    }
    if (TargetHp != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(TargetHp);
    }
    if (SelfEndTime != 0L) {
      // Tag 32 is field 4 with varint wire type; WriteInt64 encodes the long, and a value of zero
      // is not written at all.
      output.WriteRawTag(32);
      output.WriteInt64(SelfEndTime);
    }
    if (TargetEndTime != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(TargetEndTime);
    }
    if (SelfStep != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(SelfStep);
    }
    if (TargetStep != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(TargetStep);
    }
    if (IsVisible != false) {
      // Tag 64 is field 8, still below 128, so every tag in this message fits in the single byte
      // counted in CalculateSize.
      output.WriteRawTag(64);
      output.WriteBool(IsVisible);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TurnNum != 0) {
      // With TurnNum 3 and SelfHp 100, the sum is 1+1 for TurnNum plus 1+1 for SelfHp, giving 4
      // bytes, because both values are below 128.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnNum);
    }
    if (SelfHp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfHp);
    }
    if (TargetHp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetHp);
    }
    if (SelfEndTime != 0L) {
      // An end time of 300000 lies between 16384 and 2097152 and needs 3 varint bytes, so this
      // field adds 4 bytes including its tag.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SelfEndTime);
    }
    if (TargetEndTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetEndTime);
    }
    if (SelfStep != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfStep);
    }
    if (TargetStep != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetStep);
    }
    if (IsVisible != false) {
      // The bool always costs one tag byte and one value byte when true.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Res_CS_RoundOutcome other) {
    if (other == null) {
      return;
    }
    // Each field is merged on its own, so a source carrying only TargetHp updates that value and
    // keeps the other seven unchanged.
    if (other.TurnNum != 0) {
      TurnNum = other.TurnNum;
    }
    if (other.SelfHp != 0) {
      SelfHp = other.SelfHp;
    }
    if (other.TargetHp != 0) {
      TargetHp = other.TargetHp;
    }
    // A zero end time in the source never clears an end time already held here.
    if (other.SelfEndTime != 0L) {
      SelfEndTime = other.SelfEndTime;
    }
    if (other.TargetEndTime != 0L) {
      TargetEndTime = other.TargetEndTime;
    }
    if (other.SelfStep != 0) {
      SelfStep = other.SelfStep;
    }
    if (other.TargetStep != 0) {
      TargetStep = other.TargetStep;
    }
    if (other.IsVisible != false) {
      IsVisible = other.IsVisible;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Fields may arrive in any order and each tag sets only its own field; the loop runs until
    // ReadTag signals the end with 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          TurnNum = input.ReadInt32();
          break;
        }
        case 16: {
          SelfHp = input.ReadInt32();
          break;
        }
        case 24: {
          TargetHp = input.ReadInt32();
          break;
        }
        case 32: {
          // Tag 32 maps back to field 4 as written by WriteTo; the case values must stay equal to
          // the tags written there or round trips lose data.
          SelfEndTime = input.ReadInt64();
          break;
        }
        case 40: {
          TargetEndTime = input.ReadInt64();
          break;
        }
        case 48: {
          SelfStep = input.ReadInt32();
          break;
        }
        case 56: {
          TargetStep = input.ReadInt32();
          break;
        }
        case 64: {
          // Tag 64 reads field 8; any unlisted tag goes to the default branch and is skipped.
          IsVisible = input.ReadBool();
          break;
        }
      }
    }
  }

}

///<summary>
/// 获取战斗消耗时间  C->S
///</summary>
public sealed class Req_CS_ConsumesTime : pb::IMessage<Req_CS_ConsumesTime> {
  /// <summary>
  /// The message has no fields, so the shared parser only yields empty instances.
  /// </summary>
  private static readonly pb::MessageParser<Req_CS_ConsumesTime> _parser = new pb::MessageParser<Req_CS_ConsumesTime>(() => new Req_CS_ConsumesTime());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_CS_ConsumesTime> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 17 in the file descriptor must correspond to this class.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_ConsumesTime() {
  }

  /// <summary>
  /// There is nothing to copy; the clone is simply another empty instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_ConsumesTime(Req_CS_ConsumesTime other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_ConsumesTime Clone() {
    return new Req_CS_ConsumesTime(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_ConsumesTime);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_CS_ConsumesTime other) {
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
    // Every instance hashes to 1, which agrees with all instances being equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes no bytes; sending this message transmits only its presence, with any framing handled by
  /// the caller.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Always 0, matching the empty WriteTo.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_CS_ConsumesTime other) {
    // A null source is ignored; a non-null one has no fields to copy, so the call changes nothing.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every tag falls to the default branch and is skipped, so input carrying fields from a longer
    // definition still parses into an empty message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}
