/*
 * Three protobuf message classes: a level's step count, a chapter's state, and a request naming a
 * chapter and level. Each class keeps its fields in private backing fields. It writes them to the
 * protobuf wire format with WriteTo and predicts the byte count with CalculateSize, which must
 * agree with WriteTo. It reads them back through MergeFrom(CodedInputStream), which the static
 * Parser drives. Scalar fields that hold their default (zero or false) are left off the wire, and
 * MergeFrom ignores them, so a default value cannot be told apart from an absent one.
 * Res_CS_ChapterInfo embeds FubenStepNums entries and other message types, decoding each through
 * that type's own Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace ProtoMessage {

  /// <summary>
  /// 关卡关卡步数
  /// </summary>
  public sealed class FubenStepNums : pb::IMessage<FubenStepNums> {
    /// <summary>
    /// A single shared parser whose factory builds an empty instance for each parse; the library
    /// fills that instance by calling MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<FubenStepNums> _parser = new pb::MessageParser<FubenStepNums>(() => new FubenStepNums());
    public FubenStepNums() {
    }

    /// <summary>
    /// Copy constructor behind Clone; both fields are ints, so copying the values is enough to make
    /// the copy independent of the source.
    /// </summary>
    public FubenStepNums(FubenStepNums other) : this() {
      levelId_ = other.levelId_;
      stepNums_ = other.stepNums_;
    }

    public static pb::MessageParser<FubenStepNums> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Reflection metadata is looked up by position in the file descriptor's message list, so
      // this index has to match where this message is declared in the schema.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FubenStepNums Clone() {
      return new FubenStepNums(this);
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 1;
    private int levelId_;
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    /// <summary>Field number for the "stepNums" field.</summary>
    public const int StepNumsFieldNumber = 2;
    private int stepNums_;
    public int StepNums {
      get { return stepNums_; }
      set {
        stepNums_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FubenStepNums);
    }

    /// <summary>
    /// Field-by-field value equality, with a reference check first as a shortcut; null is never
    /// equal, and the overload taking object sends any non-matching type here as null.
    /// </summary>
    public bool Equals(FubenStepNums other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelId != other.LevelId) return false;
      if (StepNums != other.StepNums) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so a default instance hashes to 1. Example:
      // LevelId 3, StepNums 0 gives 1 ^ 3 = 2, the same hash as an instance in which 3 was never
      // set. This matches Equals, which compares the same two values.
      int hash = 1;
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      if (StepNums != 0) hash ^= StepNums.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is
    /// field 2 as a varint. Zero values are skipped, so an all-zero message writes nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (LevelId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LevelId);
      }
      if (StepNums != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StepNums);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LevelId != 0) {
        // One byte for the tag (field numbers below 16 fit in one tag byte) plus the varint length
        // of the value. Example: LevelId 300 takes 2 varint bytes, so it adds 3; a negative int32
        // takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (StepNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StepNums);
      }
      return size;
    }

    /// <summary>
    /// Proto3-style merge: a non-zero value in other overwrites the one here, and a zero in other
    /// leaves this field as it was. A null other is a no-op.
    /// </summary>
    public void MergeFrom(FubenStepNums other) {
      if (other == null) {
        return;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      if (other.StepNums != 0) {
        StepNums = other.StepNums;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or of the enclosing length-limited message),
      // which ends the loop. A field seen twice keeps the value read last.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including known field numbers with an unexpected wire type, are
            // skipped rather than rejected, so newer senders can add fields.
            input.SkipLastField();
            break;
          case 8: {
            LevelId = input.ReadInt32();
            break;
          }
          case 16: {
            StepNums = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 单章节信息 服务器
  /// </summary>
  public sealed class Res_CS_ChapterInfo : pb::IMessage<Res_CS_ChapterInfo> {
    private static readonly pb::MessageParser<Res_CS_ChapterInfo> _parser = new pb::MessageParser<Res_CS_ChapterInfo>(() => new Res_CS_ChapterInfo());
    public Res_CS_ChapterInfo() {
    }

    /// <summary>
    /// Scalars are copied by value. The repeated fields are cloned so the copy's lists are separate
    /// from the source's, and HookProfit is cloned only when present so an absent sub-message stays
    /// null.
    /// </summary>
    public Res_CS_ChapterInfo(Res_CS_ChapterInfo other) : this() {
      chapterId_ = other.chapterId_;
      rewardRecords_ = other.rewardRecords_.Clone();
      isHook_ = other.isHook_;
      hookLevel_ = other.hookLevel_;
      HookProfit = other.hookProfit_ != null ? other.HookProfit.Clone() : null;
      monsterProperty_ = other.monsterProperty_.Clone();
      isAgainClearance_ = other.isAgainClearance_.Clone();
      randomSeed_ = other.randomSeed_;
      second_ = other.second_;
      fubenStepNum_ = other.fubenStepNum_.Clone();
    }

    public static pb::MessageParser<Res_CS_ChapterInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Res_CS_ChapterInfo Clone() {
      return new Res_CS_ChapterInfo(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "rewardRecords" field.</summary>
    public const int RewardRecordsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), so the ints are written packed into
    /// one block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardRecords_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> rewardRecords_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> RewardRecords {
      get { return rewardRecords_; }
    }

    /// <summary>Field number for the "isHook" field.</summary>
    public const int IsHookFieldNumber = 3;
    private bool isHook_;
    public bool IsHook {
      get { return isHook_; }
      set {
        isHook_ = value;
      }
    }

    /// <summary>Field number for the "hookLevel" field.</summary>
    public const int HookLevelFieldNumber = 4;
    private int hookLevel_;
    public int HookLevel {
      get { return hookLevel_; }
      set {
        hookLevel_ = value;
      }
    }

    /// <summary>Field number for the "hookProfit" field.</summary>
    public const int HookProfitFieldNumber = 5;
    private global::ProtoMessage.ONHookProfit hookProfit_;
    public global::ProtoMessage.ONHookProfit HookProfit {
      get { return hookProfit_; }
      set {
        hookProfit_ = value;
      }
    }

    /// <summary>Field number for the "monsterProperty" field.</summary>
    public const int MonsterPropertyFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, length-delimited; each MonsterProperty element is written as its own
    /// tagged, length-prefixed message and read with MonsterProperty's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterProperty> _repeated_monsterProperty_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.MonsterProperty.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterProperty> monsterProperty_ = new pbc::RepeatedField<global::ProtoMessage.MonsterProperty>();
    public pbc::RepeatedField<global::ProtoMessage.MonsterProperty> MonsterProperty {
      get { return monsterProperty_; }
    }

    /// <summary>Field number for the "isAgainClearance" field.</summary>
    public const int IsAgainClearanceFieldNumber = 7;
    private static readonly pb::FieldCodec<global::ProtoMessage.IsAgainClearance> _repeated_isAgainClearance_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.IsAgainClearance.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.IsAgainClearance> isAgainClearance_ = new pbc::RepeatedField<global::ProtoMessage.IsAgainClearance>();
    public pbc::RepeatedField<global::ProtoMessage.IsAgainClearance> IsAgainClearance {
      get { return isAgainClearance_; }
    }

    /// <summary>Field number for the "randomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 8;
    private ulong randomSeed_;
    public ulong RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "second" field.</summary>
    public const int SecondFieldNumber = 9;
    private ulong second_;
    public ulong Second {
      get { return second_; }
      set {
        second_ = value;
      }
    }

    /// <summary>Field number for the "fubenStepNum" field.</summary>
    public const int FubenStepNumFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10, length-delimited; this is how FubenStepNums entries are nested inside a
    /// chapter.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FubenStepNums> _repeated_fubenStepNum_codec
        = pb::FieldCodec.ForMessage(82, global::ProtoMessage.FubenStepNums.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FubenStepNums> fubenStepNum_ = new pbc::RepeatedField<global::ProtoMessage.FubenStepNums>();
    public pbc::RepeatedField<global::ProtoMessage.FubenStepNums> FubenStepNum {
      get { return fubenStepNum_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Res_CS_ChapterInfo);
    }

    public bool Equals(Res_CS_ChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      // RepeatedField equality compares the elements in order, so the same items in a different
      // order make the messages unequal.
      if(!rewardRecords_.Equals(other.rewardRecords_)) return false;
      if (IsHook != other.IsHook) return false;
      if (HookLevel != other.HookLevel) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal, then falls
      // back to ONHookProfit's own Equals.
      if (!object.Equals(HookProfit, other.HookProfit)) return false;
      if(!monsterProperty_.Equals(other.monsterProperty_)) return false;
      if(!isAgainClearance_.Equals(other.isAgainClearance_)) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (Second != other.Second) return false;
      if(!fubenStepNum_.Equals(other.fubenStepNum_)) return false;
      return true;
    }

    /// <summary>
    /// Repeated fields are always XORed in, whatever their content; scalars and HookProfit count
    /// only when non-default, matching what Equals compares.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      hash ^= rewardRecords_.GetHashCode();
      if (IsHook != false) hash ^= IsHook.GetHashCode();
      if (HookLevel != 0) hash ^= HookLevel.GetHashCode();
      if (hookProfit_ != null) hash ^= HookProfit.GetHashCode();
      hash ^= monsterProperty_.GetHashCode();
      hash ^= isAgainClearance_.GetHashCode();
      if (RandomSeed != 0UL) hash ^= RandomSeed.GetHashCode();
      if (Second != 0UL) hash ^= Second.GetHashCode();
      hash ^= fubenStepNum_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Each repeated field writes nothing when
    /// it is empty, so it needs no emptiness guard like the scalars have.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      rewardRecords_.WriteTo(output, _repeated_rewardRecords_codec);
      if (IsHook != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsHook);
      }
      if (HookLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HookLevel);
      }
      // Presence of the sub-message depends on the reference being non-null, not on its contents,
      // so an empty ONHookProfit is still written as tag 42 with a zero length.
      if (hookProfit_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(HookProfit);
      }
      monsterProperty_.WriteTo(output, _repeated_monsterProperty_codec);
      isAgainClearance_.WriteTo(output, _repeated_isAgainClearance_codec);
      if (RandomSeed != 0UL) {
        output.WriteRawTag(64);
        output.WriteUInt64(RandomSeed);
      }
      if (Second != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(Second);
      }
      fubenStepNum_.WriteTo(output, _repeated_fubenStepNum_codec);
    }

    /// <summary>
    /// Must add up exactly the bytes WriteTo emits, field by field, because callers size buffers
    /// and length prefixes from this value.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      size += rewardRecords_.CalculateSize(_repeated_rewardRecords_codec);
      if (IsHook != false) {
        // One tag byte plus one byte, since a bool always encodes as a single varint byte.
        size += 1 + 1;
      }
      if (HookLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HookLevel);
      }
      if (hookProfit_ != null) {
        // ComputeMessageSize includes the length prefix as well as the body, and the extra 1 is
        // tag 42.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HookProfit);
      }
      size += monsterProperty_.CalculateSize(_repeated_monsterProperty_codec);
      size += isAgainClearance_.CalculateSize(_repeated_isAgainClearance_codec);
      if (RandomSeed != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RandomSeed);
      }
      if (Second != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Second);
      }
      size += fubenStepNum_.CalculateSize(_repeated_fubenStepNum_codec);
      return size;
    }

    /// <summary>
    /// Scalars follow the overwrite-if-non-default rule, while the repeated fields append other's
    /// elements after the existing ones. Merging a chapter into itself would therefore double every
    /// list.
    /// </summary>
    public void MergeFrom(Res_CS_ChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      rewardRecords_.Add(other.rewardRecords_);
      if (other.IsHook != false) {
        IsHook = other.IsHook;
      }
      if (other.HookLevel != 0) {
        HookLevel = other.HookLevel;
      }
      // A present HookProfit is merged into the existing one field by field, not swapped for
      // other's instance; an empty one is created first so the merge has a target.
      if (other.hookProfit_ != null) {
        if (hookProfit_ == null) {
          hookProfit_ = new global::ProtoMessage.ONHookProfit();
        }
        HookProfit.MergeFrom(other.HookProfit);
      }
      monsterProperty_.Add(other.monsterProperty_);
      isAgainClearance_.Add(other.isAgainClearance_);
      if (other.RandomSeed != 0UL) {
        RandomSeed = other.RandomSeed;
      }
      if (other.Second != 0UL) {
        Second = other.Second;
      }
      fubenStepNum_.Add(other.fubenStepNum_);
    }

    /// <summary>
    /// Parse loop for the chapter message. Repeated tags append to their lists, and scalar tags
    /// overwrite, so the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChapterId = input.ReadInt32();
            break;
          }
          // Both encodings of field 2 are accepted: 18 is a packed block of varints and 16 is a
          // single unpacked varint. AddEntriesFrom handles either one.
          case 18:
          case 16: {
            rewardRecords_.AddEntriesFrom(input, _repeated_rewardRecords_codec);
            break;
          }
          case 24: {
            IsHook = input.ReadBool();
            break;
          }
          case 32: {
            HookLevel = input.ReadInt32();
            break;
          }
          case 42: {
            // When tag 42 appears more than once, the later bodies are merged into the same
            // ONHookProfit instead of replacing it, as the protobuf format requires for singular
            // sub-messages.
            if (hookProfit_ == null) {
              hookProfit_ = new global::ProtoMessage.ONHookProfit();
            }
            input.ReadMessage(hookProfit_);
            break;
          }
          case 50: {
            monsterProperty_.AddEntriesFrom(input, _repeated_monsterProperty_codec);
            break;
          }
          case 58: {
            isAgainClearance_.AddEntriesFrom(input, _repeated_isAgainClearance_codec);
            break;
          }
          // Tags 64 and 72 are fields 8 and 9 as unsigned 64-bit varints, so values up to
          // ulong.MaxValue survive the round trip.
          case 64: {
            RandomSeed = input.ReadUInt64();
            break;
          }
          case 72: {
            Second = input.ReadUInt64();
            break;
          }
          // Each tag-82 occurrence adds one more FubenStepNums element, parsed by that class's
          // MergeFrom.
          case 82: {
            fubenStepNum_.AddEntriesFrom(input, _repeated_fubenStepNum_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 挂机信息 客户端
  /// </summary>
  public sealed class Req_CS_OnHook : pb::IMessage<Req_CS_OnHook> {
    /// <summary>
    /// Same shared-parser pattern as the other messages; each parse gets a new empty Req_CS_OnHook.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_OnHook> _parser = new pb::MessageParser<Req_CS_OnHook>(() => new Req_CS_OnHook());
    public Req_CS_OnHook() {
    }

    public Req_CS_OnHook(Req_CS_OnHook other) : this() {
      chapterId_ = other.chapterId_;
      levelId_ = other.levelId_;
    }

    public static pb::MessageParser<Req_CS_OnHook> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Third of the three descriptor positions used in this file; it must stay in step with the
      // schema's message order.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Req_CS_OnHook Clone() {
      return new Req_CS_OnHook(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 2;
    private int levelId_;
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Req_CS_OnHook);
    }

    /// <summary>
    /// Equal only when ChapterId and LevelId both match, the same two values GetHashCode mixes in.
    /// </summary>
    public bool Equals(Req_CS_OnHook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (LevelId != other.LevelId) return false;
      return true;
    }

    /// <summary>
    /// As with the other messages, a default instance hashes to 1. Example: ChapterId 5, LevelId 5
    /// gives 1 ^ 5 ^ 5 = 1, so distinct requests can collide, which Equals resolves.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Same layout as FubenStepNums: tag 8 for field 1 and tag 16 for field 2. A request with both
    /// ids at zero serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      if (LevelId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LevelId);
      }
    }

    /// <summary>
    /// Mirrors WriteTo. Example: ChapterId 2 and LevelId 130 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero ids from other overwrite this request, so merging cannot clear an id back to
    /// zero.
    /// </summary>
    public void MergeFrom(Req_CS_OnHook other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
    }

    /// <summary>
    /// Stops when ReadTag returns 0; tags other than 8 and 16 are skipped, so unrelated fields in
    /// the input do not cause a failure.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChapterId = input.ReadInt32();
            break;
          }
          case 16: {
            LevelId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
#endregion

#endregion Designer generated code
