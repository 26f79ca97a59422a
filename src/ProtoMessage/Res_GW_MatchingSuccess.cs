/*
 * Holds the server's matching-success reply as a protocol buffers message with twelve fields:
 * integers, a bool, a string and two nested card-info messages. Data comes in from a
 * CodedInputStream through MergeFrom, which reads tags until the input ends, or from another
 * instance through the copy constructor, Clone or the message-taking MergeFrom. Going out,
 * CalculateSize and WriteTo must agree byte for byte. Both skip any field still at its default of
 * zero, false, empty string or null. Equals and GetHashCode cover the same twelve fields, so two
 * instances that compare equal also hash alike.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace ProtoMessage {

  /// <summary>服务器回复匹配成功</summary>
  public sealed class Res_GW_MatchingSuccess : pb::IMessage<Res_GW_MatchingSuccess> {
    /// <summary>
    /// The parser's factory makes an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_MatchingSuccess> _parser = new pb::MessageParser<Res_GW_MatchingSuccess>(() => new Res_GW_MatchingSuccess());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingSuccess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingSuccess(Res_GW_MatchingSuccess other) : this() {
      // Scalars are copied by value; the string reference can be shared because .NET strings are
      // immutable.
      sandId_ = other.sandId_;
      battleId_ = other.battleId_;
      targetRoleName_ = other.targetRoleName_;
      targetFraction_ = other.targetFraction_;
      targetRank_ = other.targetRank_;
      isProfit_ = other.isProfit_;
      txid_ = other.txid_;
      scenelId_ = other.scenelId_;
      randomSeed_ = other.randomSeed_;
      randomSeedSecond_ = other.randomSeedSecond_;
      // Nested card infos are copied through their own Clone so the copy does not hold the
      // source's instances; a null source field stays null.
      SelfCardInfo = other.selfCardInfo_ != null ? other.SelfCardInfo.Clone() : null;
      TargetCardInfo = other.targetCardInfo_ != null ? other.TargetCardInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_MatchingSuccess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 selects this type from the message list of the file descriptor held by
      // PVPMessageReflection, so it must match that list's order.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingSuccess Clone() {
      // Delegates to the copy constructor.
      return new Res_GW_MatchingSuccess(this);
    }

    /// <summary>Field number for the "SandId" field.</summary>
    public const int SandIdFieldNumber = 1;
    /// <summary>
    /// Wire tag 8, varint; zero means absent and is never written.
    /// </summary>
    private int sandId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SandId {
      get { return sandId_; }
      set {
        sandId_ = value;
      }
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 3;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "TargetRoleName" field.</summary>
    public const int TargetRoleNameFieldNumber = 4;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null. GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom read Length without a null check and rely on this.
    /// </summary>
    private string targetRoleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetRoleName {
      get { return targetRoleName_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // returns the value unchanged.
        targetRoleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetFraction" field.</summary>
    public const int TargetFractionFieldNumber = 5;
    private int targetFraction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetFraction {
      get { return targetFraction_; }
      set {
        targetFraction_ = value;
      }
    }

    /// <summary>Field number for the "TargetRank" field.</summary>
    public const int TargetRankFieldNumber = 6;
    private int targetRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetRank {
      get { return targetRank_; }
      set {
        targetRank_ = value;
      }
    }

    /// <summary>Field number for the "IsProfit" field.</summary>
    public const int IsProfitFieldNumber = 7;
    private bool isProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsProfit {
      get { return isProfit_; }
      set {
        isProfit_ = value;
      }
    }

    /// <summary>Field number for the "Txid" field.</summary>
    public const int TxidFieldNumber = 8;
    private int txid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    /// <summary>Field number for the "ScenelId" field.</summary>
    public const int ScenelIdFieldNumber = 9;
    private int scenelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScenelId {
      get { return scenelId_; }
      set {
        scenelId_ = value;
      }
    }

    /// <summary>Field number for the "RandomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 10;
    private long randomSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "RandomSeedSecond" field.</summary>
    public const int RandomSeedSecondFieldNumber = 11;
    private long randomSeedSecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RandomSeedSecond {
      get { return randomSeedSecond_; }
      set {
        randomSeedSecond_ = value;
      }
    }

    /// <summary>Field number for the "SelfCardInfo" field.</summary>
    public const int SelfCardInfoFieldNumber = 12;
    /// <summary>
    /// Null means the field is absent; the getter does not create an instance, so callers must
    /// check for null before reading sub-fields.
    /// </summary>
    private global::ProtoMessage.PVPCardInfo selfCardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo SelfCardInfo {
      get { return selfCardInfo_; }
      set {
        selfCardInfo_ = value;
      }
    }

    /// <summary>Field number for the "TargetCardInfo" field.</summary>
    public const int TargetCardInfoFieldNumber = 13;
    private global::ProtoMessage.PVPCardInfo targetCardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo TargetCardInfo {
      get { return targetCardInfo_; }
      set {
        targetCardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_MatchingSuccess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_MatchingSuccess other) {
      // A null argument is never equal, which also covers the object overload when the cast fails.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and returns at the first mismatch; the string
      // comparison is ordinal by value.
      if (SandId != other.SandId) return false;
      if (BattleId != other.BattleId) return false;
      if (TargetRoleName != other.TargetRoleName) return false;
      if (TargetFraction != other.TargetFraction) return false;
      if (TargetRank != other.TargetRank) return false;
      if (IsProfit != other.IsProfit) return false;
      if (Txid != other.Txid) return false;
      if (ScenelId != other.ScenelId) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (RandomSeedSecond != other.RandomSeedSecond) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and only otherwise calls
      // PVPCardInfo's Equals.
      if (!object.Equals(SelfCardInfo, other.SelfCardInfo)) return false;
      if (!object.Equals(TargetCardInfo, other.TargetCardInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are left out of the XOR. An instance with every field at default
      // therefore hashes to 1, matching Equals, where such instances are equal.
      int hash = 1;
      if (SandId != 0) hash ^= SandId.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (TargetRoleName.Length != 0) hash ^= TargetRoleName.GetHashCode();
      if (TargetFraction != 0) hash ^= TargetFraction.GetHashCode();
      if (TargetRank != 0) hash ^= TargetRank.GetHashCode();
      if (IsProfit != false) hash ^= IsProfit.GetHashCode();
      if (Txid != 0) hash ^= Txid.GetHashCode();
      if (ScenelId != 0) hash ^= ScenelId.GetHashCode();
      if (RandomSeed != 0L) hash ^= RandomSeed.GetHashCode();
      if (RandomSeedSecond != 0L) hash ^= RandomSeedSecond.GetHashCode();
      // The null test uses the backing field; the hash comes from the nested message's own
      // GetHashCode.
      if (selfCardInfo_ != null) hash ^= SelfCardInfo.GetHashCode();
      if (targetCardInfo_ != null) hash ^= TargetCardInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are not written, so a reader leaves them at default and the round trip
      // yields an equal message.
      if (SandId != 0) {
        // A tag is field number shifted left by three, OR the wire type: 1<<3 | 0 (varint) = 8.
        output.WriteRawTag(8);
        output.WriteInt32(SandId);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BattleId);
      }
      if (TargetRoleName.Length != 0) {
        // 4<<3 | 2 = 34, length-delimited; WriteString writes the UTF-8 byte count and then the
        // bytes.
        output.WriteRawTag(34);
        output.WriteString(TargetRoleName);
      }
      if (TargetFraction != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TargetFraction);
      }
      if (TargetRank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TargetRank);
      }
      if (IsProfit != false) {
        // 7<<3 | 0 = 56; only true is ever written.
        output.WriteRawTag(56);
        output.WriteBool(IsProfit);
      }
      if (Txid != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Txid);
      }
      if (ScenelId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ScenelId);
      }
      if (RandomSeed != 0L) {
        output.WriteRawTag(80);
        // 10<<3 | 0 = 80; WriteInt64 emits a plain varint, so negative seeds take ten bytes.
        output.WriteInt64(RandomSeed);
      }
      if (RandomSeedSecond != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(RandomSeedSecond);
      }
      if (selfCardInfo_ != null) {
        // 12<<3 | 2 = 98; WriteMessage writes the nested message's size and then its fields.
        output.WriteRawTag(98);
        output.WriteMessage(SelfCardInfo);
      }
      if (targetCardInfo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(TargetCardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field and under the same default checks.
      int size = 0;
      if (SandId != 0) {
        // The leading 1 is the tag byte; every tag here is below 128, so each fits in one varint
        // byte. For example, SandId 300 costs 1 + 2 = 3 bytes, while any negative Int32 costs 1 +
        // 10 because it is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SandId);
      }
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (TargetRoleName.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes, so "ab" gives 1 +
        // 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetRoleName);
      }
      if (TargetFraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetFraction);
      }
      if (TargetRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetRank);
      }
      if (IsProfit != false) {
        // A true bool is one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      if (ScenelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScenelId);
      }
      if (RandomSeed != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RandomSeed);
      }
      if (RandomSeedSecond != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RandomSeedSecond);
      }
      if (selfCardInfo_ != null) {
        // ComputeMessageSize includes the nested length prefix, which in turn calls the nested
        // message's CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCardInfo);
      }
      if (targetCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetCardInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_MatchingSuccess other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field. If this SandId is 5
      // and other's is 0, SandId stays 5.
      if (other.SandId != 0) {
        SandId = other.SandId;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.TargetRoleName.Length != 0) {
        // Goes through the setter; the value is known to be non-null because other keeps the same
        // rule.
        TargetRoleName = other.TargetRoleName;
      }
      if (other.TargetFraction != 0) {
        TargetFraction = other.TargetFraction;
      }
      if (other.TargetRank != 0) {
        TargetRank = other.TargetRank;
      }
      if (other.IsProfit != false) {
        IsProfit = other.IsProfit;
      }
      if (other.Txid != 0) {
        Txid = other.Txid;
      }
      if (other.ScenelId != 0) {
        ScenelId = other.ScenelId;
      }
      if (other.RandomSeed != 0L) {
        RandomSeed = other.RandomSeed;
      }
      if (other.RandomSeedSecond != 0L) {
        RandomSeedSecond = other.RandomSeedSecond;
      }
      if (other.selfCardInfo_ != null) {
        // Nested messages are merged field by field instead of replaced; an empty instance is
        // created first when this side has none.
        if (selfCardInfo_ == null) {
          selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        // The check above guarantees SelfCardInfo is non-null here.
        SelfCardInfo.MergeFrom(other.SelfCardInfo);
      }
      if (other.targetCardInfo_ != null) {
        if (targetCardInfo_ == null) {
          targetCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        // Same rule as SelfCardInfo: create the message if absent, then merge into it.
        TargetCardInfo.MergeFrom(other.TargetCardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the switch keys on the
      // whole tag, wire type included.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped and their data is discarded. This includes a known field
            // number with another wire type: field 3 sent length-delimited arrives as tag 26, not
            // 24.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once, each read overwrites the last, so the final value
            // wins.
            SandId = input.ReadInt32();
            break;
          }
          case 24: {
            BattleId = input.ReadInt64();
            break;
          }
          case 34: {
            // The string arrives through the non-null setter; an empty string read here simply
            // stays empty.
            TargetRoleName = input.ReadString();
            break;
          }
          case 40: {
            TargetFraction = input.ReadInt32();
            break;
          }
          case 48: {
            TargetRank = input.ReadInt32();
            break;
          }
          case 56: {
            // ReadBool reads a varint, so any nonzero value gives true.
            IsProfit = input.ReadBool();
            break;
          }
          case 64: {
            Txid = input.ReadInt32();
            break;
          }
          case 72: {
            ScenelId = input.ReadInt32();
            break;
          }
          case 80: {
            RandomSeed = input.ReadInt64();
            break;
          }
          case 88: {
            RandomSeedSecond = input.ReadInt64();
            break;
          }
          case 98: {
            // Repeated occurrences of field 12 merge into the same instance rather than replacing
            // it.
            if (selfCardInfo_ == null) {
              selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(selfCardInfo_);
            break;
          }
          case 106: {
            // Created only when absent, so card data already set before parsing is merged into,
            // not discarded.
            if (targetCardInfo_ == null) {
              targetCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(targetCardInfo_);
            break;
          }
        }
      }
    }

  }

}
