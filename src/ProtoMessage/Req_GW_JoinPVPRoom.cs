/*
 * Defines a protobuf message carrying a player's server and rank ids, score, role name, room
 * count, an optional card-info submessage, a list of monster properties and a txid for a PVP room
 * request. Scalars and the name are stored only when non-default: WriteTo and CalculateSize skip
 * zero or empty values, so both must test the same conditions to keep the computed size and the
 * written bytes equal. MergeFrom(CodedInputStream) reverses WriteTo by switching on wire tags. The
 * other MergeFrom, Clone, Equals and GetHashCode treat the submessage and list deeply rather than
 * by reference.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  ///请求创建房间
  /// </summary>
  public sealed class Req_GW_JoinPVPRoom : pb::IMessage<Req_GW_JoinPVPRoom> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which is then filled
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_JoinPVPRoom> _parser = new pb::MessageParser<Req_GW_JoinPVPRoom>(() => new Req_GW_JoinPVPRoom());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_JoinPVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_JoinPVPRoom(Req_GW_JoinPVPRoom other) : this() {
      serverId_ = other.serverId_;
      rankId_ = other.rankId_;
      fraction_ = other.fraction_;
      roleName_ = other.roleName_;
      roomNum_ = other.roomNum_;
      // The submessage is deep-cloned so edits to the copy's card info never reach the source; a
      // null source stays null.
      SelfCardInfo = other.selfCardInfo_ != null ? other.SelfCardInfo.Clone() : null;
      // The list is cloned as well, so adding to or removing from the copy leaves the original
      // list unchanged.
      initMonsterProperty_ = other.initMonsterProperty_.Clone();
      txid_ = other.txid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_JoinPVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 selects this message's entry in the reflection descriptor's list of message
      // types.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_JoinPVPRoom Clone() {
      return new Req_GW_JoinPVPRoom(this);
    }

    /// <summary>Field number for the "ServerId" field.</summary>
    public const int ServerIdFieldNumber = 1;
    private int serverId_;
    /// <summary>
    ///服务器id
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
    ///区服id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "Fraction" field.</summary>
    public const int FractionFieldNumber = 3;
    private int fraction_;
    /// <summary>
    ///积分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fraction {
      get { return fraction_; }
      set {
        fraction_ = value;
      }
    }

    /// <summary>Field number for the "RoleName" field.</summary>
    public const int RoleNameFieldNumber = 4;
    private string roleName_ = "";
    /// <summary>
    ///角色名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        // A null name throws ArgumentNullException; an empty string is the "unset" value and is
        // what WriteTo skips.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RoomNum" field.</summary>
    public const int RoomNumFieldNumber = 5;
    private int roomNum_;
    /// <summary>
    ///房间锁定数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomNum {
      get { return roomNum_; }
      set {
        roomNum_ = value;
      }
    }

    /// <summary>Field number for the "SelfCardInfo" field.</summary>
    public const int SelfCardInfoFieldNumber = 6;
    private global::ProtoMessage.PVPCardInfo selfCardInfo_;
    /// <summary>
    ///角色卡牌信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo SelfCardInfo {
      get { return selfCardInfo_; }
      set {
        selfCardInfo_ = value;
      }
    }

    /// <summary>Field number for the "init_monster_property" field.</summary>
    public const int InitMonsterPropertyFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left by three, ORed with wire type 2 (length-delimited), so each
    /// list element is written as its own tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.InitMonsterProperty> _repeated_initMonsterProperty_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.InitMonsterProperty.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so the list is never null and callers change it in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> initMonsterProperty_ = new pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty>();
    /// <summary>
    /// 怪物属性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> InitMonsterProperty {
      get { return initMonsterProperty_; }
    }

    /// <summary>Field number for the "txid" field.</summary>
    public const int TxidFieldNumber = 8;
    private int txid_;
    /// <summary>
    ///序列
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_JoinPVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_JoinPVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerId != other.ServerId) return false;
      if (RankId != other.RankId) return false;
      if (Fraction != other.Fraction) return false;
      // String == compares by ordinal value, not by reference.
      if (RoleName != other.RoleName) return false;
      if (RoomNum != other.RoomNum) return false;
      // object.Equals treats two nulls as equal and otherwise calls the card info's own Equals.
      if (!object.Equals(SelfCardInfo, other.SelfCardInfo)) return false;
      // The list compares element by element in order, so the same items in another order are
      // unequal.
      if(!initMonsterProperty_.Equals(other.initMonsterProperty_)) return false;
      if (Txid != other.Txid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default value are left out of the XOR, so two equal messages always
      // produce the same hash.
      int hash = 1;
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (Fraction != 0) hash ^= Fraction.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RoomNum != 0) hash ^= RoomNum.GetHashCode();
      if (selfCardInfo_ != null) hash ^= SelfCardInfo.GetHashCode();
      hash ^= initMonsterProperty_.GetHashCode();
      if (Txid != 0) hash ^= Txid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint); each scalar tag below follows the same
        // field-number-times-eight rule.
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
      if (RoleName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RoleName);
      }
      if (RoomNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RoomNum);
      }
      if (selfCardInfo_ != null) {
        output.WriteRawTag(50);
        // WriteMessage emits the submessage's length before its bytes, which depends on the
        // submessage computing its own size.
        output.WriteMessage(SelfCardInfo);
      }
      // Writes nothing when the list is empty; otherwise one tag-58 record per element.
      initMonsterProperty_.WriteTo(output, _repeated_initMonsterProperty_codec);
      if (Txid != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Txid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerId != 0) {
        // Each tag here fits in one byte because every field number is below 16, hence the
        // constant 1. For example, ServerId 300 needs a two-byte varint, giving 3; a negative
        // int32 takes ten varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (Fraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fraction);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (RoomNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNum);
      }
      if (selfCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCardInfo);
      }
      // Covers the tag, length prefix and body of every element, using the same codec as WriteTo.
      size += initMonsterProperty_.CalculateSize(_repeated_initMonsterProperty_codec);
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_JoinPVPRoom other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to zero or an empty
      // name.
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.Fraction != 0) {
        Fraction = other.Fraction;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.RoomNum != 0) {
        RoomNum = other.RoomNum;
      }
      if (other.selfCardInfo_ != null) {
        // An absent submessage is created first so the source's card info is merged field by field
        // instead of replacing the reference.
        if (selfCardInfo_ == null) {
          selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        SelfCardInfo.MergeFrom(other.SelfCardInfo);
      }
      // Elements are appended to, not substituted for, the existing list.
      initMonsterProperty_.Add(other.initMonsterProperty_);
      if (other.Txid != 0) {
        Txid = other.Txid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and their data discarded, so they are absent from
            // a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last one read wins.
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
          case 34: {
            RoleName = input.ReadString();
            break;
          }
          case 40: {
            RoomNum = input.ReadInt32();
            break;
          }
          case 50: {
            if (selfCardInfo_ == null) {
              selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            // A second tag 50 merges into the card info already read rather than replacing it.
            input.ReadMessage(selfCardInfo_);
            break;
          }
          case 58: {
            // Each tag-58 record appends one more element, keeping the order in which they were
            // read.
            initMonsterProperty_.AddEntriesFrom(input, _repeated_initMonsterProperty_codec);
            break;
          }
          case 64: {
            Txid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
