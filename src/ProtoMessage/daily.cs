/*
 * Defines four protobuf messages for Google.Protobuf: one with eleven counters, a flag and a
 * 64-bit time, two requests carrying a single DailyTypeEnum, and a reply carrying that enum plus
 * two integers. In each class a static MessageParser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). WriteTo emits the fields in ascending field number, and
 * CalculateSize predicts exactly how many bytes WriteTo will write. Default values (0, false or
 * enum 0) are left out of the wire form, the hash and object merges, so a default cannot be told
 * apart from an absent field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  // *
  // 制作日常副本 单挑;
  public sealed class Res_CS_IntoDailyDungeon : pb::IMessage<Res_CS_IntoDailyDungeon> {
    /// <summary>
    /// Shared by every caller of Parser; the factory gives the parser a fresh empty instance, which
    /// it then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_IntoDailyDungeon> _parser = new pb::MessageParser<Res_CS_IntoDailyDungeon>(() => new Res_CS_IntoDailyDungeon());

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members by default under Just My
    /// Code, and every member here carries it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeon(Res_CS_IntoDailyDungeon other) : this() {
      // Every field is a value type, so copying them one by one gives a fully independent copy,
      // and Clone relies on this.
      goldDungeonNum_ = other.goldDungeonNum_;
      goldDungeonMaxNum_ = other.goldDungeonMaxNum_;
      growDungeonNum_ = other.growDungeonNum_;
      growDungeonMaxNum_ = other.growDungeonMaxNum_;
      heroDungeonNum_ = other.heroDungeonNum_;
      heroDungeonMaxNum_ = other.heroDungeonMaxNum_;
      isBoxLevelUp_ = other.isBoxLevelUp_;
      lastBoxLevel_ = other.lastBoxLevel_;
      boxLevel_ = other.boxLevel_;
      resetTime_ = other.resetTime_;
      buyNum_ = other.buyNum_;
    }

    /// <summary>
    /// Parser.ParseFrom on a byte array or stream builds a new instance and reads into it, so
    /// callers need not construct one first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoDailyDungeon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in DailyMessageReflection's MessageTypes list must describe this class; if that
      // list were reordered, reflection and the JSON text from ToString would use the wrong field
      // names.
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeon Clone() {
      // The copy constructor copies all eleven fields, so later changes to the clone never reach
      // the original.
      return new Res_CS_IntoDailyDungeon(this);
    }

    /// <summary>Field number for the "goldDungeonNum" field.</summary>
    public const int GoldDungeonNumFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which proto3 treats as unset: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(Res_CS_IntoDailyDungeon) all skip the field while it is 0.
    /// </summary>
    private int goldDungeonNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoldDungeonNum {
      get { return goldDungeonNum_; }
      set {
        goldDungeonNum_ = value;
      }
    }

    /// <summary>Field number for the "goldDungeonMaxNum" field.</summary>
    public const int GoldDungeonMaxNumFieldNumber = 2;
    private int goldDungeonMaxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoldDungeonMaxNum {
      get { return goldDungeonMaxNum_; }
      set {
        goldDungeonMaxNum_ = value;
      }
    }

    /// <summary>Field number for the "growDungeonNum" field.</summary>
    public const int GrowDungeonNumFieldNumber = 3;
    private int growDungeonNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GrowDungeonNum {
      get { return growDungeonNum_; }
      set {
        growDungeonNum_ = value;
      }
    }

    /// <summary>Field number for the "growDungeonMaxNum" field.</summary>
    public const int GrowDungeonMaxNumFieldNumber = 4;
    private int growDungeonMaxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GrowDungeonMaxNum {
      get { return growDungeonMaxNum_; }
      set {
        growDungeonMaxNum_ = value;
      }
    }

    /// <summary>Field number for the "heroDungeonNum" field.</summary>
    public const int HeroDungeonNumFieldNumber = 5;
    private int heroDungeonNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroDungeonNum {
      get { return heroDungeonNum_; }
      set {
        heroDungeonNum_ = value;
      }
    }

    /// <summary>Field number for the "heroDungeonMaxNum" field.</summary>
    public const int HeroDungeonMaxNumFieldNumber = 6;
    private int heroDungeonMaxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroDungeonMaxNum {
      get { return heroDungeonMaxNum_; }
      set {
        heroDungeonMaxNum_ = value;
      }
    }

    /// <summary>Field number for the "isBoxLevelUp" field.</summary>
    public const int IsBoxLevelUpFieldNumber = 7;
    /// <summary>
    /// A false value counts as unset in the same way as 0 does for the integer fields.
    /// </summary>
    private bool isBoxLevelUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBoxLevelUp {
      get { return isBoxLevelUp_; }
      set {
        isBoxLevelUp_ = value;
      }
    }

    /// <summary>Field number for the "lastBoxLevel" field.</summary>
    public const int LastBoxLevelFieldNumber = 8;
    private int lastBoxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastBoxLevel {
      get { return lastBoxLevel_; }
      set {
        lastBoxLevel_ = value;
      }
    }

    /// <summary>Field number for the "boxLevel" field.</summary>
    public const int BoxLevelFieldNumber = 9;
    private int boxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BoxLevel {
      get { return boxLevel_; }
      set {
        boxLevel_ = value;
      }
    }

    /// <summary>Field number for the "resetTime" field.</summary>
    public const int ResetTimeFieldNumber = 10;
    /// <summary>
    /// The only 64-bit field; WriteTo, CalculateSize and the reader use the Int64 variants for it,
    /// so a value beyond the int range survives a round trip.
    /// </summary>
    private long resetTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResetTime {
      get { return resetTime_; }
      set {
        resetTime_ = value;
      }
    }

    /// <summary>Field number for the "buyNum" field.</summary>
    public const int BuyNumFieldNumber = 11;
    private int buyNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyNum {
      get { return buyNum_; }
      set {
        buyNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as Res_CS_IntoDailyDungeon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoDailyDungeon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, including zero-valued ones, so two messages are equal only when all
      // eleven values match.
      if (GoldDungeonNum != other.GoldDungeonNum) return false;
      if (GoldDungeonMaxNum != other.GoldDungeonMaxNum) return false;
      if (GrowDungeonNum != other.GrowDungeonNum) return false;
      if (GrowDungeonMaxNum != other.GrowDungeonMaxNum) return false;
      if (HeroDungeonNum != other.HeroDungeonNum) return false;
      if (HeroDungeonMaxNum != other.HeroDungeonMaxNum) return false;
      if (IsBoxLevelUp != other.IsBoxLevelUp) return false;
      if (LastBoxLevel != other.LastBoxLevel) return false;
      if (BoxLevel != other.BoxLevel) return false;
      if (ResetTime != other.ResetTime) return false;
      if (BuyNum != other.BuyNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field. Int32.GetHashCode returns the value itself, so
      // GoldDungeonNum = 3 alone gives 1 ^ 3 = 2. Because XOR cancels, GoldDungeonNum = 5 with
      // GoldDungeonMaxNum = 5 also gives 1, the same hash as an empty message. Equal hashes
      // therefore never prove equality; only Equals decides.
      int hash = 1;
      if (GoldDungeonNum != 0) hash ^= GoldDungeonNum.GetHashCode();
      if (GoldDungeonMaxNum != 0) hash ^= GoldDungeonMaxNum.GetHashCode();
      if (GrowDungeonNum != 0) hash ^= GrowDungeonNum.GetHashCode();
      if (GrowDungeonMaxNum != 0) hash ^= GrowDungeonMaxNum.GetHashCode();
      if (HeroDungeonNum != 0) hash ^= HeroDungeonNum.GetHashCode();
      if (HeroDungeonMaxNum != 0) hash ^= HeroDungeonMaxNum.GetHashCode();
      // Boolean true hashes to 1, so a true flag flips the lowest bit of the running hash.
      if (IsBoxLevelUp != false) hash ^= IsBoxLevelUp.GetHashCode();
      if (LastBoxLevel != 0) hash ^= LastBoxLevel.GetHashCode();
      if (BoxLevel != 0) hash ^= BoxLevel.GetHashCode();
      // Int64.GetHashCode folds the high 32 bits into the low 32 bits, so the whole value affects
      // the hash.
      if (ResetTime != 0L) hash ^= ResetTime.GetHashCode();
      if (BuyNum != 0) hash ^= BuyNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter, which reads field names from the descriptor;
      // zero-valued fields are normally omitted from it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type 0 (varint): 8 is field 1 and 88 is field
      // 11. Every field number here is below 16, so each tag fits in one byte, which CalculateSize
      // assumes.
      if (GoldDungeonNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GoldDungeonNum);
      }
      if (GoldDungeonMaxNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GoldDungeonMaxNum);
      }
      if (GrowDungeonNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GrowDungeonNum);
      }
      if (GrowDungeonMaxNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GrowDungeonMaxNum);
      }
      if (HeroDungeonNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroDungeonNum);
      }
      if (HeroDungeonMaxNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HeroDungeonMaxNum);
      }
      // A true flag is written as the single varint byte 1 under tag 56, which is field 7.
      if (IsBoxLevelUp != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsBoxLevelUp);
      }
      if (LastBoxLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LastBoxLevel);
      }
      if (BoxLevel != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BoxLevel);
      }
      // Tag 80 is field 10; WriteInt64 takes the full long, and a negative time costs 10 bytes.
      if (ResetTime != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(ResetTime);
      }
      if (BuyNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BuyNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one tag byte plus the varint length for each nonzero field. For example,
      // GoldDungeonNum = 300 needs 9 bits, which becomes 2 varint bytes, so that field adds 3. A
      // negative int32 is sign-extended to 64 bits and always takes 10 bytes.
      int size = 0;
      if (GoldDungeonNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoldDungeonNum);
      }
      if (GoldDungeonMaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoldDungeonMaxNum);
      }
      if (GrowDungeonNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrowDungeonNum);
      }
      if (GrowDungeonMaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrowDungeonMaxNum);
      }
      if (HeroDungeonNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroDungeonNum);
      }
      if (HeroDungeonMaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroDungeonMaxNum);
      }
      if (IsBoxLevelUp != false) {
        // One tag byte plus one byte for the encoded true value; false never reaches this line.
        size += 1 + 1;
      }
      if (LastBoxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastBoxLevel);
      }
      if (BoxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxLevel);
      }
      if (ResetTime != 0L) {
        // ComputeInt64Size gives from 1 to 10 bytes depending on how many significant bits the
        // value has.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResetTime);
      }
      if (BuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoDailyDungeon other) {
      // Merging from null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite. Merging a source with GoldDungeonNum = 0 into a target
      // holding 7 leaves 7, so a merge can never reset a field to zero.
      if (other.GoldDungeonNum != 0) {
        GoldDungeonNum = other.GoldDungeonNum;
      }
      if (other.GoldDungeonMaxNum != 0) {
        GoldDungeonMaxNum = other.GoldDungeonMaxNum;
      }
      if (other.GrowDungeonNum != 0) {
        GrowDungeonNum = other.GrowDungeonNum;
      }
      if (other.GrowDungeonMaxNum != 0) {
        GrowDungeonMaxNum = other.GrowDungeonMaxNum;
      }
      if (other.HeroDungeonNum != 0) {
        HeroDungeonNum = other.HeroDungeonNum;
      }
      if (other.HeroDungeonMaxNum != 0) {
        HeroDungeonMaxNum = other.HeroDungeonMaxNum;
      }
      // Likewise, a false flag in the source cannot clear a true flag here.
      if (other.IsBoxLevelUp != false) {
        IsBoxLevelUp = other.IsBoxLevelUp;
      }
      if (other.LastBoxLevel != 0) {
        LastBoxLevel = other.LastBoxLevel;
      }
      if (other.BoxLevel != 0) {
        BoxLevel = other.BoxLevel;
      }
      if (other.ResetTime != 0L) {
        ResetTime = other.ResetTime;
      }
      if (other.BuyNum != 0) {
        BuyNum = other.BuyNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. Fields missing from the input keep their current values. If a field appears twice,
      // the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Covers unknown field numbers and known fields sent with an unexpected wire type,
            // since either gives a tag that no case matches. The field is skipped and dropped, so
            // it is not kept for re-serialising.
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint; each case below follows the same (field << 3) | 0 rule
          // up to tag 88 for field 11.
          case 8: {
            GoldDungeonNum = input.ReadInt32();
            break;
          }
          case 16: {
            GoldDungeonMaxNum = input.ReadInt32();
            break;
          }
          case 24: {
            GrowDungeonNum = input.ReadInt32();
            break;
          }
          case 32: {
            GrowDungeonMaxNum = input.ReadInt32();
            break;
          }
          case 40: {
            HeroDungeonNum = input.ReadInt32();
            break;
          }
          case 48: {
            HeroDungeonMaxNum = input.ReadInt32();
            break;
          }
          case 56: {
            // Any nonzero varint reads as true.
            IsBoxLevelUp = input.ReadBool();
            break;
          }
          case 64: {
            LastBoxLevel = input.ReadInt32();
            break;
          }
          case 72: {
            BoxLevel = input.ReadInt32();
            break;
          }
          case 80: {
            // Tag 80 is read as a 64-bit varint, matching the WriteInt64 call in WriteTo.
            ResetTime = input.ReadInt64();
            break;
          }
          case 88: {
            BuyNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  // *
  // 进入日常副本单挑;
  public sealed class Req_CS_IntoDailyDungeonBattle : pb::IMessage<Req_CS_IntoDailyDungeonBattle> {
    /// <summary>
    /// Same parser pattern as above; the single enum field is filled only from tag 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_IntoDailyDungeonBattle> _parser = new pb::MessageParser<Req_CS_IntoDailyDungeonBattle>(() => new Req_CS_IntoDailyDungeonBattle());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle(Req_CS_IntoDailyDungeonBattle other) : this() {
      // Copying the single enum value is a complete copy.
      dungeonType_ = other.dungeonType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_IntoDailyDungeonBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Ties this class to position 2 of the same MessageTypes list.
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle Clone() {
      return new Req_CS_IntoDailyDungeonBattle(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    /// <summary>
    /// Defaults to enum value 0, which counts as unset; C# lets the literal 0 compare with any
    /// enum, which the checks below rely on.
    /// </summary>
    private global::ProtoMessage.DailyTypeEnum dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.DailyTypeEnum DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_IntoDailyDungeonBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_IntoDailyDungeonBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum's hash is XORed in only when it is nonzero, so an unset type hashes to 1.
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        // The enum is cast to int and written as a varint under tag 8 (field 1), so any numeric
        // value is sent, declared in DailyTypeEnum or not.
        output.WriteEnum((int) DungeonType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        // One tag byte plus the varint length of the enum's integer value; a negative value costs
        // 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DungeonType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_IntoDailyDungeonBattle other) {
      if (other == null) {
        return;
      }
      // Enum 0 in the source never overwrites the current type.
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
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
            // ReadEnum returns the raw integer, and a C# cast to an enum does not check it, so a
            // number not declared in DailyTypeEnum is kept as is.
            DungeonType = (global::ProtoMessage.DailyTypeEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  // *
  // 购买今日次数;
  public sealed class Req_CS_BuyDailyNum : pb::IMessage<Req_CS_BuyDailyNum> {
    /// <summary>
    /// Same shape as Req_CS_IntoDailyDungeonBattle: one enum field, tag 8, and the same
    /// zero-skipping rules.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BuyDailyNum> _parser = new pb::MessageParser<Req_CS_BuyDailyNum>(() => new Req_CS_BuyDailyNum());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyDailyNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyDailyNum(Req_CS_BuyDailyNum other) : this() {
      // The whole copy is one enum value.
      dungeonType_ = other.dungeonType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyDailyNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the MessageTypes list must match this class.
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyDailyNum Clone() {
      return new Req_CS_BuyDailyNum(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    /// <summary>
    /// Enum value 0 is the unset state and is omitted from the wire form.
    /// </summary>
    private global::ProtoMessage.DailyTypeEnum dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.DailyTypeEnum DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BuyDailyNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyDailyNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An unset type leaves the hash at 1.
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        // Written only when nonzero, as the enum's int value under tag 8.
        output.WriteEnum((int) DungeonType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        // Matches WriteTo byte for byte: one tag byte plus the enum varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DungeonType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BuyDailyNum other) {
      if (other == null) {
        return;
      }
      // A zero-valued source type leaves the current type in place.
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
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
            // An undeclared numeric value passes through the cast unchanged.
            DungeonType = (global::ProtoMessage.DailyTypeEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  // *
  // 购买次数返回;
  public sealed class Res_CS_BuyDailyNum : pb::IMessage<Res_CS_BuyDailyNum> {
    /// <summary>
    /// The parser fills three fields from tags 8, 16 and 24; other tags are skipped.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_BuyDailyNum> _parser = new pb::MessageParser<Res_CS_BuyDailyNum>(() => new Res_CS_BuyDailyNum());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyDailyNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyDailyNum(Res_CS_BuyDailyNum other) : this() {
      // All three fields are value types, so this copy is complete.
      dungeonType_ = other.dungeonType_;
      maxNum_ = other.maxNum_;
      intoNum_ = other.intoNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_BuyDailyNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the MessageTypes list must match this class.
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyDailyNum Clone() {
      return new Res_CS_BuyDailyNum(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private global::ProtoMessage.DailyTypeEnum dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.DailyTypeEnum DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "maxNum" field.</summary>
    public const int MaxNumFieldNumber = 2;
    /// <summary>
    /// Field 2; 0 counts as unset and is not written.
    /// </summary>
    private int maxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNum {
      get { return maxNum_; }
      set {
        maxNum_ = value;
      }
    }

    /// <summary>Field number for the "intoNum" field.</summary>
    public const int IntoNumFieldNumber = 3;
    /// <summary>
    /// Field 3; 0 counts as unset and is not written.
    /// </summary>
    private int intoNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntoNum {
      get { return intoNum_; }
      set {
        intoNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_BuyDailyNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_BuyDailyNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the type first, then both counts; all three must match.
      if (DungeonType != other.DungeonType) return false;
      if (MaxNum != other.MaxNum) return false;
      if (IntoNum != other.IntoNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero field is XORed in, so MaxNum = 4 with IntoNum = 4 cancel out and leave the
      // type's contribution alone.
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (MaxNum != 0) hash ^= MaxNum.GetHashCode();
      if (IntoNum != 0) hash ^= IntoNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes in field order: enum under tag 8, MaxNum under tag 16, IntoNum under tag 24, each
      // only when nonzero.
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) DungeonType);
      }
      if (MaxNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxNum);
      }
      if (IntoNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IntoNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums one tag byte plus the varint length per nonzero field. For example, type 1, MaxNum 5
      // and IntoNum 0 give 2 + 2 = 4 bytes.
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DungeonType);
      }
      if (MaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNum);
      }
      if (IntoNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntoNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_BuyDailyNum other) {
      if (other == null) {
        return;
      }
      // Each nonzero source field overwrites its own field independently, so a partial source
      // updates only what it carries.
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.MaxNum != 0) {
        MaxNum = other.MaxNum;
      }
      if (other.IntoNum != 0) {
        IntoNum = other.IntoNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; a repeated tag overwrites the earlier value, and any
      // unmatched tag is skipped by SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DungeonType = (global::ProtoMessage.DailyTypeEnum) input.ReadEnum();
            break;
          }
          case 16: {
            MaxNum = input.ReadInt32();
            break;
          }
          case 24: {
            IntoNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
