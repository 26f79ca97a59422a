/*
 * Defines a protobuf message that carries a PvP matching result: two card-info submessages plus
 * the target's role name, rank and fraction, and a txid. WriteTo and CalculateSize both skip any
 * field still at its default (null, empty or zero), so the two must change together to keep the
 * written byte count equal to the computed size. MergeFrom(CodedInputStream) reads tags until the
 * stream yields 0, then dispatches each tag to its field. Equals and GetHashCode compare the same
 * six fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  public sealed class Res_CS_MatchingSuccess : pb::IMessage<Res_CS_MatchingSuccess> {
    /// <summary>
    /// The parser builds an empty instance with this factory and then fills it from the input
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_MatchingSuccess> _parser = new pb::MessageParser<Res_CS_MatchingSuccess>(() => new Res_CS_MatchingSuccess());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingSuccess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingSuccess(Res_CS_MatchingSuccess other) : this() {
      // The card infos are copied by calling Clone on each non-null source, not by sharing the
      // reference; a null card info stays null in the copy.
      SelfCardInfo = other.selfCardInfo_ != null ? other.SelfCardInfo.Clone() : null;
      TargetCardInfo = other.targetCardInfo_ != null ? other.TargetCardInfo.Clone() : null;
      // The string reference is shared, which is fine because strings are immutable; the fields
      // are assigned directly here, so the null check in the TargetRoleName setter is bypassed.
      targetRoleName_ = other.targetRoleName_;
      targetRank_ = other.targetRank_;
      targetFraction_ = other.targetFraction_;
      txid_ = other.txid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_MatchingSuccess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index 8 selects this message by its position among the message types of
      // PVPMessageReflection.Descriptor, so it must match that position.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingSuccess Clone() {
      return new Res_CS_MatchingSuccess(this);
    }

    /// <summary>Field number for the "selfCardInfo" field.</summary>
    public const int SelfCardInfoFieldNumber = 1;
    private global::ProtoMessage.PVPCardInfo selfCardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo SelfCardInfo {
      get { return selfCardInfo_; }
      set {
        selfCardInfo_ = value;
      }
    }

    /// <summary>Field number for the "targetCardInfo" field.</summary>
    public const int TargetCardInfoFieldNumber = 2;
    private global::ProtoMessage.PVPCardInfo targetCardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo TargetCardInfo {
      get { return targetCardInfo_; }
      set {
        targetCardInfo_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleName" field.</summary>
    public const int TargetRoleNameFieldNumber = 4;
    private string targetRoleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetRoleName {
      get { return targetRoleName_; }
      set {
        // CheckNotNull throws on null, so targetRoleName_ is never null; GetHashCode, WriteTo,
        // CalculateSize and MergeFrom rely on this when they read TargetRoleName.Length.
        targetRoleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "targetRank" field.</summary>
    public const int TargetRankFieldNumber = 5;
    private int targetRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetRank {
      get { return targetRank_; }
      set {
        targetRank_ = value;
      }
    }

    /// <summary>Field number for the "targetFraction" field.</summary>
    public const int TargetFractionFieldNumber = 6;
    private int targetFraction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetFraction {
      get { return targetFraction_; }
      set {
        targetFraction_ = value;
      }
    }

    /// <summary>Field number for the "txid" field.</summary>
    public const int TxidFieldNumber = 7;
    private int txid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_MatchingSuccess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_MatchingSuccess other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null card infos as equal, and otherwise defers to the card info's
      // own Equals.
      if (!object.Equals(SelfCardInfo, other.SelfCardInfo)) return false;
      if (!object.Equals(TargetCardInfo, other.TargetCardInfo)) return false;
      if (TargetRoleName != other.TargetRoleName) return false;
      if (TargetRank != other.TargetRank) return false;
      if (TargetFraction != other.TargetFraction) return false;
      if (Txid != other.Txid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field that is not at its default is XORed into a seed of 1. Default fields add
      // nothing, so two messages that Equals accepts always produce the same hash.
      int hash = 1;
      if (selfCardInfo_ != null) hash ^= SelfCardInfo.GetHashCode();
      if (targetCardInfo_ != null) hash ^= TargetCardInfo.GetHashCode();
      if (TargetRoleName.Length != 0) hash ^= TargetRoleName.GetHashCode();
      if (TargetRank != 0) hash ^= TargetRank.GetHashCode();
      if (TargetFraction != 0) hash ^= TargetFraction.GetHashCode();
      if (Txid != 0) hash ^= Txid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (selfCardInfo_ != null) {
        // A tag is (field number << 3) | wire type. Field 1 with the length-delimited type 2 gives
        // 8 + 2 = 10, and field 2 gives 16 + 2 = 18 in the same way.
        output.WriteRawTag(10);
        output.WriteMessage(SelfCardInfo);
      }
      if (targetCardInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TargetCardInfo);
      }
      if (TargetRoleName.Length != 0) {
        // Field 4, length-delimited, gives 32 + 2 = 34. Fields 5, 6 and 7 are varints with wire
        // type 0, giving tags 40, 48 and 56.
        output.WriteRawTag(34);
        output.WriteString(TargetRoleName);
      }
      if (TargetRank != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TargetRank);
      }
      if (TargetFraction != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TargetFraction);
      }
      if (Txid != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Txid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (selfCardInfo_ != null) {
        // Every field number here is below 16, so each tag fits in one byte, hence the 1 added per
        // field. ComputeMessageSize already includes the length prefix of the nested message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCardInfo);
      }
      if (targetCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetCardInfo);
      }
      if (TargetRoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetRoleName);
      }
      if (TargetRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetRank);
      }
      if (TargetFraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetFraction);
      }
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_MatchingSuccess other) {
      if (other == null) {
        return;
      }
      // A present submessage is merged into the existing one field by field rather than replacing
      // it. An empty instance is created first when this side has none.
      if (other.selfCardInfo_ != null) {
        if (selfCardInfo_ == null) {
          selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        SelfCardInfo.MergeFrom(other.SelfCardInfo);
      }
      if (other.targetCardInfo_ != null) {
        if (targetCardInfo_ == null) {
          targetCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        TargetCardInfo.MergeFrom(other.TargetCardInfo);
      }
      // Scalars are overwritten only when the source holds a non-default value. A zero rank or
      // empty name in other therefore never clears a value already set here.
      if (other.TargetRoleName.Length != 0) {
        TargetRoleName = other.TargetRoleName;
      }
      if (other.TargetRank != 0) {
        TargetRank = other.TargetRank;
      }
      if (other.TargetFraction != 0) {
        TargetFraction = other.TargetFraction;
      }
      if (other.Txid != 0) {
        Txid = other.Txid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including any for field 3, which this class does not declare, are
            // skipped so that input carrying extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of tag 10 or 18 reads into the existing instance, so its
            // contents merge with the earlier occurrence instead of replacing it.
            if (selfCardInfo_ == null) {
              selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(selfCardInfo_);
            break;
          }
          case 18: {
            if (targetCardInfo_ == null) {
              targetCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(targetCardInfo_);
            break;
          }
          case 34: {
            // For scalar tags the last occurrence in the stream wins. For example, a txid of 3
            // followed later by a txid of 9 leaves Txid at 9.
            TargetRoleName = input.ReadString();
            break;
          }
          case 40: {
            TargetRank = input.ReadInt32();
            break;
          }
          case 48: {
            TargetFraction = input.ReadInt32();
            break;
          }
          case 56: {
            Txid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
