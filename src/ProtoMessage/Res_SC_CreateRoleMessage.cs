/*
 * A protobuf message carrying a Code and a role record: the role and user identifiers, the name,
 * Exp, Vitality and Level, the gate, server and game ids, and CreateTime. It follows proto3 rules:
 * a field equal to zero or the empty string is never written. WriteTo, CalculateSize, MergeFrom,
 * Equals and GetHashCode all test the same defaults, so they agree with each other.
 * MergeFrom(CodedInputStream) decodes bytes by wire tag into the properties, while
 * MergeFrom(other) copies only the non-default fields. Its descriptor is the third message type of
 * CreateRoleMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
#region Messages
public sealed class Res_SC_CreateRoleMessage : pb::IMessage<Res_SC_CreateRoleMessage> {
  /// <summary>
  /// The factory gives each parse a fresh instance with every field at its default.
  /// </summary>
  private static readonly pb::MessageParser<Res_SC_CreateRoleMessage> _parser = new pb::MessageParser<Res_SC_CreateRoleMessage>(() => new Res_SC_CreateRoleMessage());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_CreateRoleMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_CreateRoleMessage(Res_SC_CreateRoleMessage other) : this() {
    // All fields are value types or strings, and strings are immutable, so copying the references
    // still leaves the clone independent of other.
    code_ = other.code_;
    roleID_ = other.roleID_;
    userID_ = other.userID_;
    rolePid_ = other.rolePid_;
    name_ = other.name_;
    exp_ = other.exp_;
    vitality_ = other.vitality_;
    level_ = other.level_;
    gateId_ = other.gateId_;
    serverID_ = other.serverID_;
    gameID_ = other.gameID_;
    createTime_ = other.createTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Res_SC_CreateRoleMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 follows the declaration order of messages in the schema behind
    // CreateRoleMessageReflection.
    get { return CreateRoleMessageReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_CreateRoleMessage Clone() {
    return new Res_SC_CreateRoleMessage(this);
  }

  /// <summary>Field number for the "code" field.</summary>
  public const int CodeFieldNumber = 1;
  /// <summary>
  /// The backing fields start at their proto3 defaults, 0 or "", which the serialization code
  /// treats as not present.
  /// </summary>
  private int code_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Code {
    get { return code_; }
    set {
      code_ = value;
    }
  }

  /// <summary>Field number for the "RoleID" field.</summary>
  public const int RoleIDFieldNumber = 2;
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "UserID" field.</summary>
  public const int UserIDFieldNumber = 3;
  private string userID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UserID {
    get { return userID_; }
    set {
      // A null value is rejected with ArgumentNullException by CheckNotNull, which keeps
      // UserID.Length safe to read in WriteTo, CalculateSize and GetHashCode.
      userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "rolePid" field.</summary>
  public const int RolePidFieldNumber = 5;
  /// <summary>
  /// No property uses field numbers 4, 7 or 8, so tags for those numbers fall to the default branch
  /// of MergeFrom(CodedInputStream) and are skipped.
  /// </summary>
  private int rolePid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RolePid {
    get { return rolePid_; }
    set {
      rolePid_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 6;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "exp" field.</summary>
  public const int ExpFieldNumber = 9;
  /// <summary>
  /// Exp is a float sent as fixed32 (wire type 5), so when present it always takes 4 bytes, unlike
  /// the varint integers.
  /// </summary>
  private float exp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Exp {
    get { return exp_; }
    set {
      exp_ = value;
    }
  }

  /// <summary>Field number for the "vitality" field.</summary>
  public const int VitalityFieldNumber = 10;
  private int vitality_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Vitality {
    get { return vitality_; }
    set {
      vitality_ = value;
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 11;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "GateId" field.</summary>
  public const int GateIdFieldNumber = 12;
  private int gateId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GateId {
    get { return gateId_; }
    set {
      gateId_ = value;
    }
  }

  /// <summary>Field number for the "ServerID" field.</summary>
  public const int ServerIDFieldNumber = 13;
  private int serverID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ServerID {
    get { return serverID_; }
    set {
      serverID_ = value;
    }
  }

  /// <summary>Field number for the "GameID" field.</summary>
  public const int GameIDFieldNumber = 14;
  private int gameID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GameID {
    get { return gameID_; }
    set {
      gameID_ = value;
    }
  }

  /// <summary>Field number for the "CreateTime" field.</summary>
  public const int CreateTimeFieldNumber = 15;
  private long createTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long CreateTime {
    get { return createTime_; }
    set {
      createTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Res_SC_CreateRoleMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Res_SC_CreateRoleMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared directly, in field order. For Exp this is a float comparison, so a NaN
    // Exp makes two distinct instances unequal even when their bits match.
    if (Code != other.Code) return false;
    if (RoleID != other.RoleID) return false;
    if (UserID != other.UserID) return false;
    if (RolePid != other.RolePid) return false;
    if (Name != other.Name) return false;
    if (Exp != other.Exp) return false;
    if (Vitality != other.Vitality) return false;
    if (Level != other.Level) return false;
    if (GateId != other.GateId) return false;
    if (ServerID != other.ServerID) return false;
    if (GameID != other.GameID) return false;
    if (CreateTime != other.CreateTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in the hash of each non-default field. Skipping defaults
    // matches Equals, since default fields compare equal anyway. For example, with only Code = 3
    // set, the hash is 1 ^ 3 = 2.
    if (Code != 0) hash ^= Code.GetHashCode();
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (UserID.Length != 0) hash ^= UserID.GetHashCode();
    if (RolePid != 0) hash ^= RolePid.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Exp != 0F) hash ^= Exp.GetHashCode();
    if (Vitality != 0) hash ^= Vitality.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (GateId != 0) hash ^= GateId.GetHashCode();
    if (ServerID != 0) hash ^= ServerID.GetHashCode();
    if (GameID != 0) hash ^= GameID.GetHashCode();
    if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag is field number << 3 | wire type, written as one raw byte. Code is field 1 with
    // wire type varint (0), so its tag is 1<<3|0 = 8. A Code of 0 is skipped, so a zero Code and
    // an absent one read back the same.
    if (Code != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Code);
    }
    if (RoleID != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(RoleID);
    }
    if (UserID.Length != 0) {
      // UserID is field 3 and length-delimited (wire type 2), so its tag is 3<<3|2 = 26, followed
      // by the byte length and then the UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(UserID);
    }
    if (RolePid != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(RolePid);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Name);
    }
    if (Exp != 0F) {
      // Exp is field 9 with wire type fixed32 (5), so its tag is 9<<3|5 = 77. A value of -0.0f
      // compares equal to 0F, so it is not written and reads back as 0.
      output.WriteRawTag(77);
      output.WriteFloat(Exp);
    }
    if (Vitality != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(Vitality);
    }
    if (Level != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(Level);
    }
    if (GateId != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(GateId);
    }
    if (ServerID != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(ServerID);
    }
    if (GameID != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(GameID);
    }
    if (CreateTime != 0L) {
      // Field 15 is the largest here, with tag 15<<3|0 = 120, so every tag stays below 128 and
      // fits in a single varint byte.
      output.WriteRawTag(120);
      output.WriteInt64(CreateTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Code != 0) {
      // Each "1 +" counts that single tag byte, and ComputeInt32Size gives the varint length. For
      // example, Code = 300 needs 2 varint bytes, 3 in total, while a negative int32 is
      // sign-extended to 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
    }
    if (RoleID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (UserID.Length != 0) {
      // ComputeStringSize includes the length prefix: "abc" takes 1 length byte plus 3 data bytes,
      // which makes 5 bytes once the tag is added.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
    }
    if (RolePid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RolePid);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Exp != 0F) {
      // A float is always 4 bytes on the wire, so no size computation is needed.
      size += 1 + 4;
    }
    if (Vitality != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vitality);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (GateId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GateId);
    }
    if (ServerID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
    }
    if (GameID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
    }
    if (CreateTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Res_SC_CreateRoleMessage other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never clear a field back to 0 or ""; to do
    // that, set the property directly.
    if (other.Code != 0) {
      Code = other.Code;
    }
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.UserID.Length != 0) {
      UserID = other.UserID;
    }
    if (other.RolePid != 0) {
      RolePid = other.RolePid;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Exp != 0F) {
      Exp = other.Exp;
    }
    if (other.Vitality != 0) {
      Vitality = other.Vitality;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.GateId != 0) {
      GateId = other.GateId;
    }
    if (other.ServerID != 0) {
      ServerID = other.ServerID;
    }
    if (other.GameID != 0) {
      GameID = other.GameID;
    }
    if (other.CreateTime != 0L) {
      CreateTime = other.CreateTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop reads until ReadTag returns 0 at the end of input. A field seen twice keeps the
    // last value read, and merging into a used instance keeps any field that the input does not
    // contain.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags are skipped and not retained, and this includes a known field number sent
        // with a different wire type.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Code = input.ReadInt32();
          break;
        }
        case 16: {
          RoleID = input.ReadInt64();
          break;
        }
        case 26: {
          UserID = input.ReadString();
          break;
        }
        case 40: {
          RolePid = input.ReadInt32();
          break;
        }
        case 50: {
          Name = input.ReadString();
          break;
        }
        // 77 is the fixed32 tag for field 9, and ReadFloat reads 4 little-endian bytes.
        case 77: {
          Exp = input.ReadFloat();
          break;
        }
        case 80: {
          Vitality = input.ReadInt32();
          break;
        }
        case 88: {
          Level = input.ReadInt32();
          break;
        }
        case 96: {
          GateId = input.ReadInt32();
          break;
        }
        case 104: {
          ServerID = input.ReadInt32();
          break;
        }
        case 112: {
          GameID = input.ReadInt32();
          break;
        }
        case 120: {
          CreateTime = input.ReadInt64();
          break;
        }
      }
    }
  }
}
#endregion
}
#endregion
