/*
 * Holds a result made of a status code, a 64-bit battle id, two flags and a 64-bit matched role
 * id, and converts it to and from the protobuf binary format. The fields are all value types, so
 * copying, comparing and hashing are done directly on them. WriteTo and CalculateSize skip default
 * values in the same way, and decoding goes through Parser and MergeFrom(CodedInputStream). Any
 * new field has to be added to the copy constructor, Equals, GetHashCode, both MergeFrom
 * overloads, WriteTo and CalculateSize.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  ///对战结算
  /// </summary>
  public sealed class Res_GW_BattleSettlement : pb::IMessage<Res_GW_BattleSettlement> {
    private static readonly pb::MessageParser<Res_GW_BattleSettlement> _parser = new pb::MessageParser<Res_GW_BattleSettlement>(() => new Res_GW_BattleSettlement());
    public static pb::MessageParser<Res_GW_BattleSettlement> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 35 selects this message's entry in the generated file descriptor, which reflection
      // and ToString read the field layout from.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 成功返回0
    /// </summary>
    public const int CodeFieldNumber = 1;
    private int code_;

    /// <summary>
    /// 战斗ID
    /// </summary>
    public const int BattleIdFieldNumber = 2;
    private long battleId_;

    /// <summary>
    /// 是否胜利
    /// </summary>
    public const int IsVictoryFieldNumber = 3;
    private bool isVictory_;

    /// <summary>
    /// 是否超时
    /// </summary>
    public const int IsTimeOutFieldNumber = 4;
    private bool isTimeOut_;

    /// <summary>
    /// 匹配玩家的RoleId
    /// </summary>
    public const int MatchRoleIdFieldNumber = 5;
    private long matchRoleId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSettlement(Res_GW_BattleSettlement other) : this() {
      // Each field is a value type, so this member-wise copy already yields a fully independent
      // message.
      code_ = other.code_;
      battleId_ = other.battleId_;
      isVictory_ = other.isVictory_;
      isTimeOut_ = other.isTimeOut_;
      matchRoleId_ = other.matchRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSettlement Clone() {
      return new Res_GW_BattleSettlement(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVictory {
      get { return isVictory_; }
      set {
        isVictory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTimeOut {
      get { return isTimeOut_; }
      set {
        isTimeOut_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MatchRoleId {
      get { return matchRoleId_; }
      set {
        matchRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_BattleSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_BattleSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (BattleId != other.BattleId) return false;
      if (IsVictory != other.IsVictory) return false;
      if (IsTimeOut != other.IsTimeOut) return false;
      if (MatchRoleId != other.MatchRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // A false flag adds nothing to the hash, which matches how WriteTo leaves it off the wire.
      if (IsVictory != false) hash ^= IsVictory.GetHashCode();
      if (IsTimeOut != false) hash ^= IsTimeOut.GetHashCode();
      if (MatchRoleId != 0L) hash ^= MatchRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero code is not written, so a response with every field at its default encodes to zero
      // bytes.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(16);
        // Int64 values are written as varints: small positive ids take few bytes, and a negative
        // id takes 10.
        output.WriteInt64(BattleId);
      }
      if (IsVictory != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsVictory);
      }
      if (IsTimeOut != false) {
        // Tag 32 is (4 << 3) | 0: field 4, varint.
        output.WriteRawTag(32);
        output.WriteBool(IsTimeOut);
      }
      if (MatchRoleId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MatchRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (IsVictory != false) {
        // A true bool costs one tag byte plus one varint byte; a false bool is left out and costs
        // nothing.
        size += 1 + 1;
      }
      if (IsTimeOut != false) {
        size += 1 + 1;
      }
      if (MatchRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MatchRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_BattleSettlement other) {
      if (other == null) {
        return;
      }
      // Default values in other are ignored, so a merge can never change a nonzero code back to 0.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // A false flag in other leaves a true flag here unchanged; merging can turn a flag on but
      // never off.
      if (other.IsVictory != false) {
        IsVictory = other.IsVictory;
      }
      if (other.IsTimeOut != false) {
        IsTimeOut = other.IsTimeOut;
      }
      if (other.MatchRoleId != 0L) {
        MatchRoleId = other.MatchRoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped rather than rejected, so extra fields from the sender
            // do not break decoding.
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            BattleId = input.ReadInt64();
            break;
          }
          case 24: {
            // ReadBool reads a varint and treats any nonzero value as true.
            IsVictory = input.ReadBool();
            break;
          }
          case 32: {
            IsTimeOut = input.ReadBool();
            break;
          }
          case 40: {
            MatchRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}
