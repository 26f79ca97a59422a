/*
 * Holds one request made of three integers (ServerId, RankId, Fraction), a role name, an optional
 * nested PVPCardInfo, a list of InitMonsterProperty entries and a Txid, and converts it to and
 * from the protobuf binary format. WriteTo and CalculateSize both skip any field still at its
 * default, so a size computed beforehand matches the bytes written. Decoding goes through Parser,
 * which creates an empty instance and fills it with MergeFrom(CodedInputStream). Clone, Equals and
 * GetHashCode all work on the same seven fields, so a new field must be added to each of them, as
 * well as to both MergeFrom overloads.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  ///向RoomServer请求对战信息
  /// </summary>
  public sealed class Req_GW_CreatePVPRoom : pb::IMessage<Req_GW_CreatePVPRoom> {
    /// <summary>
    /// Parser builds each decoded message by creating an empty instance with this factory and then
    /// merging the input into it.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_CreatePVPRoom> _parser = new pb::MessageParser<Req_GW_CreatePVPRoom>(() => new Req_GW_CreatePVPRoom());
    public static pb::MessageParser<Req_GW_CreatePVPRoom> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 38 selects this message's entry in the generated file descriptor; reflection and the
      // JSON text from ToString rely on that entry describing these same fields.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 服务器ID
    /// </summary>
    public const int ServerIdFieldNumber = 1;
    private int serverId_;

    /// <summary>
    /// 排行榜ID
    /// </summary>
    public const int RankIdFieldNumber = 2;
    private int rankId_;

    /// <summary>
    /// 排行榜分数
    /// </summary>
    public const int FractionFieldNumber = 3;
    private int fraction_;

    /// <summary>
    /// 角色名
    /// </summary>
    public const int RoleNameFieldNumber = 4;
    private string roleName_ = "";

    /// <summary>
    /// 主方卡牌信息
    /// </summary>
    public const int SelfCardInfoFieldNumber = 5;
    private global::ProtoMessage.PVPCardInfo selfCardInfo_;

    /// <summary>
    /// 怪物属性
    /// </summary>
    public const int InitMonsterPropertyFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 shifted left by three, OR'd with wire type 2 (length-delimited), so every
    /// element is written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.InitMonsterProperty> _repeated_initMonsterProperty_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.InitMonsterProperty.Parser);
    /// <summary>
    /// The list is readonly and never null; callers fill it through the getter instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> initMonsterProperty_ = new pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty>();

    /// <summary>
    /// 请求ID
    /// </summary>
    public const int TxidFieldNumber = 7;
    private int txid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_CreatePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_CreatePVPRoom(Req_GW_CreatePVPRoom other) : this() {
      serverId_ = other.serverId_;
      rankId_ = other.rankId_;
      fraction_ = other.fraction_;
      roleName_ = other.roleName_;
      // The nested message is deep-copied so edits to the copy do not reach the source; null stays
      // null, so the field still counts as absent.
      SelfCardInfo = other.selfCardInfo_ != null ? other.SelfCardInfo.Clone() : null;
      // The list is cloned so the two messages never share it; roleName_ can be copied by
      // reference because strings are immutable.
      initMonsterProperty_ = other.initMonsterProperty_.Clone();
      txid_ = other.txid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_CreatePVPRoom Clone() {
      return new Req_GW_CreatePVPRoom(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fraction {
      get { return fraction_; }
      set {
        fraction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        // Null is rejected here, so an unset name is represented by the empty string, which
        // WriteTo and MergeFrom treat as absent.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPCardInfo SelfCardInfo {
      get { return selfCardInfo_; }
      set {
        selfCardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> InitMonsterProperty {
      get { return initMonsterProperty_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Txid {
      get { return txid_; }
      set {
        txid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_CreatePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_CreatePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerId != other.ServerId) return false;
      if (RankId != other.RankId) return false;
      if (Fraction != other.Fraction) return false;
      if (RoleName != other.RoleName) return false;
      // object.Equals covers the cases where one or both nested messages are null.
      if (!object.Equals(SelfCardInfo, other.SelfCardInfo)) return false;
      // RepeatedField equality compares the elements in order, so the same entries in a different
      // order make the messages unequal.
      if(!initMonsterProperty_.Equals(other.initMonsterProperty_)) return false;
      if (Txid != other.Txid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default add nothing to the XOR, so two messages that Equals treats as
      // equal also produce the same hash.
      int hash = 1;
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (Fraction != 0) hash ^= Fraction.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0 (varint); a zero value is left out entirely, which
      // proto3 readers take to mean 0.
      if (ServerId != 0) {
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
        // Tag 34 is (4 << 3) | 2: field 4, length-delimited UTF-8.
        output.WriteRawTag(34);
        output.WriteString(RoleName);
      }
      if (selfCardInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SelfCardInfo);
      }
      // An empty list writes nothing.
      initMonsterProperty_.WriteTo(output, _repeated_initMonsterProperty_codec);
      if (Txid != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Txid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerId != 0) {
        // Every field number here is below 16, so each tag takes one byte; for example, ServerId
        // 300 needs a 2-byte varint, which adds 3, while any negative int32 needs a 10-byte
        // varint.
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
      if (selfCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCardInfo);
      }
      size += initMonsterProperty_.CalculateSize(_repeated_initMonsterProperty_codec);
      if (Txid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Txid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_CreatePVPRoom other) {
      if (other == null) {
        return;
      }
      // Zero or empty values in other are not copied, so merging can never reset a field back to
      // its default; any nonzero value overwrites the current one.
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
      if (other.selfCardInfo_ != null) {
        // A present nested message is merged field by field into the existing one rather than
        // replacing it.
        if (selfCardInfo_ == null) {
          selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
        }
        SelfCardInfo.MergeFrom(other.SelfCardInfo);
      }
      // List entries are appended, so merging the same source twice duplicates them.
      initMonsterProperty_.Add(other.initMonsterProperty_);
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
            // Unrecognised tags are skipped, so fields this class does not declare are dropped
            // instead of causing an error.
            input.SkipLastField();
            break;
          case 8: {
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
          case 42: {
            // If field 5 appears more than once, each later occurrence merges into the same
            // instance.
            if (selfCardInfo_ == null) {
              selfCardInfo_ = new global::ProtoMessage.PVPCardInfo();
            }
            input.ReadMessage(selfCardInfo_);
            break;
          }
          case 50: {
            // Entries are appended to whatever the list already holds.
            initMonsterProperty_.AddEntriesFrom(input, _repeated_initMonsterProperty_codec);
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
