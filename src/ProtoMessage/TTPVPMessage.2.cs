/*
 * Three Google.Protobuf message classes, each with hand-written cloning, equality, hashing, binary
 * writing, size calculation and parsing built on fixed wire tags. Res_CS_IntoTTPVPView holds int,
 * long and bool scalars plus three repeated sub-message lists: two lists of LineupInfo and one of
 * GoodsItem, each read and written through its own static FieldCodec. LineupInfo is a flat record
 * of numbers, a string and an enum, and Req_CS_CallMonster has no fields at all. In each class,
 * WriteTo and CalculateSize must emit and count the same fields under the same conditions, and
 * MergeFrom(CodedInputStream) must accept the tags that WriteTo produces. A change to any field
 * therefore has to be made in all of these methods together, and each Descriptor index must keep
 * matching the message's position in TTPVPMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages

  /// <summary>
  /// Response message with field numbers 1 to 17. An unset scalar reads as its type default (0 or
  /// false). The three repeated fields are created at declaration and only replaced inside the copy
  /// constructor, so they are never null and start empty.
  /// </summary>
  public sealed class Res_CS_IntoTTPVPView : pb::IMessage<Res_CS_IntoTTPVPView> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty instance for each parse, then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_IntoTTPVPView> _parser = new pb::MessageParser<Res_CS_IntoTTPVPView>(() => new Res_CS_IntoTTPVPView());
    /// <summary>
    /// Codec for field 6. Tag 50 is (6 &lt;&lt; 3) | 2, meaning field number 6 with the
    /// length-delimited wire type that embedded messages use. Each element is parsed with
    /// LineupInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.LineupInfo> _repeated_lineupInfo_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.LineupInfo.Parser);
    /// <summary>
    /// Readonly with a getter-only property, so callers add, remove or clear entries on this list
    /// rather than assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.LineupInfo> lineupInfo_ = new pbc::RepeatedField<global::ProtoMessage.LineupInfo>();
    /// <summary>
    /// Same scheme for field 7: (7 &lt;&lt; 3) | 2 = 58. TopTen and LineupInfo hold the same
    /// element type, so on the wire only this tag tells their entries apart.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.LineupInfo> _repeated_topTen_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.LineupInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.LineupInfo> topTen_ = new pbc::RepeatedField<global::ProtoMessage.LineupInfo>();
    /// <summary>
    /// Field 14 holds GoodsItem messages: (14 &lt;&lt; 3) | 2 = 114.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(114, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoTTPVPView() {
    }

    /// <summary>
    /// Used by Clone. Scalars are copied by value; the repeated fields go through Clone instead of
    /// sharing the source's list objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoTTPVPView(Res_CS_IntoTTPVPView other) : this() {
      rankId_ = other.rankId_;
      challengeNum_ = other.challengeNum_;
      maxChallengeNum_ = other.maxChallengeNum_;
      isFreeRefresh_ = other.isFreeRefresh_;
      refreshTime_ = other.refreshTime_;
      // Cloning the list means adding to or removing from the copy's list leaves the source's list
      // unchanged.
      lineupInfo_ = other.lineupInfo_.Clone();
      topTen_ = other.topTen_.Clone();
      callLineup_ = other.callLineup_;
      isSaveLineup_ = other.isSaveLineup_;
      battlePower_ = other.battlePower_;
      tempBattlePower_ = other.tempBattlePower_;
      rankChange_ = other.rankChange_;
      changeRange_ = other.changeRange_;
      items_ = other.items_.Clone();
      historyMaxRank_ = other.historyMaxRank_;
      diamond_ = other.diamond_;
      refreshDiamond_ = other.refreshDiamond_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoTTPVPView> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the descriptor by position 1 in the reflection descriptor's message list. That
    /// index is positional, so it must follow this message's place in that list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that returns the same static descriptor to code holding
    /// only the interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoTTPVPView Clone() {
      return new Res_CS_IntoTTPVPView(this);
    }

    /// <summary>
    /// For a varint field the one-byte tag is the field number shifted left by 3, so field 1 is
    /// written as tag 8 and field 15 as tag 120.
    /// </summary>
    public const int RankIdFieldNumber = 1;
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    public const int ChallengeNumFieldNumber = 2;
    private int challengeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChallengeNum {
      get { return challengeNum_; }
      set {
        challengeNum_ = value;
      }
    }

    public const int MaxChallengeNumFieldNumber = 3;
    private int maxChallengeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxChallengeNum {
      get { return maxChallengeNum_; }
      set {
        maxChallengeNum_ = value;
      }
    }

    public const int IsFreeRefreshFieldNumber = 4;
    private bool isFreeRefresh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFreeRefresh {
      get { return isFreeRefresh_; }
      set {
        isFreeRefresh_ = value;
      }
    }

    public const int RefreshTimeFieldNumber = 5;
    private long refreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    public const int LineupInfoFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.LineupInfo> LineupInfo {
      get { return lineupInfo_; }
    }

    public const int TopTenFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.LineupInfo> TopTen {
      get { return topTen_; }
    }

    public const int CallLineupFieldNumber = 8;
    private bool callLineup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CallLineup {
      get { return callLineup_; }
      set {
        callLineup_ = value;
      }
    }

    public const int IsSaveLineupFieldNumber = 9;
    private bool isSaveLineup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSaveLineup {
      get { return isSaveLineup_; }
      set {
        isSaveLineup_ = value;
      }
    }

    public const int BattlePowerFieldNumber = 10;
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    public const int TempBattlePowerFieldNumber = 11;
    private long tempBattlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TempBattlePower {
      get { return tempBattlePower_; }
      set {
        tempBattlePower_ = value;
      }
    }

    public const int RankChangeFieldNumber = 12;
    private bool rankChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RankChange {
      get { return rankChange_; }
      set {
        rankChange_ = value;
      }
    }

    public const int ChangeRangeFieldNumber = 13;
    private int changeRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeRange {
      get { return changeRange_; }
      set {
        changeRange_ = value;
      }
    }

    public const int ItemsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    public const int HistoryMaxRankFieldNumber = 15;
    private int historyMaxRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HistoryMaxRank {
      get { return historyMaxRank_; }
      set {
        historyMaxRank_ = value;
      }
    }

    public const int DiamondFieldNumber = 16;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    public const int RefreshDiamondFieldNumber = 17;
    private int refreshDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshDiamond {
      get { return refreshDiamond_; }
      set {
        refreshDiamond_ = value;
      }
    }

    /// <summary>
    /// A value that is not a Res_CS_IntoTTPVPView becomes null through the as cast, so the typed
    /// overload returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_IntoTTPVPView);
    }

    /// <summary>
    /// Checks fields in declaration order and returns at the first difference. The repeated fields
    /// compare through RepeatedField.Equals, which depends on both count and element order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoTTPVPView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankId != other.RankId) return false;
      if (ChallengeNum != other.ChallengeNum) return false;
      if (MaxChallengeNum != other.MaxChallengeNum) return false;
      if (IsFreeRefresh != other.IsFreeRefresh) return false;
      if (RefreshTime != other.RefreshTime) return false;
      if(!lineupInfo_.Equals(other.lineupInfo_)) return false;
      if(!topTen_.Equals(other.topTen_)) return false;
      if (CallLineup != other.CallLineup) return false;
      if (IsSaveLineup != other.IsSaveLineup) return false;
      if (BattlePower != other.BattlePower) return false;
      if (TempBattlePower != other.TempBattlePower) return false;
      if (RankChange != other.RankChange) return false;
      if (ChangeRange != other.ChangeRange) return false;
      if(!items_.Equals(other.items_)) return false;
      if (HistoryMaxRank != other.HistoryMaxRank) return false;
      if (Diamond != other.Diamond) return false;
      if (RefreshDiamond != other.RefreshDiamond) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default scalar and of each list. Default
    /// scalars are skipped, which is consistent with Equals. Because XOR ignores order, values
    /// swapped between same-typed fields collide: RankId 3 with ChallengeNum 5 and RankId 5 with
    /// ChallengeNum 3 both give 1 ^ 3 ^ 5 = 7, and Equals then tells them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (ChallengeNum != 0) hash ^= ChallengeNum.GetHashCode();
      if (MaxChallengeNum != 0) hash ^= MaxChallengeNum.GetHashCode();
      if (IsFreeRefresh != false) hash ^= IsFreeRefresh.GetHashCode();
      if (RefreshTime != 0L) hash ^= RefreshTime.GetHashCode();
      hash ^= lineupInfo_.GetHashCode();
      hash ^= topTen_.GetHashCode();
      if (CallLineup != false) hash ^= CallLineup.GetHashCode();
      if (IsSaveLineup != false) hash ^= IsSaveLineup.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (TempBattlePower != 0L) hash ^= TempBattlePower.GetHashCode();
      if (RankChange != false) hash ^= RankChange.GetHashCode();
      if (ChangeRange != 0) hash ^= ChangeRange.GetHashCode();
      hash ^= items_.GetHashCode();
      if (HistoryMaxRank != 0) hash ^= HistoryMaxRank.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (RefreshDiamond != 0) hash ^= RefreshDiamond.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter.ToDiagnosticString, for logs and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order. A scalar at its default is omitted and costs no bytes.
    /// Each repeated field writes one tag plus a length-prefixed body per element through its
    /// codec, and an empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint). The later scalar tags follow the same rule:
      // 16, 24, 32 and so on.
      if (RankId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankId);
      }
      if (ChallengeNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChallengeNum);
      }
      if (MaxChallengeNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxChallengeNum);
      }
      if (IsFreeRefresh != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsFreeRefresh);
      }
      if (RefreshTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(RefreshTime);
      }
      // The two LineupInfo lists are written between field 5 and field 8 so the output stays in
      // field-number order.
      lineupInfo_.WriteTo(output, _repeated_lineupInfo_codec);
      topTen_.WriteTo(output, _repeated_topTen_codec);
      if (CallLineup != false) {
        output.WriteRawTag(64);
        output.WriteBool(CallLineup);
      }
      if (IsSaveLineup != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsSaveLineup);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(BattlePower);
      }
      if (TempBattlePower != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(TempBattlePower);
      }
      if (RankChange != false) {
        output.WriteRawTag(96);
        output.WriteBool(RankChange);
      }
      if (ChangeRange != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ChangeRange);
      }
      items_.WriteTo(output, _repeated_items_codec);
      if (HistoryMaxRank != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(HistoryMaxRank);
      }
      if (Diamond != 0) {
        // Field 16 is the first whose tag needs two bytes. 16 << 3 = 128, which as a varint is
        // byte 128 (low seven bits 0 with the continuation bit set) followed by byte 1 (1 × 128).
        output.WriteRawTag(128, 1);
        output.WriteInt32(Diamond);
      }
      if (RefreshDiamond != 0) {
        // Field 17: 17 << 3 = 136, encoded as byte 136 (8 plus the continuation bit) followed by
        // byte 1, because 8 + 1 × 128 = 136.
        output.WriteRawTag(136, 1);
        output.WriteInt32(RefreshDiamond);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field. When this message is nested, the library uses this size as
    /// its length prefix, so any mismatch with WriteTo corrupts the enclosing message. For example,
    /// RankId = 300 adds 1 + 2 = 3 bytes, since 300 needs two seven-bit groups.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        // ComputeInt32Size sign-extends negative values, so a negative int32 field costs 1 + 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (ChallengeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengeNum);
      }
      if (MaxChallengeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxChallengeNum);
      }
      if (IsFreeRefresh != false) {
        // A present bool is a one-byte varint (1), so it always adds the tag byte plus one.
        size += 1 + 1;
      }
      if (RefreshTime != 0L) {
        // Int64 uses plain varint encoding, so a negative RefreshTime takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshTime);
      }
      // Each element adds its tag byte, its length prefix and its own CalculateSize. An empty list
      // adds 0.
      size += lineupInfo_.CalculateSize(_repeated_lineupInfo_codec);
      size += topTen_.CalculateSize(_repeated_topTen_codec);
      if (CallLineup != false) {
        size += 1 + 1;
      }
      if (IsSaveLineup != false) {
        size += 1 + 1;
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (TempBattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TempBattlePower);
      }
      if (RankChange != false) {
        size += 1 + 1;
      }
      if (ChangeRange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeRange);
      }
      size += items_.CalculateSize(_repeated_items_codec);
      if (HistoryMaxRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HistoryMaxRank);
      }
      if (Diamond != 0) {
        // The 2 accounts for the two-byte tag written by WriteRawTag(128, 1). The same applies to
        // RefreshDiamond below.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (RefreshDiamond != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RefreshDiamond);
      }
      return size;
    }

    /// <summary>
    /// Merging a null message does nothing. A non-default scalar overwrites the current value,
    /// while a default one leaves it alone, so a merge can never reset a field to 0 or false. Lists
    /// are appended, not replaced: merging two TopTen entries into a message that already has three
    /// leaves five.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoTTPVPView other) {
      if (other == null) {
        return;
      }
      // Zero is indistinguishable from unset, so a source RankId of 0 keeps the target's existing
      // RankId.
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.ChallengeNum != 0) {
        ChallengeNum = other.ChallengeNum;
      }
      if (other.MaxChallengeNum != 0) {
        MaxChallengeNum = other.MaxChallengeNum;
      }
      if (other.IsFreeRefresh != false) {
        IsFreeRefresh = other.IsFreeRefresh;
      }
      if (other.RefreshTime != 0L) {
        RefreshTime = other.RefreshTime;
      }
      // The source entries are appended after the existing ones, in their original order.
      lineupInfo_.Add(other.lineupInfo_);
      topTen_.Add(other.topTen_);
      if (other.CallLineup != false) {
        CallLineup = other.CallLineup;
      }
      if (other.IsSaveLineup != false) {
        IsSaveLineup = other.IsSaveLineup;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.TempBattlePower != 0L) {
        TempBattlePower = other.TempBattlePower;
      }
      if (other.RankChange != false) {
        RankChange = other.RankChange;
      }
      if (other.ChangeRange != 0) {
        ChangeRange = other.ChangeRange;
      }
      items_.Add(other.items_);
      if (other.HistoryMaxRank != 0) {
        HistoryMaxRank = other.HistoryMaxRank;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.RefreshDiamond != 0) {
        RefreshDiamond = other.RefreshDiamond;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each known tag sets or appends its
    /// field. A scalar that appears more than once keeps its last value. Since lists append,
    /// parsing into a non-empty instance adds to what is already there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not matched below is consumed and dropped by SkipLastField, including a known
          // field number arriving with a different wire type, and parsing continues.
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            ChallengeNum = input.ReadInt32();
            break;
          }
          case 24: {
            MaxChallengeNum = input.ReadInt32();
            break;
          }
          case 32: {
            IsFreeRefresh = input.ReadBool();
            break;
          }
          case 40: {
            RefreshTime = input.ReadInt64();
            break;
          }
          case 50: {
            // Each tag-50 occurrence carries one length-delimited LineupInfo, and AddEntriesFrom
            // appends it, so entries accumulate in stream order.
            lineupInfo_.AddEntriesFrom(input, _repeated_lineupInfo_codec);
            break;
          }
          case 58: {
            topTen_.AddEntriesFrom(input, _repeated_topTen_codec);
            break;
          }
          case 64: {
            CallLineup = input.ReadBool();
            break;
          }
          case 72: {
            IsSaveLineup = input.ReadBool();
            break;
          }
          case 80: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 88: {
            TempBattlePower = input.ReadInt64();
            break;
          }
          case 96: {
            RankChange = input.ReadBool();
            break;
          }
          case 104: {
            ChangeRange = input.ReadInt32();
            break;
          }
          case 114: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 120: {
            HistoryMaxRank = input.ReadInt32();
            break;
          }
          // ReadTag decodes the varint, so the two bytes 128, 1 arrive here as the single value
          // 128.
          case 128: {
            Diamond = input.ReadInt32();
            break;
          }
          case 136: {
            RefreshDiamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Flat record of six fields with no nested messages. Name starts as an empty string and its
  /// setter refuses null, so the Name.Length checks below need no null test.
  /// </summary>
  public sealed class LineupInfo : pb::IMessage<LineupInfo> {
    private static readonly pb::MessageParser<LineupInfo> _parser = new pb::MessageParser<LineupInfo>(() => new LineupInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineupInfo() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so copying the fields gives an
    /// independent instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineupInfo(LineupInfo other) : this() {
      rank_ = other.rank_;
      battlePower_ = other.battlePower_;
      name_ = other.name_;
      txid_ = other.txid_;
      lineupTypeEnum_ = other.lineupTypeEnum_;
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LineupInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Position 2 in the reflection descriptor's message list, following the same positional rule
    /// as the other messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineupInfo Clone() {
      return new LineupInfo(this);
    }

    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    public const int BattlePowerFieldNumber = 2;
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    public const int NameFieldNumber = 3;
    /// <summary>
    /// Empty string is this field's default. It is treated as unset by WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. An empty string is accepted and
        // behaves as unset.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TxidFieldNumber = 4;
    private int txid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    public const int LineupTypeEnumFieldNumber = 5;
    /// <summary>
    /// Enum stored directly. Numeric value 0 counts as the default and is not serialized.
    /// </summary>
    private global::ProtoMessage.LineupTypeEnum lineupTypeEnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LineupTypeEnum LineupTypeEnum {
      get { return lineupTypeEnum_; }
      set {
        lineupTypeEnum_ = value;
      }
    }

    public const int RoleIdFieldNumber = 6;
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LineupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LineupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (BattlePower != other.BattlePower) return false;
      // C# string != compares by value with ordinal character matching.
      if (Name != other.Name) return false;
      if (Txid != other.Txid) return false;
      if (LineupTypeEnum != other.LineupTypeEnum) return false;
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      // Name's hash is included only when Name is non-empty, matching the default-skipping used
      // for the numeric fields.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Txid != 0) hash ^= Txid.GetHashCode();
      if (LineupTypeEnum != 0) hash ^= LineupTypeEnum.GetHashCode();
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BattlePower);
      }
      if (Name.Length != 0) {
        // Tag 26 is (3 << 3) | 2: field 3, length-delimited, written as a length prefix followed
        // by UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Txid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Txid);
      }
      if (LineupTypeEnum != 0) {
        output.WriteRawTag(40);
        // Tag 40 is field 5 as a varint. The enum is written as its integer value, so both sides
        // must agree on the numeric values.
        output.WriteEnum((int) LineupTypeEnum);
      }
      if (RoleId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(RoleId);
      }
    }

    /// <summary>
    /// Same rule as the other size method, and it must match WriteTo exactly. For example, Rank = 1
    /// and Name = "abc" give (1 + 1) + (1 + 1 + 3) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (Name.Length != 0) {
        // ComputeStringSize covers the varint length prefix plus the UTF-8 byte count, so a
        // non-ASCII character adds more than one byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      if (LineupTypeEnum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LineupTypeEnum);
      }
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      return size;
    }

    /// <summary>
    /// Same overwrite rule as the response message: a source with an empty Name or zero numbers
    /// leaves those fields in this instance untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LineupInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Txid != 0) {
        Txid = other.Txid;
      }
      if (other.LineupTypeEnum != 0) {
        LineupTypeEnum = other.LineupTypeEnum;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
    }

    /// <summary>
    /// Reads until end of input. Scalars take the last value seen, and unmatched tags are skipped.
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
            Rank = input.ReadInt32();
            break;
          }
          case 16: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Txid = input.ReadInt32();
            break;
          }
          case 40: {
            // Assigns the backing field from the int that ReadEnum returns. A C# enum cast does
            // not check range, so a number with no named LineupTypeEnum member is kept as that
            // number and written back out unchanged.
            lineupTypeEnum_ = (global::ProtoMessage.LineupTypeEnum) input.ReadEnum();
            break;
          }
          case 48: {
            RoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no fields. Any two instances are equal, its hash is always 1, it serializes to
  /// zero bytes, and parsing discards every field it meets.
  /// </summary>
  public sealed class Req_CS_CallMonster : pb::IMessage<Req_CS_CallMonster> {
    private static readonly pb::MessageParser<Req_CS_CallMonster> _parser = new pb::MessageParser<Req_CS_CallMonster>(() => new Req_CS_CallMonster());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CallMonster() {
    }

    /// <summary>
    /// Nothing to copy, so a clone is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CallMonster(Req_CS_CallMonster other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_CallMonster> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the reflection descriptor's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CallMonster Clone() {
      return new Req_CS_CallMonster(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_CallMonster);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_CallMonster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Having no fields, any two non-null instances count as equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A fixed hash of 1, consistent with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty body, so the message contributes zero bytes, matching CalculateSize's 0.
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
    public void MergeFrom(Req_CS_CallMonster other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls through to default, so any field in the input is consumed and discarded
    /// rather than stored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipping each field lets input with fields this class does not define still be read
            // to the end.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
