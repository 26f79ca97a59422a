/*
 * Holds three record types for the scene protocol: a player with seventeen fields including two
 * message lists, a monster with ids, a level and a buff list, and a collection item with two ids.
 * Each type reads and writes the protocol buffers wire format. A parse starts from the type's
 * static Parser, which creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo emits non-default fields in field-number order, and CalculateSize must predict that byte
 * count exactly. The static parsers and list codecs are shared by all instances of a type, and
 * Descriptor looks each type up by its fixed position in the SceneLogicMessageReflection
 * descriptor.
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
/// Player record with seventeen numbered fields: ids, level, job, riding state, appearance ids,
/// speed, max health, names, title, honor, grade, plus BuffInfo and SkillCoolDownInfo lists. Any
/// scalar left at zero, false or empty counts as absent. It is not written, it adds nothing to the
/// size or hash, and MergeFrom(PlayerInfo) does not copy it.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class PlayerInfo : pb::IMessage<PlayerInfo> {
  /// <summary>
  /// Shared by all instances; its factory returns a fresh empty PlayerInfo for each parse, so
  /// parsing always starts from default values.
  /// </summary>
  private static readonly pb::MessageParser<PlayerInfo> _parser = new pb::MessageParser<PlayerInfo>(() => new PlayerInfo());
  /// <summary>
  /// Codec for field 11 entries. Tag 90 is (11 &lt;&lt; 3) | 2, the length-delimited wire type, and
  /// each entry is read with BuffInfo.Parser. MergeFrom(CodedInputStream) must use the same value
  /// as its case label, or the entries would fall to the skip branch.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.BuffInfo> _repeated_buffList_codec
      = pb::FieldCodec.ForMessage(90, global::ProtoMessage.BuffInfo.Parser);
  /// <summary>
  /// Exposed as-is through BuffList, which has no setter, so callers add and remove entries in
  /// place. Only the copy constructor replaces this object, with a clone.
  /// </summary>
  private readonly pbc::RepeatedField<global::ProtoMessage.BuffInfo> buffList_ = new pbc::RepeatedField<global::ProtoMessage.BuffInfo>();
  /// <summary>
  /// Codec for field 16: 16 &lt;&lt; 3 = 128, plus wire type 2 gives 130, which takes two varint
  /// bytes on the wire.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.SkillCoolDownInfo> _repeated_skillCoolDownInfos_codec
      = pb::FieldCodec.ForMessage(130, global::ProtoMessage.SkillCoolDownInfo.Parser);
  private readonly pbc::RepeatedField<global::ProtoMessage.SkillCoolDownInfo> skillCoolDownInfos_ = new pbc::RepeatedField<global::ProtoMessage.SkillCoolDownInfo>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerInfo() {
  }

  /// <summary>
  /// Copies every field. Strings can be shared because they are immutable. Both lists are cloned,
  /// so adding or removing entries on the copy leaves this instance's lists unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerInfo(PlayerInfo other) : this() {
    roleID_ = other.roleID_;
    name_ = other.name_;
    level_ = other.level_;
    job_ = other.job_;
    isRiding_ = other.isRiding_;
    chest_ = other.chest_;
    dressID_ = other.dressID_;
    rideID_ = other.rideID_;
    speed_ = other.speed_;
    maxHealth_ = other.maxHealth_;
    buffList_ = other.buffList_.Clone();
    isOffLineGuaji_ = other.isOffLineGuaji_;
    sectName_ = other.sectName_;
    titleID_ = other.titleID_;
    honor_ = other.honor_;
    skillCoolDownInfos_ = other.skillCoolDownInfos_.Clone();
    jobGrade_ = other.jobGrade_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PlayerInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 40 in the message list of the file descriptor held by SceneLogicMessageReflection.
    // It must match this type's place there; MonsterInfo and CollectionInfo use 41 and 42.
    get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[40]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerInfo Clone() {
    return new PlayerInfo(this);
  }

  /// <summary>Field number for the "RoleID" field.</summary>
  public const int RoleIDFieldNumber = 1;
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
  /// CalculateSize and MergeFrom never meet null. The setter keeps that rule.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // Null throws an ArgumentNullException. Assigning an empty string clears the name, which
      // also drops it from the serialized output.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Level" field.</summary>
  public const int LevelFieldNumber = 3;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "Job" field.</summary>
  public const int JobFieldNumber = 4;
  private int job_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Job {
    get { return job_; }
    set {
      job_ = value;
    }
  }

  /// <summary>Field number for the "IsRiding" field.</summary>
  public const int IsRidingFieldNumber = 5;
  private bool isRiding_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsRiding {
    get { return isRiding_; }
    set {
      isRiding_ = value;
    }
  }

  /// <summary>Field number for the "Chest" field.</summary>
  public const int ChestFieldNumber = 6;
  private int chest_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Chest {
    get { return chest_; }
    set {
      chest_ = value;
    }
  }

  /// <summary>Field number for the "DressID" field.</summary>
  public const int DressIDFieldNumber = 7;
  private int dressID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DressID {
    get { return dressID_; }
    set {
      dressID_ = value;
    }
  }

  /// <summary>Field number for the "RideID" field.</summary>
  public const int RideIDFieldNumber = 8;
  private int rideID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RideID {
    get { return rideID_; }
    set {
      rideID_ = value;
    }
  }

  /// <summary>Field number for the "Speed" field.</summary>
  public const int SpeedFieldNumber = 9;
  private float speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  /// <summary>Field number for the "MaxHealth" field.</summary>
  public const int MaxHealthFieldNumber = 10;
  private int maxHealth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MaxHealth {
    get { return maxHealth_; }
    set {
      maxHealth_ = value;
    }
  }

  /// <summary>Field number for the "BuffList" field.</summary>
  public const int BuffListFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.BuffInfo> BuffList {
    get { return buffList_; }
  }

  /// <summary>Field number for the "IsOffLineGuaji" field.</summary>
  public const int IsOffLineGuajiFieldNumber = 12;
  private bool isOffLineGuaji_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsOffLineGuaji {
    get { return isOffLineGuaji_; }
    set {
      isOffLineGuaji_ = value;
    }
  }

  /// <summary>Field number for the "SectName" field.</summary>
  public const int SectNameFieldNumber = 13;
  private string sectName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SectName {
    get { return sectName_; }
    set {
      sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TitleID" field.</summary>
  public const int TitleIDFieldNumber = 14;
  private int titleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TitleID {
    get { return titleID_; }
    set {
      titleID_ = value;
    }
  }

  /// <summary>Field number for the "Honor" field.</summary>
  public const int HonorFieldNumber = 15;
  private int honor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Honor {
    get { return honor_; }
    set {
      honor_ = value;
    }
  }

  /// <summary>Field number for the "SkillCoolDownInfos" field.</summary>
  public const int SkillCoolDownInfosFieldNumber = 16;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.SkillCoolDownInfo> SkillCoolDownInfos {
    get { return skillCoolDownInfos_; }
  }

  /// <summary>Field number for the "JobGrade" field.</summary>
  public const int JobGradeFieldNumber = 17;
  private int jobGrade_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int JobGrade {
    get { return jobGrade_; }
    set {
      jobGrade_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PlayerInfo);
  }

  /// <summary>
  /// Compares fields in field-number order and returns at the first difference. Lists compare by
  /// count and then element by element, so two players holding the same buffs in a different order
  /// are not equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PlayerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleID != other.RoleID) return false;
    if (Name != other.Name) return false;
    if (Level != other.Level) return false;
    if (Job != other.Job) return false;
    if (IsRiding != other.IsRiding) return false;
    if (Chest != other.Chest) return false;
    if (DressID != other.DressID) return false;
    if (RideID != other.RideID) return false;
    if (Speed != other.Speed) return false;
    if (MaxHealth != other.MaxHealth) return false;
    if(!buffList_.Equals(other.buffList_)) return false;
    if (IsOffLineGuaji != other.IsOffLineGuaji) return false;
    if (SectName != other.SectName) return false;
    if (TitleID != other.TitleID) return false;
    if (Honor != other.Honor) return false;
    if(!skillCoolDownInfos_.Equals(other.skillCoolDownInfos_)) return false;
    if (JobGrade != other.JobGrade) return false;
    return true;
  }

  /// <summary>
  /// Starts from 1 and XORs in the hash of each non-default scalar, then both lists' hashes.
  /// Example: with only Level = 5 set, the scalars give 1 ^ 5 = 4, which is then XORed with the two
  /// empty lists' hashes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (Job != 0) hash ^= Job.GetHashCode();
    if (IsRiding != false) hash ^= IsRiding.GetHashCode();
    if (Chest != 0) hash ^= Chest.GetHashCode();
    if (DressID != 0) hash ^= DressID.GetHashCode();
    if (RideID != 0) hash ^= RideID.GetHashCode();
    if (Speed != 0F) hash ^= Speed.GetHashCode();
    if (MaxHealth != 0) hash ^= MaxHealth.GetHashCode();
    // Lists are XORed in even when empty. Equal lists give equal hashes, which keeps this in step
    // with Equals.
    hash ^= buffList_.GetHashCode();
    if (IsOffLineGuaji != false) hash ^= IsOffLineGuaji.GetHashCode();
    if (SectName.Length != 0) hash ^= SectName.GetHashCode();
    if (TitleID != 0) hash ^= TitleID.GetHashCode();
    if (Honor != 0) hash ^= Honor.GetHashCode();
    hash ^= skillCoolDownInfos_.GetHashCode();
    if (JobGrade != 0) hash ^= JobGrade.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as diagnostic JSON text; the DebuggerDisplay attribute on the class
    // shows this string in the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Emits fields in ascending field number and skips scalars at their default. Each list writes
  /// one tagged entry per element, so an all-default player with empty lists writes no bytes. Each
  /// raw tag is the field number shifted left three bits plus the wire type, e.g. Level is (3
  /// &lt;&lt; 3) | 0 = 24.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleID != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(RoleID);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Level);
    }
    if (Job != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Job);
    }
    if (IsRiding != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsRiding);
    }
    if (Chest != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Chest);
    }
    if (DressID != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(DressID);
    }
    if (RideID != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(RideID);
    }
    if (Speed != 0F) {
      // Tag 77 is (9 << 3) | 5, the fixed 32-bit wire type, so the float always takes four bytes
      // after its tag.
      output.WriteRawTag(77);
      output.WriteFloat(Speed);
    }
    if (MaxHealth != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(MaxHealth);
    }
    // An empty list writes nothing. Otherwise each BuffInfo goes out as tag 90, its length, then
    // its bytes, between field 10 and field 12 to keep field order.
    buffList_.WriteTo(output, _repeated_buffList_codec);
    if (IsOffLineGuaji != false) {
      output.WriteRawTag(96);
      output.WriteBool(IsOffLineGuaji);
    }
    if (SectName.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(SectName);
    }
    if (TitleID != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(TitleID);
    }
    if (Honor != 0) {
      output.WriteRawTag(120);
      output.WriteInt32(Honor);
    }
    skillCoolDownInfos_.WriteTo(output, _repeated_skillCoolDownInfos_codec);
    if (JobGrade != 0) {
      // Field 17 shifted left three bits gives 136, which no longer fits in seven bits. Its varint
      // tag is therefore the two bytes 136 and 1 (0x88 0x01).
      output.WriteRawTag(136, 1);
      output.WriteInt32(JobGrade);
    }
  }

  /// <summary>
  /// Predicts the exact byte count WriteTo produces, using the same default checks. A change to
  /// either method must be made to the other, because the library sizes output buffers from this
  /// value. Each scalar costs its tag bytes plus its encoded value, e.g. Level = 300 is a two-byte
  /// varint and adds 1 + 2 = 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleID != 0L) {
      // A negative RoleID encodes as a ten-byte varint, so this adds 1 + 10 = 11 in that case.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Level != 0) {
      // Int32 varints are sign-extended, so a negative Level also costs ten value bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (Job != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
    }
    if (IsRiding != false) {
      // One tag byte plus one value byte, since true encodes as the single varint byte 1.
      size += 1 + 1;
    }
    if (Chest != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chest);
    }
    if (DressID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DressID);
    }
    if (RideID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RideID);
    }
    if (Speed != 0F) {
      // One tag byte plus the fixed four bytes of a float, whatever its value.
      size += 1 + 4;
    }
    if (MaxHealth != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHealth);
    }
    // The codec counts tag, length prefix and body for each entry; an empty list adds 0.
    size += buffList_.CalculateSize(_repeated_buffList_codec);
    if (IsOffLineGuaji != false) {
      size += 1 + 1;
    }
    if (SectName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
    }
    if (TitleID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TitleID);
    }
    if (Honor != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Honor);
    }
    size += skillCoolDownInfos_.CalculateSize(_repeated_skillCoolDownInfos_codec);
    if (JobGrade != 0) {
      // Two tag bytes for field 17, matching the two-byte tag written in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(JobGrade);
    }
    return size;
  }

  /// <summary>
  /// Overlays other onto this instance. A scalar is copied only when other's value is non-default,
  /// so a zero, false or empty value in other never clears a field here. Lists are appended. A null
  /// other leaves this instance unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PlayerInfo other) {
    if (other == null) {
      return;
    }
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.Job != 0) {
      Job = other.Job;
    }
    if (other.IsRiding != false) {
      IsRiding = other.IsRiding;
    }
    if (other.Chest != 0) {
      Chest = other.Chest;
    }
    if (other.DressID != 0) {
      DressID = other.DressID;
    }
    if (other.RideID != 0) {
      RideID = other.RideID;
    }
    if (other.Speed != 0F) {
      Speed = other.Speed;
    }
    if (other.MaxHealth != 0) {
      MaxHealth = other.MaxHealth;
    }
    // Appends other's buffs after the existing ones without replacing or removing duplicates, so
    // merging the same record twice doubles the list.
    buffList_.Add(other.buffList_);
    if (other.IsOffLineGuaji != false) {
      IsOffLineGuaji = other.IsOffLineGuaji;
    }
    if (other.SectName.Length != 0) {
      SectName = other.SectName;
    }
    if (other.TitleID != 0) {
      TitleID = other.TitleID;
    }
    if (other.Honor != 0) {
      Honor = other.Honor;
    }
    skillCoolDownInfos_.Add(other.skillCoolDownInfos_);
    if (other.JobGrade != 0) {
      JobGrade = other.JobGrade;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
  /// length-limited message. It dispatches on the full tag value, not just the field number. A
  /// scalar seen more than once keeps its last value, while list entries accumulate.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed is skipped without being stored, including a known field number
          // arriving with another wire type. Input carrying fields this type does not list is
          // therefore still readable.
          input.SkipLastField();
          break;
        // Tag 8 is field 1 with wire type 0; ReadInt64 consumes the whole varint, up to ten bytes
        // for a negative id.
        case 8: {
          RoleID = input.ReadInt64();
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
          Job = input.ReadInt32();
          break;
        }
        case 40: {
          IsRiding = input.ReadBool();
          break;
        }
        case 48: {
          Chest = input.ReadInt32();
          break;
        }
        case 56: {
          DressID = input.ReadInt32();
          break;
        }
        case 64: {
          RideID = input.ReadInt32();
          break;
        }
        case 77: {
          Speed = input.ReadFloat();
          break;
        }
        case 80: {
          MaxHealth = input.ReadInt32();
          break;
        }
        // Each occurrence of tag 90 appends one BuffInfo parsed from a length-delimited block.
        // Entries interleaved with other fields still land in the list in wire order.
        case 90: {
          buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
          break;
        }
        case 96: {
          IsOffLineGuaji = input.ReadBool();
          break;
        }
        case 106: {
          SectName = input.ReadString();
          break;
        }
        case 112: {
          TitleID = input.ReadInt32();
          break;
        }
        case 120: {
          Honor = input.ReadInt32();
          break;
        }
        case 130: {
          skillCoolDownInfos_.AddEntriesFrom(input, _repeated_skillCoolDownInfos_codec);
          break;
        }
        // ReadTag returns the decoded varint, so the two bytes 136, 1 arrive here as the single
        // value 136.
        case 136: {
          JobGrade = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Monster record with a 64-bit id, a template id, a level and a BuffInfo list at field 4. It
/// follows the same rules as PlayerInfo: defaults are skipped on write and merge, and lists append.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class MonsterInfo : pb::IMessage<MonsterInfo> {
  private static readonly pb::MessageParser<MonsterInfo> _parser = new pb::MessageParser<MonsterInfo>(() => new MonsterInfo());
  /// <summary>
  /// Field 4 with the length-delimited wire type: (4 &lt;&lt; 3) | 2 = 34, the value
  /// MergeFrom(CodedInputStream) matches for this list.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.BuffInfo> _repeated_buffList_codec
      = pb::FieldCodec.ForMessage(34, global::ProtoMessage.BuffInfo.Parser);
  private readonly pbc::RepeatedField<global::ProtoMessage.BuffInfo> buffList_ = new pbc::RepeatedField<global::ProtoMessage.BuffInfo>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MonsterInfo() {
  }

  /// <summary>
  /// Cloning the buff list gives the copy its own list object; the three scalars are plain value
  /// copies.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MonsterInfo(MonsterInfo other) : this() {
    roleID_ = other.roleID_;
    templateID_ = other.templateID_;
    level_ = other.level_;
    buffList_ = other.buffList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MonsterInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Slot 41 in the SceneLogicMessageReflection descriptor's message list.
    get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[41]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MonsterInfo Clone() {
    return new MonsterInfo(this);
  }

  /// <summary>Field number for the "RoleID" field.</summary>
  public const int RoleIDFieldNumber = 1;
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "TemplateID" field.</summary>
  public const int TemplateIDFieldNumber = 2;
  private int templateID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TemplateID {
    get { return templateID_; }
    set {
      templateID_ = value;
    }
  }

  /// <summary>Field number for the "Level" field.</summary>
  public const int LevelFieldNumber = 3;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "BuffList" field.</summary>
  public const int BuffListFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.BuffInfo> BuffList {
    get { return buffList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MonsterInfo);
  }

  /// <summary>
  /// Equal only when all three scalars match and both buff lists hold equal entries in the same
  /// order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MonsterInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleID != other.RoleID) return false;
    if (TemplateID != other.TemplateID) return false;
    if (Level != other.Level) return false;
    if(!buffList_.Equals(other.buffList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    hash ^= buffList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes id, template id and level as varints under tags 8, 16 and 24 when non-zero, then the
  /// buffs. A monster with only TemplateID = 7 produces the two bytes 16, 7.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleID != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(RoleID);
    }
    if (TemplateID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TemplateID);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Level);
    }
    buffList_.WriteTo(output, _repeated_buffList_codec);
  }

  /// <summary>
  /// Mirrors WriteTo check for check; the monster with only TemplateID = 7 sizes to 1 + 1 = 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (TemplateID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    size += buffList_.CalculateSize(_repeated_buffList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MonsterInfo other) {
    if (other == null) {
      return;
    }
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.TemplateID != 0) {
      TemplateID = other.TemplateID;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    // Appends buffs rather than replacing them, the same as the PlayerInfo merge.
    buffList_.Add(other.buffList_);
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
          RoleID = input.ReadInt64();
          break;
        }
        case 16: {
          TemplateID = input.ReadInt32();
          break;
        }
        case 24: {
          Level = input.ReadInt32();
          break;
        }
        // One appended entry per tag 34 occurrence, each read as a length-delimited BuffInfo.
        case 34: {
          buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Smallest record here: only a 64-bit id and a template id, with no lists, so copying, merging,
/// hashing and sizing involve just those two values.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CollectionInfo : pb::IMessage<CollectionInfo> {
  private static readonly pb::MessageParser<CollectionInfo> _parser = new pb::MessageParser<CollectionInfo>(() => new CollectionInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CollectionInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CollectionInfo(CollectionInfo other) : this() {
    roleID_ = other.roleID_;
    templateID_ = other.templateID_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CollectionInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Slot 42 in the descriptor's message list; it must stay in step with the message order in
    // SceneLogicMessageReflection.
    get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[42]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CollectionInfo Clone() {
    return new CollectionInfo(this);
  }

  /// <summary>Field number for the "RoleID" field.</summary>
  public const int RoleIDFieldNumber = 1;
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "TemplateID" field.</summary>
  public const int TemplateIDFieldNumber = 2;
  private int templateID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TemplateID {
    get { return templateID_; }
    set {
      templateID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CollectionInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CollectionInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoleID != other.RoleID) return false;
    if (TemplateID != other.TemplateID) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing when both values are zero, so an all-default record serializes to zero bytes
  /// and parses back equal to a new instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleID != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(RoleID);
    }
    if (TemplateID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TemplateID);
    }
  }

  /// <summary>
  /// Tag byte plus varint for each non-zero value; e.g. RoleID = 1 and TemplateID = 0 give 1 + 1 =
  /// 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RoleID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (TemplateID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
    }
    return size;
  }

  /// <summary>
  /// Zero counts as absent, so merging in a record whose TemplateID is 0 keeps this record's
  /// TemplateID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CollectionInfo other) {
    if (other == null) {
      return;
    }
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.TemplateID != 0) {
      TemplateID = other.TemplateID;
    }
  }

  /// <summary>
  /// Matches only tags 8 and 16. Anything else, even field 2 sent with another wire type, goes to
  /// the skip branch.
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
          RoleID = input.ReadInt64();
          break;
        }
        case 16: {
          TemplateID = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
