/*
 * Defines the message classes for dungeons, chapters, hook profit and the tower, each implementing
 * Google.Protobuf's IMessage so the library can parse, write, merge, compare and clone them. Each
 * class follows the same path: its static Parser creates an empty instance and calls
 * MergeFrom(CodedInputStream), which reads tags in a loop and sends each to its field. WriteTo
 * emits only non-default fields in ascending field-number order, and CalculateSize must predict
 * exactly the bytes WriteTo will produce. Each Descriptor is fetched by index from
 * DungeonMessagesReflection, so every index has to agree with the message order in that
 * descriptor. Several messages nest others (ONHookProfit, GoodsItem lists, Res_CS_ChapterInfo),
 * and copying, merging and parsing recurse into them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Enums
  /// <summary>
  /// Level kinds numbered 0 to 4. Level = 0 is the default any enum-typed field takes when unset.
  /// As a C# enum it can still hold an int outside 0 to 4 if one is cast into it, so a switch over
  /// it needs a default branch.
  /// </summary>
  public enum levelTypeEnum {
    /// <summary>
    /// OriginalName records the schema name, which reflection and JSON formatting use in place of
    /// the C# member name. The same mapping applies to each member below.
    /// </summary>
    [pbr::OriginalName("LEVEL")] Level = 0,
    [pbr::OriginalName("TREASURE_BOX")] TreasureBox = 1,
    [pbr::OriginalName("CALL_MONSTER")] CallMonster = 2,
    [pbr::OriginalName("TALENT")] Talent = 3,
    [pbr::OriginalName("BIG_TREASURE_BOX")] BigTreasureBox = 4,
  }

  #endregion

  #region Messages
  public sealed partial class Req_WA_CreateDungeon : pb::IMessage<Req_WA_CreateDungeon> {
    /// <summary>
    /// Request holding a map id (field 1, int32) and a dungeon id (field 2, int64). The shared
    /// parser builds instances through the factory lambda, so each parse starts from an empty
    /// message with both fields at zero.
    /// </summary>
    private static readonly pb::MessageParser<Req_WA_CreateDungeon> _parser = new pb::MessageParser<Req_WA_CreateDungeon>(() => new Req_WA_CreateDungeon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_WA_CreateDungeon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects this message's entry in the file descriptor held by
      // DungeonMessagesReflection. Reflection and JSON formatting find field names through it, so
      // the index must match the message's position there.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation, so code holding only the interface reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_CreateDungeon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_CreateDungeon(Req_WA_CreateDungeon other) : this() {
      // Copy constructor behind Clone. Both fields are value types, so plain assignment gives a
      // fully independent copy.
      mapID_ = other.mapID_;
      dungeonID_ = other.dungeonID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_CreateDungeon Clone() {
      return new Req_WA_CreateDungeon(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    /// <summary>
    /// Proto3 scalars carry no presence flag. A MapID of 0 is never written and reads back as 0, so
    /// "unset" and "map 0" cannot be told apart.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        // No range check is made. Any int, negative ones included, is stored and later written as
        // a varint.
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "dungeonID" field.</summary>
    public const int DungeonIDFieldNumber = 2;
    private long dungeonID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DungeonID {
      get { return dungeonID_; }
      set {
        dungeonID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any object that is not a Req_WA_CreateDungeon, and the typed
      // overload then returns false.
      return Equals(other as Req_WA_CreateDungeon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WA_CreateDungeon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reached only after the null and identity shortcuts. Two separately built instances with
      // equal MapID and DungeonID compare equal.
      if (MapID != other.MapID) return false;
      if (DungeonID != other.DungeonID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. Skipping zeros keeps an empty
      // message's hash at 1, in step with Equals treating unset and zero alike. Example: MapID 5
      // and DungeonID 0 give 1 ^ 5 = 4.
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (DungeonID != 0L) hash ^= DungeonID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering through the library's diagnostic formatter, meant for logs and
      // debugging rather than wire exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-zero. A raw tag is (field
      // number << 3) | wire type, so MapID, field 1 as a varint, gets 1 << 3 | 0 = 8.
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      if (DungeonID != 0L) {
        // DungeonID is field 2 as a varint: 2 << 3 | 0 = 16. Both tags are below 128, so each fits
        // in a single byte.
        output.WriteRawTag(16);
        output.WriteInt64(DungeonID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because callers size buffers from it. Each present
      // field costs one tag byte plus its varint length. MapID 300 costs 1 + 2 = 3 bytes, and a
      // negative int32 costs 1 + 10 because it is sign-extended to 64 bits.
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (DungeonID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DungeonID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_WA_CreateDungeon other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite. A merge can never reset a field to zero: MapID 7
      // merged with a source MapID of 0 stays 7.
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.DungeonID != 0L) {
        DungeonID = other.DungeonID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the length limit when this message is
      // nested, which ends the loop. Each other tag is matched by its full value, field number and
      // wire type together. Called on a filled instance, this merges instead of replacing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not stored, including a known field number that
            // arrives with another wire type. Writing the message back out therefore drops them.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last occurrence in the stream
            // wins.
            MapID = input.ReadInt32();
            break;
          }
          case 16: {
            DungeonID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_DungeonSettlement : pb::IMessage<Res_CS_DungeonSettlement> {
    /// <summary>
    /// Settlement result with six fields: success flag (1), rating (2), a GoodsItem reward list
    /// (3), dungeon type (4), completion time (5) and a new-record flag (6).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_DungeonSettlement> _parser = new pb::MessageParser<Res_CS_DungeonSettlement>(() => new Res_CS_DungeonSettlement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_DungeonSettlement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 into DungeonMessagesReflection's message list. Reflection-based code such as JSON
      // formatting resolves this type's fields through it.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DungeonSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DungeonSettlement(Res_CS_DungeonSettlement other) : this() {
      isSuccess_ = other.isSuccess_;
      rating_ = other.rating_;
      // RepeatedField.Clone copies the list and deep-clones each GoodsItem. Editing rewards on the
      // copy leaves the source untouched.
      rewardList_ = other.rewardList_.Clone();
      dungeonType_ = other.dungeonType_;
      dungeonCompleteTime_ = other.dungeonCompleteTime_;
      isNewRecord_ = other.isNewRecord_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DungeonSettlement Clone() {
      return new Res_CS_DungeonSettlement(this);
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// A false flag is the default and is never written. A message read with the flag absent
    /// reports false.
    /// </summary>
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "rating" field.</summary>
    public const int RatingFieldNumber = 2;
    private int rating_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rating {
      get { return rating_; }
      set {
        rating_ = value;
      }
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 3;
    /// <summary>
    /// Codec for the reward elements. Tag 26 is 3 &lt;&lt; 3 | 2, length-delimited: each GoodsItem
    /// is framed by its own length prefix and parsed with GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// Readonly with a getter only, so the list instance lives as long as the message. Callers
    /// change its contents with Add, Clear or the indexer.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 4;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "dungeonCompleteTime" field.</summary>
    public const int DungeonCompleteTimeFieldNumber = 5;
    private long dungeonCompleteTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DungeonCompleteTime {
      get { return dungeonCompleteTime_; }
      set {
        dungeonCompleteTime_ = value;
      }
    }

    /// <summary>Field number for the "isNewRecord" field.</summary>
    public const int IsNewRecordFieldNumber = 6;
    private bool isNewRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNewRecord {
      get { return isNewRecord_; }
      set {
        isNewRecord_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_DungeonSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_DungeonSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (Rating != other.Rating) return false;
      // The list comparison checks count and then each element in order. The same rewards in a
      // different order make the messages unequal.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if (DungeonType != other.DungeonType) return false;
      if (DungeonCompleteTime != other.DungeonCompleteTime) return false;
      if (IsNewRecord != other.IsNewRecord) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (Rating != 0) hash ^= Rating.GetHashCode();
      // The list hash is always mixed in, even for an empty list, unlike the scalars, which are
      // skipped at zero.
      hash ^= rewardList_.GetHashCode();
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (DungeonCompleteTime != 0L) hash ^= DungeonCompleteTime.GetHashCode();
      if (IsNewRecord != false) hash ^= IsNewRecord.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // IsSuccess is field 1 as a varint, so tag 8. A true bool goes out as the single byte 1.
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (Rating != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Rating);
      }
      // Writes one tag-26 record per reward: the tag, a length, then the GoodsItem bytes. An empty
      // list writes nothing.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (DungeonType != 0) {
        // Tag 32 is field 4 as a varint (4 << 3). The list was emitted just before, which keeps
        // the output in field-number order.
        output.WriteRawTag(32);
        output.WriteInt32(DungeonType);
      }
      if (DungeonCompleteTime != 0L) {
        // Tag 40 is field 5 (5 << 3). The completion time is written as a signed 64-bit varint.
        output.WriteRawTag(40);
        output.WriteInt64(DungeonCompleteTime);
      }
      if (IsNewRecord != false) {
        // Tag 48 is field 6 (6 << 3), emitted only when the new-record flag is true.
        output.WriteRawTag(48);
        output.WriteBool(IsNewRecord);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        // A true bool costs one tag byte plus one value byte, hence the constant 1 + 1 instead of
        // a size call.
        size += 1 + 1;
      }
      if (Rating != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rating);
      }
      // Adds, for each reward, one tag byte, the length-prefix varint and the item's own size. An
      // empty list contributes 0.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (DungeonCompleteTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DungeonCompleteTime);
      }
      if (IsNewRecord != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_DungeonSettlement other) {
      if (other == null) {
        return;
      }
      // A false source flag is skipped, so merging cannot clear an IsSuccess that is already true.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.Rating != 0) {
        Rating = other.Rating;
      }
      // Source rewards are appended, not substituted: merging a source with two rewards into a
      // message holding three leaves five.
      rewardList_.Add(other.rewardList_);
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.DungeonCompleteTime != 0L) {
        DungeonCompleteTime = other.DungeonCompleteTime;
      }
      if (other.IsNewRecord != false) {
        IsNewRecord = other.IsNewRecord;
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
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            Rating = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record adds one GoodsItem parsed from its length-delimited bytes.
            // Rewards accumulate in stream order, after any already present.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 32: {
            DungeonType = input.ReadInt32();
            break;
          }
          case 40: {
            DungeonCompleteTime = input.ReadInt64();
            break;
          }
          case 48: {
            // Any non-zero varint reads as true. A stream carrying 0 for this tag leaves the flag
            // false.
            IsNewRecord = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ONHookProfit : pb::IMessage<ONHookProfit> {
    /// <summary>
    /// Profit bundle of gold, exp, a GoodsItem reward list, card exp and a last-profit time.
    /// Res_CS_OnHook, Res_CS_SettleHookProfit and Res_CS_SynchroHookProfit embed it as a nested
    /// message.
    /// </summary>
    private static readonly pb::MessageParser<ONHookProfit> _parser = new pb::MessageParser<ONHookProfit>(() => new ONHookProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ONHookProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list. The nested ONHookProfit fields of other messages
      // refer to this same descriptor.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ONHookProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ONHookProfit(ONHookProfit other) : this() {
      gold_ = other.gold_;
      exp_ = other.exp_;
      // Assigning the readonly list is allowed because this runs inside a constructor. The cloned
      // list replaces the empty one created by the field initializer.
      rewardList_ = other.rewardList_.Clone();
      cardExp_ = other.cardExp_;
      lastProfitTime_ = other.lastProfitTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ONHookProfit Clone() {
      return new ONHookProfit(this);
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 1;
    /// <summary>
    /// Stored as a signed 64-bit varint. A negative amount costs the full 10 bytes on the wire.
    /// </summary>
    private long gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 3;
    /// <summary>
    /// Same framing as the settlement rewards: field 3, length-delimited, tag 26, one record per
    /// GoodsItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "cardExp" field.</summary>
    public const int CardExpFieldNumber = 4;
    private long cardExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardExp {
      get { return cardExp_; }
      set {
        cardExp_ = value;
      }
    }

    /// <summary>Field number for the "lastProfitTime" field.</summary>
    public const int LastProfitTimeFieldNumber = 5;
    /// <summary>
    /// Plain int64 with no unit enforced here. Zero is indistinguishable from an unset time and is
    /// not written.
    /// </summary>
    private long lastProfitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastProfitTime {
      get { return lastProfitTime_; }
      set {
        lastProfitTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ONHookProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ONHookProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Gold != other.Gold) return false;
      if (Exp != other.Exp) return false;
      // Two bundles with identical totals but rewards in a different order compare unequal,
      // because the list comparison follows element order.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if (CardExp != other.CardExp) return false;
      if (LastProfitTime != other.LastProfitTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash of the 64-bit values folds their high and low halves into an int before the XOR. Zero
      // values are skipped so that an empty bundle hashes to 1.
      if (Gold != 0L) hash ^= Gold.GetHashCode();
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      hash ^= rewardList_.GetHashCode();
      if (CardExp != 0L) hash ^= CardExp.GetHashCode();
      if (LastProfitTime != 0L) hash ^= LastProfitTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Gold, field 1, goes out first with tag 8, then Exp with tag 16. Both are varint-encoded
      // int64.
      if (Gold != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Gold);
      }
      if (Exp != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Exp);
      }
      // The reward list sits between Exp (field 2) and CardExp (field 4) so the bytes stay in
      // field-number order.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (CardExp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CardExp);
      }
      if (LastProfitTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(LastProfitTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Gold 1000 needs a two-byte varint (1000 spans 10 bits, 7 per byte), so this term adds 1 +
      // 2 = 3.
      if (Gold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gold);
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (CardExp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardExp);
      }
      if (LastProfitTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastProfitTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ONHookProfit other) {
      if (other == null) {
        return;
      }
      if (other.Gold != 0L) {
        Gold = other.Gold;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
      }
      // Appends the source rewards. Repeated merges of the same source keep adding duplicates,
      // because no de-duplication is done.
      rewardList_.Add(other.rewardList_);
      if (other.CardExp != 0L) {
        CardExp = other.CardExp;
      }
      if (other.LastProfitTime != 0L) {
        LastProfitTime = other.LastProfitTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Parses until the end of input or the nested length limit. When this bundle is embedded in
      // another message, that message's ReadMessage sets the limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Gold = input.ReadInt64();
            break;
          }
          case 16: {
            Exp = input.ReadInt64();
            break;
          }
          case 26: {
            // One reward per tag-26 record, appended in the order received.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 32: {
            CardExp = input.ReadInt64();
            break;
          }
          case 40: {
            LastProfitTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LocalDungeonEnter : pb::IMessage<Req_CS_LocalDungeonEnter> {
    /// <summary>
    /// Request to enter a local dungeon, carrying a dungeon type (field 1) and a formation id
    /// (field 2), both int32.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LocalDungeonEnter> _parser = new pb::MessageParser<Req_CS_LocalDungeonEnter>(() => new Req_CS_LocalDungeonEnter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LocalDungeonEnter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonEnter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonEnter(Req_CS_LocalDungeonEnter other) : this() {
      // Both fields are ints, so the copy shares nothing with the source.
      dungeonType_ = other.dungeonType_;
      formationID_ = other.formationID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonEnter Clone() {
      return new Req_CS_LocalDungeonEnter(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "formationID" field.</summary>
    public const int FormationIDFieldNumber = 2;
    private int formationID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FormationID {
      get { return formationID_; }
      set {
        formationID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LocalDungeonEnter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LocalDungeonEnter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match. Messages that differ only in formation are unequal.
      if (DungeonType != other.DungeonType) return false;
      if (FormationID != other.FormationID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      // Example: DungeonType 2 and FormationID 6 give 1 ^ 2 ^ 6 = 5.
      if (FormationID != 0) hash ^= FormationID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A request with both fields at 0 writes zero bytes. It still parses back to an equal
      // message, since absent fields read as 0.
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DungeonType);
      }
      if (FormationID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FormationID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (FormationID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormationID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LocalDungeonEnter other) {
      if (other == null) {
        return;
      }
      // Non-zero source values win and zero ones are ignored, so a partial source only fills in
      // what it carries.
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.FormationID != 0) {
        FormationID = other.FormationID;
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
          // Field 1 arrives as tag 8 and field 2 as tag 16. Any other tag, such as a field added
          // by a newer sender, falls to the skip branch.
          case 8: {
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            FormationID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_LocalDungeonEnter : pb::IMessage<Res_CS_LocalDungeonEnter> {
    /// <summary>
    /// Response to entering a local dungeon: result code (1), a nested Res_CS_ChapterInfo (2),
    /// level id (3) and a first-time flag (4).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_LocalDungeonEnter> _parser = new pb::MessageParser<Res_CS_LocalDungeonEnter>(() => new Res_CS_LocalDungeonEnter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_LocalDungeonEnter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonEnter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonEnter(Res_CS_LocalDungeonEnter other) : this() {
      code_ = other.code_;
      // A null ChapterInfo stays null in the copy. Otherwise it is cloned, so the two messages
      // never share the nested instance.
      chapterInfo_ = other.chapterInfo_ != null ? other.chapterInfo_.Clone() : null;
      levelId_ = other.levelId_;
      isFirst_ = other.isFirst_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonEnter Clone() {
      return new Res_CS_LocalDungeonEnter(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "chapterInfo" field.</summary>
    public const int ChapterInfoFieldNumber = 2;
    /// <summary>
    /// Unlike the scalars, a message-typed field has presence: null means absent and is not
    /// written, while an empty non-null instance is written as a zero-length record.
    /// </summary>
    private global::ProtoMessage.Res_CS_ChapterInfo chapterInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Res_CS_ChapterInfo ChapterInfo {
      get { return chapterInfo_; }
      set {
        // Assigning null clears the field. Assigning an instance stores that reference itself, so
        // later edits to the object show up in this message.
        chapterInfo_ = value;
      }
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 3;
    private int levelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    /// <summary>Field number for the "isFirst" field.</summary>
    public const int IsFirstFieldNumber = 4;
    private bool isFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirst {
      get { return isFirst_; }
      set {
        isFirst_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_LocalDungeonEnter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_LocalDungeonEnter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // object.Equals treats two nulls as equal and a null against an instance as unequal. With
      // two instances it defers to the nested message's own Equals.
      if (!object.Equals(ChapterInfo, other.ChapterInfo)) return false;
      if (LevelId != other.LevelId) return false;
      if (IsFirst != other.IsFirst) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The null check comes before calling GetHashCode on the nested message. An absent
      // ChapterInfo contributes nothing.
      if (chapterInfo_ != null) hash ^= ChapterInfo.GetHashCode();
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      if (IsFirst != false) hash ^= IsFirst.GetHashCode();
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
      if (chapterInfo_ != null) {
        // Tag 18 is 2 << 3 | 2, length-delimited. WriteMessage emits the nested size as a varint
        // and then the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ChapterInfo);
      }
      if (LevelId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LevelId);
      }
      if (IsFirst != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsFirst);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (chapterInfo_ != null) {
        // ComputeMessageSize counts the length-prefix varint plus the nested message's size. An
        // empty ChapterInfo costs 1 + 1 = 2 bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChapterInfo);
      }
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (IsFirst != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_LocalDungeonEnter other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.chapterInfo_ != null) {
        // Creates the target first so that a null local field can receive the source's contents.
        // The nested merge follows the same non-zero rules, so nested values survive wherever the
        // source has zeros.
        if (chapterInfo_ == null) {
          ChapterInfo = new global::ProtoMessage.Res_CS_ChapterInfo();
        }
        ChapterInfo.MergeFrom(other.ChapterInfo);
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      if (other.IsFirst != false) {
        IsFirst = other.IsFirst;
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
            // If tag 18 appears more than once, later occurrences merge into the same instance
            // instead of replacing it, as protobuf requires for singular message fields.
            if (chapterInfo_ == null) {
              ChapterInfo = new global::ProtoMessage.Res_CS_ChapterInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            // The nested loop's ReadTag then returns 0 at the boundary, and reading resumes here
            // with the next outer tag.
            input.ReadMessage(ChapterInfo);
            break;
          }
          case 24: {
            LevelId = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint. Any non-zero value sets IsFirst to true.
            IsFirst = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LocalDungeonExit : pb::IMessage<Req_CS_LocalDungeonExit> {
    /// <summary>
    /// Request to leave a local dungeon with a dungeon type (field 1) and a success flag (field 2).
    /// Its layout matches Res_CS_LocalDungeonExit, but the two have separate descriptors and are
    /// not interchangeable as types.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LocalDungeonExit> _parser = new pb::MessageParser<Req_CS_LocalDungeonExit>(() => new Req_CS_LocalDungeonExit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LocalDungeonExit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonExit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonExit(Req_CS_LocalDungeonExit other) : this() {
      dungeonType_ = other.dungeonType_;
      // Copying a bool and an int is enough for an independent clone.
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonExit Clone() {
      return new Req_CS_LocalDungeonExit(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 2;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LocalDungeonExit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LocalDungeonExit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      // Boolean.GetHashCode returns 1 for true. With DungeonType 3 and IsSuccess true the hash is
      // 1 ^ 3 ^ 1 = 3.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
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
        output.WriteInt32(DungeonType);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(16);
        // Only a true flag is written, so the value byte after tag 16 is always 1 when produced
        // here.
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (IsSuccess != false) {
        // Bool fields have a fixed cost of one tag byte and one value byte, so no size helper is
        // called.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LocalDungeonExit other) {
      if (other == null) {
        return;
      }
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.IsSuccess != false) {
        // A false source flag leaves this flag as it was. A merge can set the flag but never clear
        // it.
        IsSuccess = other.IsSuccess;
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
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadBool accepts any varint and reports true for every non-zero value.
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_LocalDungeonExit : pb::IMessage<Res_CS_LocalDungeonExit> {
    /// <summary>
    /// Response to a local dungeon exit, echoing a dungeon type (field 1) and a success flag (field
    /// 2).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_LocalDungeonExit> _parser = new pb::MessageParser<Res_CS_LocalDungeonExit>(() => new Res_CS_LocalDungeonExit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_LocalDungeonExit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonExit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonExit(Res_CS_LocalDungeonExit other) : this() {
      // The response copy holds only value fields, so Clone shares nothing.
      dungeonType_ = other.dungeonType_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LocalDungeonExit Clone() {
      return new Res_CS_LocalDungeonExit(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 2;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_LocalDungeonExit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_LocalDungeonExit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      // The two fields are compared in declaration order, and the first mismatch returns false.
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: DungeonType 4 with IsSuccess false gives 1 ^ 4 = 5. The false flag is skipped.
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // DungeonType uses tag 8 and IsSuccess tag 16, each present only when non-default.
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DungeonType);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (IsSuccess != false) {
        // Counted as exactly two bytes whenever the flag is true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_LocalDungeonExit other) {
      if (other == null) {
        return;
      }
      // Zero in the source means "not sent", so it never replaces a set DungeonType.
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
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
            // Reading the same tag twice keeps the later DungeonType.
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ChapterInfo : pb::IMessage<Req_CS_ChapterInfo> {
    /// <summary>
    /// Request naming one chapter by its int32 id (field 1).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChapterInfo> _parser = new pb::MessageParser<Req_CS_ChapterInfo>(() => new Req_CS_ChapterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChapterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterInfo(Req_CS_ChapterInfo other) : this() {
      // Single int copy.
      chapterId_ = other.chapterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterInfo Clone() {
      return new Req_CS_ChapterInfo(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChapterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: ChapterId 9 gives 1 ^ 9 = 8, and ChapterId 0 gives 1.
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An instance with ChapterId 0 serializes to zero bytes, which is still a valid message that
      // parses back equal.
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        // ChapterId 200 needs a two-byte varint, so the total is 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        // A source with ChapterId 0 leaves the current id unchanged.
        ChapterId = other.ChapterId;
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
            // Only tag 8 is read. A ChapterId sent with another wire type would be skipped and the
            // id left at 0.
            ChapterId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class IsAgainClearance : pb::IMessage<IsAgainClearance> {
    /// <summary>
    /// Pairs a level id (field 1) with a flag named isAgain (field 2).
    /// </summary>
    private static readonly pb::MessageParser<IsAgainClearance> _parser = new pb::MessageParser<IsAgainClearance>(() => new IsAgainClearance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IsAgainClearance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsAgainClearance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsAgainClearance(IsAgainClearance other) : this() {
      levelId_ = other.levelId_;
      // Both fields are values, so the clone is independent.
      isAgain_ = other.isAgain_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsAgainClearance Clone() {
      return new IsAgainClearance(this);
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 1;
    private int levelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    /// <summary>Field number for the "isAgain" field.</summary>
    public const int IsAgainFieldNumber = 2;
    private bool isAgain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAgain {
      get { return isAgain_; }
      set {
        isAgain_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IsAgainClearance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IsAgainClearance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Level id and flag must both match for equality.
      if (LevelId != other.LevelId) return false;
      if (IsAgain != other.IsAgain) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      // Example: LevelId 10 with IsAgain true gives 1 ^ 10 ^ 1 = 10.
      if (IsAgain != false) hash ^= IsAgain.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // LevelId goes out with tag 8 as a varint. A negative level id would take 11 bytes in total.
      if (LevelId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LevelId);
      }
      if (IsAgain != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAgain);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (IsAgain != false) {
        // Fixed two bytes for a true flag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IsAgainClearance other) {
      if (other == null) {
        return;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      // A false source flag never clears a true IsAgain.
      if (other.IsAgain != false) {
        IsAgain = other.IsAgain;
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
            LevelId = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint. Any non-zero value reads as true.
            IsAgain = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MonsterProperty : pb::IMessage<MonsterProperty> {
    /// <summary>
    /// Pairs a level id (field 1, int32) with an unsigned 64-bit battle power (field 2).
    /// </summary>
    private static readonly pb::MessageParser<MonsterProperty> _parser = new pb::MessageParser<MonsterProperty>(() => new MonsterProperty());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonsterProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterProperty() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterProperty(MonsterProperty other) : this() {
      levelId_ = other.levelId_;
      // A ulong is a value type, so plain assignment copies it fully.
      battlePower_ = other.battlePower_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterProperty Clone() {
      return new MonsterProperty(this);
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 1;
    private int levelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 2;
    /// <summary>
    /// Unsigned, so values above long.MaxValue fit. On the wire it is a plain varint of up to 10
    /// bytes with no sign extension.
    /// </summary>
    private ulong battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MonsterProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonsterProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelId != other.LevelId) return false;
      // Compared as unsigned values, so no sign conversion takes place.
      if (BattlePower != other.BattlePower) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      // For values below 2^32, ulong's hash equals the value itself. BattlePower 6 with LevelId 0
      // gives 1 ^ 6 = 7.
      if (BattlePower != 0UL) hash ^= BattlePower.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LevelId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LevelId);
      }
      if (BattlePower != 0UL) {
        output.WriteRawTag(16);
        // WriteUInt64 encodes the raw unsigned value. Unlike the int32 field, large values are
        // never sign-extended, and the length grows with magnitude alone.
        output.WriteUInt64(BattlePower);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (BattlePower != 0UL) {
        // The varint grows one byte per 7 bits: 127 takes 1 byte and 128 takes 2, so BattlePower
        // 128 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BattlePower);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonsterProperty other) {
      if (other == null) {
        return;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      if (other.BattlePower != 0UL) {
        // Only a non-zero source power overwrites, so a stored power cannot be merged back to 0.
        BattlePower = other.BattlePower;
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
            LevelId = input.ReadInt32();
            break;
          }
          case 16: {
            // Read as unsigned, so a sender writing a negative int64 here would arrive as a very
            // large ulong.
            BattlePower = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_OnHook : pb::IMessage<Res_CS_OnHook> {
    /// <summary>
    /// Hook response with a result code (1), chapter id (2), level id (3), a nested ONHookProfit
    /// (4), a random seed (5) and a value named second (6).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_OnHook> _parser = new pb::MessageParser<Res_CS_OnHook>(() => new Res_CS_OnHook());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_OnHook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the descriptor's message list. Reflection for this type resolves through that
      // entry.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHook() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHook(Res_CS_OnHook other) : this() {
      code_ = other.code_;
      chapterId_ = other.chapterId_;
      levelId_ = other.levelId_;
      // The nested profit is cloned when present, which in turn deep-clones its reward list.
      // Nothing mutable is shared with the source.
      hookProfit_ = other.hookProfit_ != null ? other.hookProfit_.Clone() : null;
      randomSeed_ = other.randomSeed_;
      second_ = other.second_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHook Clone() {
      return new Res_CS_OnHook(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 2;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 3;
    private int levelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelId {
      get { return levelId_; }
      set {
        levelId_ = value;
      }
    }

    /// <summary>Field number for the "hookProfit" field.</summary>
    public const int HookProfitFieldNumber = 4;
    /// <summary>
    /// Null means no profit was sent. The getter returns null in that case, so callers must check
    /// before reading Gold or RewardList.
    /// </summary>
    private global::ProtoMessage.ONHookProfit hookProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ONHookProfit HookProfit {
      get { return hookProfit_; }
      set {
        hookProfit_ = value;
      }
    }

    /// <summary>Field number for the "randomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 5;
    /// <summary>
    /// Signed 64-bit value carried as a varint. A seed of 0 is indistinguishable from "not sent"
    /// and is not written.
    /// </summary>
    private long randomSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "second" field.</summary>
    public const int SecondFieldNumber = 6;
    private long second_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Second {
      get { return second_; }
      set {
        second_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_OnHook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_OnHook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (ChapterId != other.ChapterId) return false;
      if (LevelId != other.LevelId) return false;
      // Falls through to ONHookProfit.Equals when both are non-null, comparing all five profit
      // fields, reward order included.
      if (!object.Equals(HookProfit, other.HookProfit)) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (Second != other.Second) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      // Skipped when absent, which keeps the hash consistent with Equals for two null profits.
      if (hookProfit_ != null) hash ^= HookProfit.GetHashCode();
      if (RandomSeed != 0L) hash ^= RandomSeed.GetHashCode();
      if (Second != 0L) hash ^= Second.GetHashCode();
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
      if (ChapterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChapterId);
      }
      if (LevelId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LevelId);
      }
      if (hookProfit_ != null) {
        // Tag 34 is 4 << 3 | 2. The profit bundle is written as a length-prefixed nested message
        // between LevelId and RandomSeed.
        output.WriteRawTag(34);
        output.WriteMessage(HookProfit);
      }
      if (RandomSeed != 0L) {
        // Tag 40 is field 5. A negative seed takes 10 value bytes.
        output.WriteRawTag(40);
        output.WriteInt64(RandomSeed);
      }
      if (Second != 0L) {
        // Tag 48 is field 6, written as a signed 64-bit varint.
        output.WriteRawTag(48);
        output.WriteInt64(Second);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (hookProfit_ != null) {
        // The nested size includes its own length prefix. A profit holding only Gold 1000 costs 1
        // tag + 1 length + 3 content = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HookProfit);
      }
      if (RandomSeed != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RandomSeed);
      }
      if (Second != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Second);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_OnHook other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      if (other.hookProfit_ != null) {
        // Allocates an empty bundle before merging, so the source's non-zero values and rewards
        // land in a fresh instance instead of mutating the source's object.
        if (hookProfit_ == null) {
          HookProfit = new global::ProtoMessage.ONHookProfit();
        }
        HookProfit.MergeFrom(other.HookProfit);
      }
      if (other.RandomSeed != 0L) {
        RandomSeed = other.RandomSeed;
      }
      if (other.Second != 0L) {
        Second = other.Second;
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
            ChapterId = input.ReadInt32();
            break;
          }
          case 24: {
            LevelId = input.ReadInt32();
            break;
          }
          case 34: {
            // Repeated tag-34 records are merged into one bundle, so their reward lists
            // concatenate and later non-zero scalars win.
            if (hookProfit_ == null) {
              HookProfit = new global::ProtoMessage.ONHookProfit();
            }
            // Nested parsing is bounded by the length prefix, so the ONHookProfit loop stops
            // exactly at the end of its record.
            input.ReadMessage(HookProfit);
            break;
          }
          case 40: {
            RandomSeed = input.ReadInt64();
            break;
          }
          case 48: {
            Second = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SettleHookProfit : pb::IMessage<Req_CS_SettleHookProfit> {
    /// <summary>
    /// Request carrying one int32 named type (field 1). Its meaning is not fixed by anything in
    /// this class.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SettleHookProfit> _parser = new pb::MessageParser<Req_CS_SettleHookProfit>(() => new Req_CS_SettleHookProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SettleHookProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SettleHookProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SettleHookProfit(Req_CS_SettleHookProfit other) : this() {
      // Single value copy.
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SettleHookProfit Clone() {
      return new Req_CS_SettleHookProfit(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SettleHookProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SettleHookProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Type 2 gives 1 ^ 2 = 3.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Type 0 writes nothing, so a request with type 0 is an empty byte sequence.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SettleHookProfit other) {
      if (other == null) {
        return;
      }
      // A zero Type in the source never overwrites.
      if (other.Type != 0) {
        Type = other.Type;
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
            // The last tag-8 value in the stream wins.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_SettleHookProfit : pb::IMessage<Res_CS_SettleHookProfit> {
    /// <summary>
    /// Settlement response with a code (1), two ONHookProfit bundles, hookProfit (2) and
    /// synchroProfit (3), and a type (4). The two bundles are independent, and either may be null.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_SettleHookProfit> _parser = new pb::MessageParser<Res_CS_SettleHookProfit>(() => new Res_CS_SettleHookProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_SettleHookProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SettleHookProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SettleHookProfit(Res_CS_SettleHookProfit other) : this() {
      code_ = other.code_;
      // Each bundle is cloned on its own null check, so a copy can carry one bundle while the
      // other stays null.
      hookProfit_ = other.hookProfit_ != null ? other.hookProfit_.Clone() : null;
      synchroProfit_ = other.synchroProfit_ != null ? other.synchroProfit_.Clone() : null;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SettleHookProfit Clone() {
      return new Res_CS_SettleHookProfit(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "hookProfit" field.</summary>
    public const int HookProfitFieldNumber = 2;
    private global::ProtoMessage.ONHookProfit hookProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ONHookProfit HookProfit {
      get { return hookProfit_; }
      set {
        hookProfit_ = value;
      }
    }

    /// <summary>Field number for the "synchroProfit" field.</summary>
    public const int SynchroProfitFieldNumber = 3;
    /// <summary>
    /// Second nested bundle of the same ONHookProfit type, with its own field number and tag.
    /// </summary>
    private global::ProtoMessage.ONHookProfit synchroProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ONHookProfit SynchroProfit {
      get { return synchroProfit_; }
      set {
        synchroProfit_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_SettleHookProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_SettleHookProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Bundles are compared slot by slot: the same profit placed under hookProfit in one message
      // and synchroProfit in the other makes them unequal.
      if (!object.Equals(HookProfit, other.HookProfit)) return false;
      if (!object.Equals(SynchroProfit, other.SynchroProfit)) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Each present bundle contributes its own hash. When both are present and equal, their
      // hashes cancel under XOR.
      if (hookProfit_ != null) hash ^= HookProfit.GetHashCode();
      if (synchroProfit_ != null) hash ^= SynchroProfit.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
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
      if (hookProfit_ != null) {
        // Tag 18 is 2 << 3 | 2 for hookProfit.
        output.WriteRawTag(18);
        output.WriteMessage(HookProfit);
      }
      if (synchroProfit_ != null) {
        // Tag 26 is 3 << 3 | 2 for synchroProfit. A reader tells the two bundles apart only by
        // this tag.
        output.WriteRawTag(26);
        output.WriteMessage(SynchroProfit);
      }
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (hookProfit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HookProfit);
      }
      if (synchroProfit_ != null) {
        // Each present bundle adds one tag byte plus its length-prefixed size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SynchroProfit);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_SettleHookProfit other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.hookProfit_ != null) {
        // Lazily allocates the local hookProfit so the source's bundle is merged into a separate
        // object.
        if (hookProfit_ == null) {
          HookProfit = new global::ProtoMessage.ONHookProfit();
        }
        HookProfit.MergeFrom(other.HookProfit);
      }
      if (other.synchroProfit_ != null) {
        // Same lazy allocation for synchroProfit, done independently of hookProfit.
        if (synchroProfit_ == null) {
          SynchroProfit = new global::ProtoMessage.ONHookProfit();
        }
        SynchroProfit.MergeFrom(other.SynchroProfit);
      }
      if (other.Type != 0) {
        Type = other.Type;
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
            // Tag 18 fills hookProfit. A second tag-18 record merges into the same bundle.
            if (hookProfit_ == null) {
              HookProfit = new global::ProtoMessage.ONHookProfit();
            }
            input.ReadMessage(HookProfit);
            break;
          }
          case 26: {
            // Tag 26 fills synchroProfit. This tag routes to a message here, whereas in
            // ONHookProfit the same value 26 means its reward list.
            if (synchroProfit_ == null) {
              SynchroProfit = new global::ProtoMessage.ONHookProfit();
            }
            input.ReadMessage(SynchroProfit);
            break;
          }
          case 32: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SynchroHookProfit : pb::IMessage<Req_CS_SynchroHookProfit> {
    /// <summary>
    /// Request with no fields. Its serialized form is always empty, so the message type alone
    /// carries the request.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SynchroHookProfit> _parser = new pb::MessageParser<Req_CS_SynchroHookProfit>(() => new Req_CS_SynchroHookProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SynchroHookProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroHookProfit() {
    }

    /// <summary>
    /// Nothing to copy: the copy constructor only chains to the default one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroHookProfit(Req_CS_SynchroHookProfit other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroHookProfit Clone() {
      return new Req_CS_SynchroHookProfit(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SynchroHookProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SynchroHookProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, which matches equal instances sharing a hash.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so CalculateSize is always 0.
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
    public void MergeFrom(Req_CS_SynchroHookProfit other) {
      // After the null check there is nothing to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, so bytes from a sender with extra fields still parse without error
      // and are discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_SynchroHookProfit : pb::IMessage<Res_CS_SynchroHookProfit> {
    /// <summary>
    /// Response to the empty synchro request, carrying a result code (field 1) and an optional
    /// ONHookProfit (field 2).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_SynchroHookProfit> _parser = new pb::MessageParser<Res_CS_SynchroHookProfit>(() => new Res_CS_SynchroHookProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_SynchroHookProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SynchroHookProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SynchroHookProfit(Res_CS_SynchroHookProfit other) : this() {
      code_ = other.code_;
      // A null profit stays null. A present one is deep-cloned, reward list included.
      hookProfit_ = other.hookProfit_ != null ? other.hookProfit_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SynchroHookProfit Clone() {
      return new Res_CS_SynchroHookProfit(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "hookProfit" field.</summary>
    public const int HookProfitFieldNumber = 2;
    private global::ProtoMessage.ONHookProfit hookProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ONHookProfit HookProfit {
      get { return hookProfit_; }
      set {
        hookProfit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_SynchroHookProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_SynchroHookProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Two responses with the same code but one missing the profit are unequal.
      if (!object.Equals(HookProfit, other.HookProfit)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (hookProfit_ != null) hash ^= HookProfit.GetHashCode();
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
      if (hookProfit_ != null) {
        // Tag 18 is 2 << 3 | 2. Only a non-null profit is written, though an empty one still costs
        // two bytes.
        output.WriteRawTag(18);
        output.WriteMessage(HookProfit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (hookProfit_ != null) {
        // Adds one tag byte plus the nested size and its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HookProfit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_SynchroHookProfit other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.hookProfit_ != null) {
        // Creates the local profit when absent, then merges. Rewards from the source are appended
        // to any already held.
        if (hookProfit_ == null) {
          HookProfit = new global::ProtoMessage.ONHookProfit();
        }
        HookProfit.MergeFrom(other.HookProfit);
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
            // Repeated tag-18 records merge into the same profit object instead of replacing it.
            if (hookProfit_ == null) {
              HookProfit = new global::ProtoMessage.ONHookProfit();
            }
            input.ReadMessage(HookProfit);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ResetChapter : pb::IMessage<Req_CS_ResetChapter> {
    /// <summary>
    /// Request naming a chapter (field 1, int32) to reset.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ResetChapter> _parser = new pb::MessageParser<Req_CS_ResetChapter>(() => new Req_CS_ResetChapter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ResetChapter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ResetChapter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ResetChapter(Req_CS_ResetChapter other) : this() {
      chapterId_ = other.chapterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ResetChapter Clone() {
      return new Req_CS_ResetChapter(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ResetChapter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ResetChapter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: ChapterId 3 gives 1 ^ 3 = 2.
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        // ChapterId 0 writes nothing, so the receiver reads chapter 0.
        output.WriteInt32(ChapterId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ResetChapter other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        // Zero source ids do not overwrite.
        ChapterId = other.ChapterId;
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
            // The last tag-8 value wins when repeated.
            ChapterId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LocalDungeonSettlement : pb::IMessage<Req_CS_LocalDungeonSettlement> {
    /// <summary>
    /// Local dungeon settlement request with a dungeon type (1), a success flag (2) and a time
    /// value named completeTimeUse (3, int64).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LocalDungeonSettlement> _parser = new pb::MessageParser<Req_CS_LocalDungeonSettlement>(() => new Req_CS_LocalDungeonSettlement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LocalDungeonSettlement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonSettlement(Req_CS_LocalDungeonSettlement other) : this() {
      dungeonType_ = other.dungeonType_;
      isSuccess_ = other.isSuccess_;
      // Three value fields are copied, leaving no shared state.
      completeTimeUse_ = other.completeTimeUse_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LocalDungeonSettlement Clone() {
      return new Req_CS_LocalDungeonSettlement(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 2;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "completeTimeUse" field.</summary>
    public const int CompleteTimeUseFieldNumber = 3;
    /// <summary>
    /// Signed 64-bit with no unit or range enforced here. A zero time is dropped on write and reads
    /// back as 0.
    /// </summary>
    private long completeTimeUse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CompleteTimeUse {
      get { return completeTimeUse_; }
      set {
        completeTimeUse_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LocalDungeonSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LocalDungeonSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      if (IsSuccess != other.IsSuccess) return false;
      if (CompleteTimeUse != other.CompleteTimeUse) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      // Example: DungeonType 1, IsSuccess true and CompleteTimeUse 60 give 1 ^ 1 ^ 1 ^ 60 = 61.
      if (CompleteTimeUse != 0L) hash ^= CompleteTimeUse.GetHashCode();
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
        output.WriteInt32(DungeonType);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(16);
        // Tag 16 for the flag, written only when true.
        output.WriteBool(IsSuccess);
      }
      if (CompleteTimeUse != 0L) {
        output.WriteRawTag(24);
        // Tag 24 is 3 << 3 | 0, a varint, carrying the 64-bit time.
        output.WriteInt64(CompleteTimeUse);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (CompleteTimeUse != 0L) {
        // CompleteTimeUse 60 fits in one varint byte, so it costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CompleteTimeUse);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LocalDungeonSettlement other) {
      if (other == null) {
        return;
      }
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.CompleteTimeUse != 0L) {
        // A zero time in the source leaves the stored time unchanged.
        CompleteTimeUse = other.CompleteTimeUse;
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
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            IsSuccess = input.ReadBool();
            break;
          }
          case 24: {
            // Read as a signed 64-bit varint, matching WriteInt64 on the sending side.
            CompleteTimeUse = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class GoodsContainer : pb::IMessage<GoodsContainer> {
    /// <summary>
    /// Wrapper holding only a list of GoodsItem rewards (field 1).
    /// </summary>
    private static readonly pb::MessageParser<GoodsContainer> _parser = new pb::MessageParser<GoodsContainer>(() => new GoodsContainer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GoodsContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsContainer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsContainer(GoodsContainer other) : this() {
      // Deep-clones the reward list, so items in the copy are separate objects.
      rewardList_ = other.rewardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsContainer Clone() {
      return new GoodsContainer(this);
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 1;
    /// <summary>
    /// The list here is field 1, so the tag is 1 &lt;&lt; 3 | 2 = 10, unlike the 26 used where the
    /// reward list is field 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GoodsContainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GoodsContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal items in the same order.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty container still hashes to 1 XOR the empty list's hash, so every empty container
      // hashes the same.
      hash ^= rewardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per item. An empty container serializes to zero bytes.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums one tag byte, one length varint and the item size for each reward.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GoodsContainer other) {
      if (other == null) {
        return;
      }
      // Appends the source items, so merging two containers concatenates their lists.
      rewardList_.Add(other.rewardList_);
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
            // Each tag-10 record is one GoodsItem, appended in stream order.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class DungeonMsg : pb::IMessage<DungeonMsg> {
    /// <summary>
    /// Pairs a chapter id (field 1) with a list of int32 level ids (field 2).
    /// </summary>
    private static readonly pb::MessageParser<DungeonMsg> _parser = new pb::MessageParser<DungeonMsg>(() => new DungeonMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonMsg(DungeonMsg other) : this() {
      chapterId_ = other.chapterId_;
      // RepeatedField<int>.Clone copies the values into a new list, so edits to either list stay
      // local.
      levelList_ = other.levelList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonMsg Clone() {
      return new DungeonMsg(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "levelList" field.</summary>
    public const int LevelListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is 2 &lt;&lt; 3 | 2: the level list is written packed, as one length-delimited block
    /// holding consecutive varints. Values 1, 2 and 300 give tag 18, length 4, then bytes 01 02 AC
    /// 02.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_levelList_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> levelList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> LevelList {
      get { return levelList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      // Order-sensitive comparison of the level ids. [1, 2] and [2, 1] are different.
      if(!levelList_.Equals(other.levelList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      // The list hash is mixed in even when the list is empty.
      hash ^= levelList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      // An empty list writes nothing, not even the tag. A non-empty one writes a single packed
      // block.
      levelList_.WriteTo(output, _repeated_levelList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      // For the packed form this is one tag byte, one length varint and the sum of the value
      // sizes: [1, 2, 300] costs 1 + 1 + 4 = 6.
      size += levelList_.CalculateSize(_repeated_levelList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonMsg other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      // Appends the source's level ids, so duplicates accumulate if both lists share values.
      levelList_.Add(other.levelList_);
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
            ChapterId = input.ReadInt32();
            break;
          }
          case 18:
          // Both tags are accepted: 18 for a packed block and 16 (2 << 3 | 0) for a single
          // unpacked varint, as proto3 readers must allow. Either way the values are appended in
          // order.
          case 16: {
            levelList_.AddEntriesFrom(input, _repeated_levelList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class DungeonInfo : pb::IMessage<DungeonInfo> {
    /// <summary>
    /// Per-dungeon record with a dungeon type (1), stars (2), a daily count (3) and a sweep daily
    /// count (4), all int32.
    /// </summary>
    private static readonly pb::MessageParser<DungeonInfo> _parser = new pb::MessageParser<DungeonInfo>(() => new DungeonInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonInfo(DungeonInfo other) : this() {
      dungeonType_ = other.dungeonType_;
      stars_ = other.stars_;
      // All four fields are ints, so the copy is independent of the source.
      dailyCount_ = other.dailyCount_;
      sweepDailyCount_ = other.sweepDailyCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonInfo Clone() {
      return new DungeonInfo(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "stars" field.</summary>
    public const int StarsFieldNumber = 2;
    private int stars_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stars {
      get { return stars_; }
      set {
        stars_ = value;
      }
    }

    /// <summary>Field number for the "dailyCount" field.</summary>
    public const int DailyCountFieldNumber = 3;
    private int dailyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyCount {
      get { return dailyCount_; }
      set {
        dailyCount_ = value;
      }
    }

    /// <summary>Field number for the "sweepDailyCount" field.</summary>
    public const int SweepDailyCountFieldNumber = 4;
    private int sweepDailyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SweepDailyCount {
      get { return sweepDailyCount_; }
      set {
        sweepDailyCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      if (Stars != other.Stars) return false;
      if (DailyCount != other.DailyCount) return false;
      // Every field must match, sweep count included.
      if (SweepDailyCount != other.SweepDailyCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: DungeonType 1, Stars 3 and both counts 0 give 1 ^ 1 ^ 3 = 3.
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (Stars != 0) hash ^= Stars.GetHashCode();
      if (DailyCount != 0) hash ^= DailyCount.GetHashCode();
      if (SweepDailyCount != 0) hash ^= SweepDailyCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in order with tags 8, 16, 24 and 32, each skipped at zero.
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DungeonType);
      }
      if (Stars != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Stars);
      }
      if (DailyCount != 0) {
        // Tag 24 is field 3 as a varint. A DailyCount of 0 is simply absent.
        output.WriteRawTag(24);
        output.WriteInt32(DailyCount);
      }
      if (SweepDailyCount != 0) {
        // Tag 32 is field 4. A negative count would cost 10 value bytes.
        output.WriteRawTag(32);
        output.WriteInt32(SweepDailyCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (Stars != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stars);
      }
      if (DailyCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyCount);
      }
      if (SweepDailyCount != 0) {
        // Each non-zero count adds one tag byte plus its varint length.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SweepDailyCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonInfo other) {
      if (other == null) {
        return;
      }
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      // A merge that should lower Stars to 0 has no effect, since zero source values are ignored.
      if (other.Stars != 0) {
        Stars = other.Stars;
      }
      if (other.DailyCount != 0) {
        DailyCount = other.DailyCount;
      }
      if (other.SweepDailyCount != 0) {
        SweepDailyCount = other.SweepDailyCount;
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
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            Stars = input.ReadInt32();
            break;
          }
          case 24: {
            DailyCount = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 maps to SweepDailyCount. Other tags are skipped by the default branch.
            SweepDailyCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DungeonChapterInfo : pb::IMessage<DungeonChapterInfo> {
    /// <summary>
    /// Pairs a chapter id (field 1) with a list of int32 reward records under field 3. No field 2
    /// is defined.
    /// </summary>
    private static readonly pb::MessageParser<DungeonChapterInfo> _parser = new pb::MessageParser<DungeonChapterInfo>(() => new DungeonChapterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonChapterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonChapterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonChapterInfo(DungeonChapterInfo other) : this() {
      chapterID_ = other.chapterID_;
      // Clones the reward-record list so the copy's list is separate.
      rewardRecords_ = other.rewardRecords_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonChapterInfo Clone() {
      return new DungeonChapterInfo(this);
    }

    /// <summary>Field number for the "chapterID" field.</summary>
    public const int ChapterIDFieldNumber = 1;
    private int chapterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterID {
      get { return chapterID_; }
      set {
        chapterID_ = value;
      }
    }

    /// <summary>Field number for the "rewardRecords" field.</summary>
    public const int RewardRecordsFieldNumber = 3;
    /// <summary>
    /// Field 3 packed: tag 26 = 3 &lt;&lt; 3 | 2. Because no field 2 is defined, tags 16 or 18
    /// reaching this message fall to the skip branch.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardRecords_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> rewardRecords_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RewardRecords {
      get { return rewardRecords_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonChapterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterID != other.ChapterID) return false;
      // Records are compared in order, so a reordered list breaks equality.
      if(!rewardRecords_.Equals(other.rewardRecords_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterID != 0) hash ^= ChapterID.GetHashCode();
      hash ^= rewardRecords_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterID);
      }
      // Written after ChapterID as one packed block, or not at all when the list is empty.
      rewardRecords_.WriteTo(output, _repeated_rewardRecords_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterID);
      }
      // Adds the tag, length and varint values of the packed block. A single record 5 costs 1 + 1
      // + 1 = 3.
      size += rewardRecords_.CalculateSize(_repeated_rewardRecords_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.ChapterID != 0) {
        ChapterID = other.ChapterID;
      }
      // Appends the source records without removing duplicates.
      rewardRecords_.Add(other.rewardRecords_);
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
            ChapterID = input.ReadInt32();
            break;
          }
          case 26:
          // Accepts the packed form (26) and the single-value form (24 = 3 << 3 | 0), appending
          // values either way.
          case 24: {
            rewardRecords_.AddEntriesFrom(input, _repeated_rewardRecords_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_DungeonChapterInfo : pb::IMessage<Req_DungeonChapterInfo> {
    /// <summary>
    /// Request for one chapter, given as an int32 named chapter (field 1).
    /// </summary>
    private static readonly pb::MessageParser<Req_DungeonChapterInfo> _parser = new pb::MessageParser<Req_DungeonChapterInfo>(() => new Req_DungeonChapterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_DungeonChapterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_DungeonChapterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_DungeonChapterInfo(Req_DungeonChapterInfo other) : this() {
      // Single int copy.
      chapter_ = other.chapter_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_DungeonChapterInfo Clone() {
      return new Req_DungeonChapterInfo(this);
    }

    /// <summary>Field number for the "chapter" field.</summary>
    public const int ChapterFieldNumber = 1;
    private int chapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chapter {
      get { return chapter_; }
      set {
        chapter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_DungeonChapterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_DungeonChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Chapter != other.Chapter) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Chapter 12 gives 1 ^ 12 = 13.
      if (Chapter != 0) hash ^= Chapter.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Chapter != 0) {
        output.WriteRawTag(8);
        // Chapter 0 produces an empty message.
        output.WriteInt32(Chapter);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Chapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_DungeonChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.Chapter != 0) {
        // A zero chapter in the source never overwrites.
        Chapter = other.Chapter;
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
            // Later tag-8 values replace earlier ones.
            Chapter = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_DungeonChapterInfo : pb::IMessage<Res_DungeonChapterInfo> {
    /// <summary>
    /// Chapter response with the chapter (1), a reset flag (2), a packed list of level ids (3), a
    /// hook flag (4) and a hook level id (5).
    /// </summary>
    private static readonly pb::MessageParser<Res_DungeonChapterInfo> _parser = new pb::MessageParser<Res_DungeonChapterInfo>(() => new Res_DungeonChapterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_DungeonChapterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_DungeonChapterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_DungeonChapterInfo(Res_DungeonChapterInfo other) : this() {
      chapter_ = other.chapter_;
      isReset_ = other.isReset_;
      // Clones the level list. The other four fields are value types copied directly.
      levelList_ = other.levelList_.Clone();
      isHook_ = other.isHook_;
      hookLevelId_ = other.hookLevelId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_DungeonChapterInfo Clone() {
      return new Res_DungeonChapterInfo(this);
    }

    /// <summary>Field number for the "chapter" field.</summary>
    public const int ChapterFieldNumber = 1;
    private int chapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chapter {
      get { return chapter_; }
      set {
        chapter_ = value;
      }
    }

    /// <summary>Field number for the "isReset" field.</summary>
    public const int IsResetFieldNumber = 2;
    private bool isReset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReset {
      get { return isReset_; }
      set {
        isReset_ = value;
      }
    }

    /// <summary>Field number for the "levelList" field.</summary>
    public const int LevelListFieldNumber = 3;
    /// <summary>
    /// Field 3 packed, tag 26 = 3 &lt;&lt; 3 | 2. Its tag matches DungeonChapterInfo's record list,
    /// but the codec is separate.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_levelList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> levelList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> LevelList {
      get { return levelList_; }
    }

    /// <summary>Field number for the "isHook" field.</summary>
    public const int IsHookFieldNumber = 4;
    private bool isHook_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHook {
      get { return isHook_; }
      set {
        isHook_ = value;
      }
    }

    /// <summary>Field number for the "hookLevelId" field.</summary>
    public const int HookLevelIdFieldNumber = 5;
    private int hookLevelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HookLevelId {
      get { return hookLevelId_; }
      set {
        hookLevelId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_DungeonChapterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_DungeonChapterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Chapter != other.Chapter) return false;
      if (IsReset != other.IsReset) return false;
      // Level lists must hold the same ids in the same order.
      if(!levelList_.Equals(other.levelList_)) return false;
      if (IsHook != other.IsHook) return false;
      if (HookLevelId != other.HookLevelId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Chapter != 0) hash ^= Chapter.GetHashCode();
      if (IsReset != false) hash ^= IsReset.GetHashCode();
      // The level list always contributes, while the two flags contribute only when true.
      hash ^= levelList_.GetHashCode();
      if (IsHook != false) hash ^= IsHook.GetHashCode();
      if (HookLevelId != 0) hash ^= HookLevelId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Chapter != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Chapter);
      }
      if (IsReset != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsReset);
      }
      // Written between IsReset (tag 16) and IsHook (tag 32) to keep field-number order.
      levelList_.WriteTo(output, _repeated_levelList_codec);
      if (IsHook != false) {
        output.WriteRawTag(32);
        // Tag 32 is field 4 as a varint, emitted only for a true IsHook.
        output.WriteBool(IsHook);
      }
      if (HookLevelId != 0) {
        output.WriteRawTag(40);
        // Tag 40 is field 5. A HookLevelId of 0 is not written, so the reader cannot tell 0 from
        // "no hook level".
        output.WriteInt32(HookLevelId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Chapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter);
      }
      if (IsReset != false) {
        size += 1 + 1;
      }
      // Packed list cost: tag, length and values. An empty list adds 0.
      size += levelList_.CalculateSize(_repeated_levelList_codec);
      if (IsHook != false) {
        size += 1 + 1;
      }
      if (HookLevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HookLevelId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_DungeonChapterInfo other) {
      if (other == null) {
        return;
      }
      if (other.Chapter != 0) {
        Chapter = other.Chapter;
      }
      if (other.IsReset != false) {
        IsReset = other.IsReset;
      }
      // Appends the source level ids after the current ones.
      levelList_.Add(other.levelList_);
      if (other.IsHook != false) {
        IsHook = other.IsHook;
      }
      if (other.HookLevelId != 0) {
        HookLevelId = other.HookLevelId;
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
            Chapter = input.ReadInt32();
            break;
          }
          case 16: {
            IsReset = input.ReadBool();
            break;
          }
          case 26:
          // Accepts a packed block (26) or a single varint (24), appending in stream order.
          case 24: {
            levelList_.AddEntriesFrom(input, _repeated_levelList_codec);
            break;
          }
          case 32: {
            // Any non-zero varint sets IsHook to true.
            IsHook = input.ReadBool();
            break;
          }
          case 40: {
            HookLevelId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ChapterSpeed : pb::IMessage<Req_CS_ChapterSpeed> {
    /// <summary>
    /// Request with no fields. The message type alone carries the request, and it always serializes
    /// to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChapterSpeed> _parser = new pb::MessageParser<Req_CS_ChapterSpeed>(() => new Req_CS_ChapterSpeed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChapterSpeed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterSpeed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterSpeed(Req_CS_ChapterSpeed other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChapterSpeed Clone() {
      return new Req_CS_ChapterSpeed(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChapterSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChapterSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With nothing to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Constant 1, matching the always-equal rule.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChapterSpeed other) {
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
            // Every incoming tag is skipped, so unknown content is consumed and dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_ChapterSpeed : pb::IMessage<Res_CS_ChapterSpeed> {
    /// <summary>
    /// Response with a chapter id (1) and a first-time flag (2).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_ChapterSpeed> _parser = new pb::MessageParser<Res_CS_ChapterSpeed>(() => new Res_CS_ChapterSpeed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_ChapterSpeed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChapterSpeed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChapterSpeed(Res_CS_ChapterSpeed other) : this() {
      chapterId_ = other.chapterId_;
      // Two value fields copied.
      isFirst_ = other.isFirst_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChapterSpeed Clone() {
      return new Res_CS_ChapterSpeed(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "isFirst" field.</summary>
    public const int IsFirstFieldNumber = 2;
    private bool isFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirst {
      get { return isFirst_; }
      set {
        isFirst_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_ChapterSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_ChapterSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (IsFirst != other.IsFirst) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      // Example: ChapterId 4 with IsFirst true gives 1 ^ 4 ^ 1 = 4.
      if (IsFirst != false) hash ^= IsFirst.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      if (IsFirst != false) {
        output.WriteRawTag(16);
        // Tag 16 carries the flag, only when true.
        output.WriteBool(IsFirst);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (IsFirst != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_ChapterSpeed other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.IsFirst != false) {
        // A false source flag cannot clear a true IsFirst.
        IsFirst = other.IsFirst;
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
            ChapterId = input.ReadInt32();
            break;
          }
          case 16: {
            // Non-zero varints read as true.
            IsFirst = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_OpenTower : pb::IMessage<Req_OpenTower> {
    /// <summary>
    /// Request with no fields, identified by type alone.
    /// </summary>
    private static readonly pb::MessageParser<Req_OpenTower> _parser = new pb::MessageParser<Req_OpenTower>(() => new Req_OpenTower());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_OpenTower> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenTower() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenTower(Req_OpenTower other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenTower Clone() {
      return new Req_OpenTower(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_OpenTower);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_OpenTower other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances compare equal.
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
    /// An empty WriteTo, so CalculateSize below always returns 0.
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
    public void MergeFrom(Req_OpenTower other) {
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
            // Every tag is skipped, leaving the instance unchanged.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_TowerData : pb::IMessage<Res_TowerData> {
    /// <summary>
    /// Tower state with the current floor (1), a flag named flg (2), a next reset time (3, int64),
    /// the best floor (4) and a sweeped flag (5).
    /// </summary>
    private static readonly pb::MessageParser<Res_TowerData> _parser = new pb::MessageParser<Res_TowerData>(() => new Res_TowerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_TowerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in the descriptor's message list.
      get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TowerData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TowerData(Res_TowerData other) : this() {
      curFloor_ = other.curFloor_;
      flg_ = other.flg_;
      nextResetTime_ = other.nextResetTime_;
      bestFloor_ = other.bestFloor_;
      // Five value fields copied, leaving no shared state.
      sweeped_ = other.sweeped_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TowerData Clone() {
      return new Res_TowerData(this);
    }

    /// <summary>Field number for the "curFloor" field.</summary>
    public const int CurFloorFieldNumber = 1;
    private int curFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurFloor {
      get { return curFloor_; }
      set {
        curFloor_ = value;
      }
    }

    /// <summary>Field number for the "flg" field.</summary>
    public const int FlgFieldNumber = 2;
    /// <summary>
    /// Bool stored under the name flg. Its meaning is not fixed by this class. False is the default
    /// and is not written.
    /// </summary>
    private bool flg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Flg {
      get { return flg_; }
      set {
        flg_ = value;
      }
    }

    /// <summary>Field number for the "nextResetTime" field.</summary>
    public const int NextResetTimeFieldNumber = 3;
    /// <summary>
    /// Signed 64-bit time value. Zero is dropped on write and cannot be told apart from "not sent".
    /// </summary>
    private long nextResetTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextResetTime {
      get { return nextResetTime_; }
      set {
        nextResetTime_ = value;
      }
    }

    /// <summary>Field number for the "bestFloor" field.</summary>
    public const int BestFloorFieldNumber = 4;
    private int bestFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BestFloor {
      get { return bestFloor_; }
      set {
        bestFloor_ = value;
      }
    }

    /// <summary>Field number for the "sweeped" field.</summary>
    public const int SweepedFieldNumber = 5;
    private bool sweeped_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Sweeped {
      get { return sweeped_; }
      set {
        sweeped_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_TowerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_TowerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field takes part in equality, both flags included.
      if (CurFloor != other.CurFloor) return false;
      if (Flg != other.Flg) return false;
      if (NextResetTime != other.NextResetTime) return false;
      if (BestFloor != other.BestFloor) return false;
      if (Sweeped != other.Sweeped) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurFloor != 0) hash ^= CurFloor.GetHashCode();
      if (Flg != false) hash ^= Flg.GetHashCode();
      if (NextResetTime != 0L) hash ^= NextResetTime.GetHashCode();
      if (BestFloor != 0) hash ^= BestFloor.GetHashCode();
      // Example: CurFloor 5, Flg true, BestFloor 8 and the others at default give 1 ^ 5 ^ 1 ^ 8 =
      // 13.
      if (Sweeped != false) hash ^= Sweeped.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // CurFloor uses tag 8. Floor 0 is not written.
      if (CurFloor != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurFloor);
      }
      if (Flg != false) {
        output.WriteRawTag(16);
        // Tag 16 for Flg, written only when true.
        output.WriteBool(Flg);
      }
      if (NextResetTime != 0L) {
        output.WriteRawTag(24);
        // Tag 24 is 3 << 3 | 0, the reset time as a signed 64-bit varint.
        output.WriteInt64(NextResetTime);
      }
      if (BestFloor != 0) {
        output.WriteRawTag(32);
        // Tag 32 is field 4, BestFloor.
        output.WriteInt32(BestFloor);
      }
      if (Sweeped != false) {
        output.WriteRawTag(40);
        // Tag 40 is field 5, Sweeped, only when true.
        output.WriteBool(Sweeped);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurFloor);
      }
      if (Flg != false) {
        size += 1 + 1;
      }
      if (NextResetTime != 0L) {
        // A reset time near 2^31 needs a five-byte varint, so the field costs 1 + 5 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextResetTime);
      }
      if (BestFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BestFloor);
      }
      if (Sweeped != false) {
        // Fixed two bytes for a true Sweeped.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_TowerData other) {
      if (other == null) {
        return;
      }
      if (other.CurFloor != 0) {
        CurFloor = other.CurFloor;
      }
      if (other.Flg != false) {
        Flg = other.Flg;
      }
      if (other.NextResetTime != 0L) {
        NextResetTime = other.NextResetTime;
      }
      if (other.BestFloor != 0) {
        BestFloor = other.BestFloor;
      }
      if (other.Sweeped != false) {
        // Merging only sets Sweeped, never clears it. The same holds for Flg above.
        Sweeped = other.Sweeped;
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
            CurFloor = input.ReadInt32();
            break;
          }
          case 16: {
            Flg = input.ReadBool();
            break;
          }
          case 24: {
            NextResetTime = input.ReadInt64();
            break;
          }
          case 32: {
            BestFloor = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 maps to Sweeped. Any non-zero varint reads as true.
            Sweeped = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
