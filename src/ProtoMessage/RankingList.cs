/*
 * Defines two ranking message types that can write themselves to the protobuf wire format, read
 * themselves back, and clone, merge and compare themselves. BaseRankInfo holds one ranking entry:
 * rank, name, level and fight value. Req_ShowRoleInfo holds a single role id. Every field follows
 * proto3 rules: a value equal to its default (0 or the empty string) is never written, never
 * counted by CalculateSize and never copied by a merge. WriteTo emits the tags that
 * MergeFrom(CodedInputStream) reads back. Each Descriptor is fetched from
 * RankingListMessageReflection by position in its message list.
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
///基础排行信息
/// </summary>
public sealed class BaseRankInfo : pb::IMessage<BaseRankInfo> {
  /// <summary>
  /// This parser is static, so one instance serves every parse. Its factory supplies an empty
  /// BaseRankInfo, which the parser then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<BaseRankInfo> _parser = new pb::MessageParser<BaseRankInfo>(() => new BaseRankInfo());

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 1;
  private int rank_;

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Starts as the empty string rather than null, and the Name setter refuses null, so the
  /// Name.Length checks below always have a string to test.
  /// </summary>
  private string name_ = "";

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 3;
  private int level_;

  /// <summary>Field number for the "fightValue" field.</summary>
  public const int FightValueFieldNumber = 4;
  private long fightValue_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BaseRankInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BaseRankInfo(BaseRankInfo other) : this() {
    // Copies each field directly; strings are immutable, so sharing the name reference gives an
    // independent copy in effect.
    rank_ = other.rank_;
    name_ = other.name_;
    level_ = other.level_;
    fightValue_ = other.fightValue_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BaseRankInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 into the file's message list must stay in step with the first GeneratedClrTypeInfo
    // entry registered in RankingListMessageReflection.
    get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BaseRankInfo Clone() {
    return new BaseRankInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so "no name" can only be the empty
      // string.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long FightValue {
    get { return fightValue_; }
    set {
      fightValue_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument, or an object of another type, becomes null through the as cast and so
    // compares unequal.
    return Equals(other as BaseRankInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BaseRankInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares values field by field; string != compares content, so two separately parsed
    // messages with the same values are equal.
    if (Rank != other.Rank) return false;
    if (Name != other.Name) return false;
    if (Level != other.Level) return false;
    if (FightValue != other.FightValue) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1 and equal
    // messages hash alike.
    int hash = 1;
    if (Rank != 0) hash ^= Rank.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (FightValue != 0L) hash ^= FightValue.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Formats through Google.Protobuf's JsonFormatter using this message's descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Rank != 0) {
      // A raw tag is the field number shifted left three bits plus the wire type: 8 is field 1 as
      // a varint, 18 is field 2 length-delimited, and 24 and 32 are fields 3 and 4 as varints.
      // These values must match the case labels in MergeFrom.
      output.WriteRawTag(8);
      output.WriteInt32(Rank);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Level);
    }
    if (FightValue != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(FightValue);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Rank != 0) {
      // The 1 is the single tag byte, which suffices for field numbers below 16. Example: Rank 5
      // costs 1 + 1 = 2 bytes, while a negative Rank costs 1 + 10 because int32 varints are
      // sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    if (Name.Length != 0) {
      // ComputeStringSize includes the length prefix, so Name "abc" costs 1 tag byte + 1 length
      // byte + 3 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (FightValue != 0L) {
      // FightValue 300 needs two varint bytes of seven bits each, so this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BaseRankInfo other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set a field but never clear it back to 0
    // or empty.
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.FightValue != 0L) {
      FightValue = other.FightValue;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop. If a tag repeats, the later value overwrites the earlier one, so the last value read
    // wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not know are skipped rather than rejected, and their data is not
          // kept.
          input.SkipLastField();
          break;
        case 8: {
          Rank = input.ReadInt32();
          break;
        }
        case 18: {
          Name = input.ReadString();
          break;
        }
        case 24: {
          Level = input.ReadInt32();
          break;
        }
        case 32: {
          FightValue = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
///请求角色信息
/// </summary>
public sealed class Req_ShowRoleInfo : pb::IMessage<Req_ShowRoleInfo> {
  /// <summary>
  /// Uses the same static-parser pattern as BaseRankInfo, creating an empty Req_ShowRoleInfo for
  /// each parse.
  /// </summary>
  private static readonly pb::MessageParser<Req_ShowRoleInfo> _parser = new pb::MessageParser<Req_ShowRoleInfo>(() => new Req_ShowRoleInfo());

  /// <summary>Field number for the "roleId" field.</summary>
  public const int RoleIdFieldNumber = 1;
  private long roleId_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_ShowRoleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_ShowRoleInfo(Req_ShowRoleInfo other) : this() {
    roleId_ = other.roleId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_ShowRoleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 matches the second registration in RankingListMessageReflection.
    get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_ShowRoleInfo Clone() {
    return new Req_ShowRoleInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleId {
    get { return roleId_; }
    set {
      roleId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_ShowRoleInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_ShowRoleInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleId != other.RoleId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A zero RoleId leaves the hash at 1, the same as for an empty message.
    if (RoleId != 0L) hash ^= RoleId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint; a RoleId of 0 writes nothing, so a default request serializes
    // to zero bytes.
    if (RoleId != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(RoleId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleId != 0L) {
      // Example: RoleId 1 costs 1 + 1 = 2 bytes, and any negative id costs 1 + 10.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_ShowRoleInfo other) {
    if (other == null) {
      return;
    }
    // A zero RoleId in the source cannot overwrite one already set here.
    if (other.RoleId != 0L) {
      RoleId = other.RoleId;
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
        // Only field 1 as a varint is read; every other tag falls to the skip above.
        case 8: {
          RoleId = input.ReadInt64();
          break;
        }
      }
    }
  }
}

#endregion
}

#endregion Designer generated code
