/*
 * Holds a matching request as a protobuf message with server, rank, score, win-rate, role name,
 * txid, robot flag, an optional PVPCardInfo and a list of InitMonsterProperty entries. Callers
 * fill it through the properties. WriteTo then emits only the non-default fields in field-number
 * order, and CalculateSize predicts that same byte count. MergeFrom(CodedInputStream) reads those
 * tags back. The static Parser creates empty instances for MergeFrom to fill. Clone and the copy
 * constructor give a separate copy, and Equals and GetHashCode cover all nine fields.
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
  /// 匹配
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Req_GW_Matching : pb::IMessage<Req_GW_Matching> {
    /// <summary>
    /// The factory hands the parser a fresh empty instance for each parse, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_Matching> _parser = new pb::MessageParser<Req_GW_Matching>(() => new Req_GW_Matching());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_Matching> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 selects this type from the reflection class's message list, so it must stay in
      // step with the order of messages there.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_Matching() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_Matching(Req_GW_Matching other) : this() {
      serverId_ = other.serverId_;
      rankId_ = other.rankId_;
      fraction_ = other.fraction_;
      winRate_ = other.winRate_;
      roleName_ = other.roleName_;
      txid_ = other.txid_;
      isRobot_ = other.isRobot_;
      // The card info is cloned rather than shared, so changing the copy's card info leaves the
      // source untouched; a null source stays null.
      SelfCardInfo = other.selfCardInfo_ != null ? other.SelfCardInfo.Clone() : null;
      // The list is cloned too, so adding or removing entries on the copy does not affect the
      // original.
      initMonsterProperty_ = other.initMonsterProperty_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_Matching Clone() {
      return new Req_GW_Matching(this);
    }

    /// <summary>Field number for the "ServerId" field.</summary>
    public const int ServerIdFieldNumber = 1;
    private int serverId_;
    /// <summary>
    /// 服务器ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "RankId" field.</summary>
    public const int RankIdFieldNumber = 2;
    private int rankId_;
    /// <summary>
    /// 段位Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "fraction" field.</summary>
    public const int FractionFieldNumber = 3;
    private int fraction_;
    /// <summary>
    /// 排位分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fraction {
      get { return fraction_; }
      set {
        fraction_ = value;
      }
    }

    /// <summary>Field number for the "WinRate" field.</summary>
    public const int WinRateFieldNumber = 4;
    private int winRate_;
    /// <summary>
    /// 胜率
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinRate {
      get { return winRate_; }
      set {
        winRate_ = value;
      }
    }

    /// <summary>Field number for the "RoleName" field.</summary>
    public const int RoleNameFieldNumber = 5;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        // Null is rejected with an exception, so RoleName is never null and the Length checks in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom are always safe; the empty default
        // counts as unset.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "txid" field.</summary>
    public const int TxidFieldNumber = 6;
    private int txid_;
    /// <summary>
    /// 战斗验证 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    /// <summary>Field number for the "IsRobot" field.</summary>
    public const int IsRobotFieldNumber = 7;
    private bool isRobot_;
    /// <summary>
    /// 是否机器人
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRobot {
      get { return isRobot_; }
      set {
        isRobot_ = value;
      }
    }

    /// <summary>Field number for the "selfCardInfo" field.</summary>
    public const int SelfCardInfoFieldNumber = 8;
    private global::ProtoMessage.PVPCardInfo selfCardInfo_;
    /// <summary>
    /// 玩家前5卡牌信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo SelfCardInfo {
      get { return selfCardInfo_; }
      set {
        selfCardInfo_ = value;
      }
    }

    /// <summary>Field number for the "initMonsterProperty" field.</summary>
    public const int InitMonsterPropertyFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left three bits with wire type 2 (9 &lt;&lt; 3 | 2), meaning each
    /// element is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.InitMonsterProperty> _repeated_initMonsterProperty_codec
        = pb::FieldCodec.ForMessage(74, global::ProtoMessage.InitMonsterProperty.Parser);
    /// <summary>
    /// The list is created once and never replaced, so callers modify the messages through the
    /// getter's collection instead of assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> initMonsterProperty_ = new pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty>();
    /// <summary>
    /// 前5卡牌初始化信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> InitMonsterProperty {
      get { return initMonsterProperty_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_Matching);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_Matching other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerId != other.ServerId) return false;
      if (RankId != other.RankId) return false;
      if (Fraction != other.Fraction) return false;
      if (WinRate != other.WinRate) return false;
      // String inequality here is an ordinal comparison of the characters.
      if (RoleName != other.RoleName) return false;
      if (Txid != other.Txid) return false;
      if (IsRobot != other.IsRobot) return false;
      // object.Equals treats two null card infos as equal and otherwise defers to PVPCardInfo's
      // own Equals.
      if (!object.Equals(SelfCardInfo, other.SelfCardInfo)) return false;
      if(!initMonsterProperty_.Equals(other.initMonsterProperty_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are mixed in, so a message with every field unset and an empty
      // list hashes from 1 and the list's hash alone, matching Equals for equal messages.
      int hash = 1;
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (Fraction != 0) hash ^= Fraction.GetHashCode();
      if (WinRate != 0) hash ^= WinRate.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (Txid != 0) hash ^= Txid.GetHashCode();
      if (IsRobot != false) hash ^= IsRobot.GetHashCode();
      if (selfCardInfo_ != null) hash ^= SelfCardInfo.GetHashCode();
      hash ^= initMonsterProperty_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is not written at all, so a reader sees it as unset and keeps the default of
      // 0.
      if (ServerId != 0) {
        // Tag 8 is field 1 with varint wire type 0 (1 << 3 | 0); tags 16, 24, 32, 48 and 56 follow
        // the same rule for fields 2, 3, 4, 6 and 7.
        output.WriteRawTag(8);
        output.WriteInt32(ServerId);
      }
      if (RankId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankId);
      }
      if (Fraction != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Fraction);
      }
      if (WinRate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WinRate);
      }
      if (RoleName.Length != 0) {
        // Tag 42 is field 5 with wire type 2 (5 << 3 | 2), so the string is written with a length
        // prefix before its UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(RoleName);
      }
      if (Txid != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Txid);
      }
      if (IsRobot != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsRobot);
      }
      if (selfCardInfo_ != null) {
        // Tag 66 is field 8 with wire type 2, so the card info goes out as a nested message with
        // its length first.
        output.WriteRawTag(66);
        output.WriteMessage(SelfCardInfo);
      }
      // Each entry is written with its own tag 74, and an empty list writes nothing.
      initMonsterProperty_.WriteTo(output, _repeated_initMonsterProperty_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerId != 0) {
        // Every tag here fits in one byte, hence the 1; a ServerId of 300 adds 1 + 2 = 3 bytes,
        // while any negative value takes the full 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (Fraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fraction);
      }
      if (WinRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinRate);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      if (IsRobot != false) {
        // A true bool is one tag byte plus one varint byte.
        size += 1 + 1;
      }
      if (selfCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCardInfo);
      }
      // The codec counts each element's tag, length prefix and body, so this stays in step with
      // what WriteTo emits.
      size += initMonsterProperty_.CalculateSize(_repeated_initMonsterProperty_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_Matching other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field back to 0, false or
      // empty.
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.Fraction != 0) {
        Fraction = other.Fraction;
      }
      if (other.WinRate != 0) {
        WinRate = other.WinRate;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.Txid != 0) {
        Txid = other.Txid;
      }
      if (other.IsRobot != false) {
        IsRobot = other.IsRobot;
      }
      if (other.selfCardInfo_ != null) {
        // An existing card info is merged into, not replaced; fields unset in the source keep
        // their current values.
        if (selfCardInfo_ == null) {
          selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        SelfCardInfo.MergeFrom(other.SelfCardInfo);
      }
      // Entries are appended, so merging the same source twice doubles the list.
      initMonsterProperty_.Add(other.initMonsterProperty_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields are taken in
      // whatever order they arrive.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so data carrying fields this type does not define still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            // When a field appears more than once, the last value read wins.
            ServerId = input.ReadInt32();
            break;
          }
          case 16: {
            RankId = input.ReadInt32();
            break;
          }
          case 24: {
            Fraction = input.ReadInt32();
            break;
          }
          case 32: {
            WinRate = input.ReadInt32();
            break;
          }
          case 42: {
            RoleName = input.ReadString();
            break;
          }
          case 48: {
            Txid = input.ReadInt32();
            break;
          }
          case 56: {
            IsRobot = input.ReadBool();
            break;
          }
          case 66: {
            // A repeated card-info field merges into the same instance, matching MergeFrom(other).
            if (selfCardInfo_ == null) {
              selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(selfCardInfo_);
            break;
          }
          case 74: {
            // Each occurrence of tag 74 adds parsed entries to the list without clearing it.
            initMonsterProperty_.AddEntriesFrom(input, _repeated_initMonsterProperty_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
