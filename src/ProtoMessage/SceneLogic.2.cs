/*
 * Defines four protobuf message types for scene events, UseSkill, Damage, Death and Birth, each
 * implementing IMessage<T> in the same way: private backing fields behind properties, a static
 * parser, a descriptor lookup, value equality, hashing, and binary serialization. Data leaves
 * through CalculateSize and WriteTo, which must agree byte for byte. It comes back through Parser
 * or MergeFrom(CodedInputStream), which reads tag by tag into the existing instance. Fields
 * holding their default value (0, false, empty string, null) are never written, never hashed and
 * never copied by MergeFrom(T), so a default value cannot be told apart from an absent one. Birth
 * wraps a nested ActorInfo message and merges into it rather than replacing it.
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
  ///使用技能
  /// </summary>
  public sealed class UseSkill : pb::IMessage<UseSkill> {
    /// <summary>
    /// The parser's factory lambda creates an empty UseSkill for each parse, and the parsed stream
    /// is then merged into that fresh instance, so every parsed message starts from all-default
    /// fields.
    /// </summary>
    private static readonly pb::MessageParser<UseSkill> _parser = new pb::MessageParser<UseSkill>(() => new UseSkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UseSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this type's descriptor by its position in the file descriptor's message
      // list. It must stay in step with the message order in the schema, or reflection and JSON
      // formatting will describe the wrong type.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseSkill(UseSkill other) : this() {
      // Every field is a value type, so this plain assignment gives the copy fully independent
      // state, and later changes to either instance do not affect the other.
      roleID_ = other.roleID_;
      targetID_ = other.targetID_;
      skillID_ = other.skillID_;
      dx_ = other.dx_;
      dy_ = other.dy_;
      dz_ = other.dz_;
      isPassive_ = other.isPassive_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UseSkill Clone() {
      // Clone simply runs the copy constructor, so it copies exactly the seven fields listed
      // there; a newly added field must be added to the copy constructor or clones will lose it.
      return new UseSkill(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    /// <summary>
    ///发起技能的角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "targetID" field.</summary>
    public const int TargetIDFieldNumber = 2;
    private long targetID_;
    /// <summary>
    ///目标id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetID {
      get { return targetID_; }
      set {
        targetID_ = value;
      }
    }

    /// <summary>Field number for the "skillID" field.</summary>
    public const int SkillIDFieldNumber = 3;
    private int skillID_;
    /// <summary>
    ///技能id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "Dx" field.</summary>
    public const int DxFieldNumber = 4;
    /// <summary>
    /// Dx, Dy and Dz are signed int32 values on the wire. A negative value is sign-extended to a
    /// ten-byte varint, so small negative deltas cost far more bytes than small positive ones.
    /// </summary>
    private int dx_;
    /// <summary>
    ///取绝对值,用delta表示技能表记的目标点按实际横向为x
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dx {
      get { return dx_; }
      set {
        dx_ = value;
      }
    }

    /// <summary>Field number for the "Dy" field.</summary>
    public const int DyFieldNumber = 5;
    private int dy_;
    /// <summary>
    ///实际高度y
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dy {
      get { return dy_; }
      set {
        dy_ = value;
      }
    }

    /// <summary>Field number for the "Dz" field.</summary>
    public const int DzFieldNumber = 6;
    private int dz_;
    /// <summary>
    ///实际纵向z
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dz {
      get { return dz_; }
      set {
        dz_ = value;
      }
    }

    /// <summary>Field number for the "isPassive" field.</summary>
    public const int IsPassiveFieldNumber = 7;
    private bool isPassive_;
    /// <summary>
    ///是否被动buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPassive {
      get { return isPassive_; }
      set {
        isPassive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any object that is not a UseSkill, and the typed overload
      // then returns false, so comparing against another message type is never equal.
      return Equals(other as UseSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UseSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The reference check is only a shortcut. The field-by-field comparison below would also
      // return true for the same instance.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is plain field-by-field value comparison in field-number order; the first
      // mismatch returns false.
      if (RoleID != other.RoleID) return false;
      if (TargetID != other.TargetID) return false;
      if (SkillID != other.SkillID) return false;
      if (Dx != other.Dx) return false;
      if (Dy != other.Dy) return false;
      if (Dz != other.Dz) return false;
      if (IsPassive != other.IsPassive) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default field. For example, with
      // only RoleID = 5 set, long.GetHashCode gives 5 and the result is 1 ^ 5 = 4. Skipping zeros
      // changes nothing, since XOR with 0 is a no-op, and equal messages still hash equally.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      if (Dx != 0) hash ^= Dx.GetHashCode();
      if (Dy != 0) hash ^= Dy.GetHashCode();
      if (Dz != 0) hash ^= Dz.GetHashCode();
      if (IsPassive != false) hash ^= IsPassive.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and only when non-default. An
      // all-default UseSkill therefore serializes to zero bytes.
      if (RoleID != 0L) {
        // Each raw tag is (field number << 3) | wire type. Here 8 = (1 << 3) | 0 marks field 1 as
        // a varint; the later tags 16, 24, 32, 40, 48 and 56 follow the same rule for fields 2 to
        // 7.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (TargetID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkillID);
      }
      if (Dx != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Dx);
      }
      if (Dy != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Dy);
      }
      if (Dz != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Dz);
      }
      if (IsPassive != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsPassive);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The size is the sum, over non-default fields, of one tag byte plus the value's encoded
      // length. It must count exactly what WriteTo emits, because callers use it to size buffers
      // and length prefixes. Any change to one method needs the matching change in the other.
      int size = 0;
      if (RoleID != 0L) {
        // ComputeInt64Size gives the varint length. For example, RoleID = 300 needs 2 varint
        // bytes, so this field adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TargetID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      if (Dx != 0) {
        // For Dx = -1 the sign extension makes ComputeInt32Size return 10, so this field adds 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dx);
      }
      if (Dy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dy);
      }
      if (Dz != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dz);
      }
      if (IsPassive != false) {
        // A true bool is always one tag byte plus one value byte; false is omitted entirely.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UseSkill other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance. Merging therefore can never reset a field
      // to 0 or false; for example, if this.Dx is 5 and other.Dx is 0, Dx stays 5.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.TargetID != 0L) {
        TargetID = other.TargetID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      if (other.Dx != 0) {
        Dx = other.Dx;
      }
      if (other.Dy != 0) {
        Dy = other.Dy;
      }
      if (other.Dz != 0) {
        Dz = other.Dz;
      }
      if (other.IsPassive != false) {
        IsPassive = other.IsPassive;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
      // than once is assigned each time, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, not stored. Fields this class does not know are
            // dropped and will be missing if the message is written back out.
            input.SkipLastField();
            break;
          // Each case tag must equal the one WriteTo emits for the same field, or values written
          // by one side will be skipped as unknown by the other.
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetID = input.ReadInt64();
            break;
          }
          case 24: {
            SkillID = input.ReadInt32();
            break;
          }
          case 32: {
            Dx = input.ReadInt32();
            break;
          }
          case 40: {
            Dy = input.ReadInt32();
            break;
          }
          case 48: {
            Dz = input.ReadInt32();
            break;
          }
          case 56: {
            IsPassive = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///伤害飘血
  /// </summary>
  public sealed class Damage : pb::IMessage<Damage> {
    /// <summary>
    /// The parser creates an empty Damage per parse and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<Damage> _parser = new pb::MessageParser<Damage>(() => new Damage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Damage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this type's position in the shared descriptor's message list and must match
      // the schema order.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Damage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Damage(Damage other) : this() {
      // All eight fields are value types, so the copy shares no state with the source.
      roleID_ = other.roleID_;
      targetID_ = other.targetID_;
      skillID_ = other.skillID_;
      damageValue_ = other.damageValue_;
      isCrit_ = other.isCrit_;
      isTotter_ = other.isTotter_;
      isDodge_ = other.isDodge_;
      damageIndex_ = other.damageIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Damage Clone() {
      return new Damage(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    /// <summary>
    ///发起技能的角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "targetID" field.</summary>
    public const int TargetIDFieldNumber = 2;
    private long targetID_;
    /// <summary>
    ///目标id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetID {
      get { return targetID_; }
      set {
        targetID_ = value;
      }
    }

    /// <summary>Field number for the "skillID" field.</summary>
    public const int SkillIDFieldNumber = 3;
    private int skillID_;
    /// <summary>
    ///技能id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "damageValue" field.</summary>
    public const int DamageValueFieldNumber = 4;
    private int damageValue_;
    /// <summary>
    ///伤害值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageValue {
      get { return damageValue_; }
      set {
        damageValue_ = value;
      }
    }

    /// <summary>Field number for the "isCrit" field.</summary>
    public const int IsCritFieldNumber = 5;
    /// <summary>
    /// IsCrit, IsTotter and IsDodge are independent flags. Nothing here stops more than one of them
    /// being true at once.
    /// </summary>
    private bool isCrit_;
    /// <summary>
    ///是否暴击
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCrit {
      get { return isCrit_; }
      set {
        isCrit_ = value;
      }
    }

    /// <summary>Field number for the "isTotter" field.</summary>
    public const int IsTotterFieldNumber = 6;
    private bool isTotter_;
    /// <summary>
    ///是否跳血
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTotter {
      get { return isTotter_; }
      set {
        isTotter_ = value;
      }
    }

    /// <summary>Field number for the "isDodge" field.</summary>
    public const int IsDodgeFieldNumber = 7;
    private bool isDodge_;
    /// <summary>
    ///是否闪避
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDodge {
      get { return isDodge_; }
      set {
        isDodge_ = value;
      }
    }

    /// <summary>Field number for the "damageIndex" field.</summary>
    public const int DamageIndexFieldNumber = 8;
    private int damageIndex_;
    /// <summary>
    ///第几段伤害
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageIndex {
      get { return damageIndex_; }
      set {
        damageIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a Damage becomes null through `as` and compares unequal.
      return Equals(other as Damage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Damage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison covers all eight fields; DamageIndex is checked last, so two hits differing
      // only in index are still distinct.
      if (RoleID != other.RoleID) return false;
      if (TargetID != other.TargetID) return false;
      if (SkillID != other.SkillID) return false;
      if (DamageValue != other.DamageValue) return false;
      if (IsCrit != other.IsCrit) return false;
      if (IsTotter != other.IsTotter) return false;
      if (IsDodge != other.IsDodge) return false;
      if (DamageIndex != other.DamageIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash uses the same XOR scheme as UseSkill. Each true flag XORs in bool.GetHashCode,
      // which is 1, so two true flags cancel each other's contribution.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      if (DamageValue != 0) hash ^= DamageValue.GetHashCode();
      if (IsCrit != false) hash ^= IsCrit.GetHashCode();
      if (IsTotter != false) hash ^= IsTotter.GetHashCode();
      if (IsDodge != false) hash ^= IsDodge.GetHashCode();
      if (DamageIndex != 0) hash ^= DamageIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same write order and default-skipping as UseSkill. DamageIndex uses tag 64 = (8 << 3) | 0,
      // the first tag here that needs field number 8.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (TargetID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkillID);
      }
      // DamageValue is a signed int32, so a negative value would again take a ten-byte varint.
      if (DamageValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DamageValue);
      }
      if (IsCrit != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsCrit);
      }
      if (IsTotter != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsTotter);
      }
      if (IsDodge != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsDodge);
      }
      if (DamageIndex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(DamageIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly. Each set flag adds a fixed 2 bytes; for example, a crit and a
      // dodge with every other field default gives a size of 4.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TargetID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      if (DamageValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageValue);
      }
      if (IsCrit != false) {
        size += 1 + 1;
      }
      if (IsTotter != false) {
        size += 1 + 1;
      }
      if (IsDodge != false) {
        size += 1 + 1;
      }
      if (DamageIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Damage other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.TargetID != 0L) {
        TargetID = other.TargetID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      // As in UseSkill, a zero DamageValue or a false flag in the source cannot clear a value
      // already set here.
      if (other.DamageValue != 0) {
        DamageValue = other.DamageValue;
      }
      if (other.IsCrit != false) {
        IsCrit = other.IsCrit;
      }
      if (other.IsTotter != false) {
        IsTotter = other.IsTotter;
      }
      if (other.IsDodge != false) {
        IsDodge = other.IsDodge;
      }
      if (other.DamageIndex != 0) {
        DamageIndex = other.DamageIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The read loop stops at tag 0, skips unknown tags, and lets later duplicates overwrite
      // earlier ones.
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
            TargetID = input.ReadInt64();
            break;
          }
          case 24: {
            SkillID = input.ReadInt32();
            break;
          }
          case 32: {
            DamageValue = input.ReadInt32();
            break;
          }
          case 40: {
            IsCrit = input.ReadBool();
            break;
          }
          case 48: {
            IsTotter = input.ReadBool();
            break;
          }
          case 56: {
            IsDodge = input.ReadBool();
            break;
          }
          // Tag 64 must match the tag written for DamageIndex in WriteTo.
          case 64: {
            DamageIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///死亡
  /// </summary>
  public sealed class Death : pb::IMessage<Death> {
    /// <summary>
    /// The parser creates an empty Death, with MurderName already set to the empty string, before
    /// merging the input.
    /// </summary>
    private static readonly pb::MessageParser<Death> _parser = new pb::MessageParser<Death>(() => new Death());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Death> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the shared descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Death() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Death(Death other) : this() {
      roleID_ = other.roleID_;
      murdererID_ = other.murdererID_;
      skillID_ = other.skillID_;
      reviveTime_ = other.reviveTime_;
      // Strings are immutable, so sharing the reference gives the copy independent state just like
      // the value fields.
      murderName_ = other.murderName_;
      murderIsPlayer_ = other.murderIsPlayer_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Death Clone() {
      return new Death(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    /// <summary>
    ///死亡的角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "murdererID" field.</summary>
    public const int MurdererIDFieldNumber = 2;
    private long murdererID_;
    /// <summary>
    ///击杀者的id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MurdererID {
      get { return murdererID_; }
      set {
        murdererID_ = value;
      }
    }

    /// <summary>Field number for the "skillID" field.</summary>
    public const int SkillIDFieldNumber = 3;
    private int skillID_;
    /// <summary>
    ///技能id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "reviveTime" field.</summary>
    public const int ReviveTimeFieldNumber = 4;
    /// <summary>
    /// ReviveTime is an int64 and is sized with ComputeInt64Size, unlike the int32 SkillID.
    /// </summary>
    private long reviveTime_;
    /// <summary>
    ///复活时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReviveTime {
      get { return reviveTime_; }
      set {
        reviveTime_ = value;
      }
    }

    /// <summary>Field number for the "murderName" field.</summary>
    public const int MurderNameFieldNumber = 5;
    /// <summary>
    /// Starting at the empty string, and the setter's null check, keep this field non-null at all
    /// times. The Length checks in hashing, writing and merging rely on that.
    /// </summary>
    private string murderName_ = "";
    /// <summary>
    ///击杀者的名字（士兵是题头）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MurderName {
      get { return murderName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers must pass "" to clear the
        // name.
        murderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "murderIsPlayer" field.</summary>
    public const int MurderIsPlayerFieldNumber = 6;
    private bool murderIsPlayer_;
    /// <summary>
    ///击杀者是否是玩家
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MurderIsPlayer {
      get { return murderIsPlayer_; }
      set {
        murderIsPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Death);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Death other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MurdererID != other.MurdererID) return false;
      if (SkillID != other.SkillID) return false;
      if (ReviveTime != other.ReviveTime) return false;
      // String `!=` is an ordinal, case-sensitive comparison, so names differing only in letter
      // case make the messages unequal.
      if (MurderName != other.MurderName) return false;
      if (MurderIsPlayer != other.MurderIsPlayer) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The XOR scheme matches the other messages; an empty MurderName is skipped, just like a
      // zero number.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MurdererID != 0L) hash ^= MurdererID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      if (ReviveTime != 0L) hash ^= ReviveTime.GetHashCode();
      if (MurderName.Length != 0) hash ^= MurderName.GetHashCode();
      if (MurderIsPlayer != false) hash ^= MurderIsPlayer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (MurdererID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(MurdererID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkillID);
      }
      if (ReviveTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ReviveTime);
      }
      // MurderName is the only length-delimited field here. Tag 42 = (5 << 3) | 2, with wire type
      // 2, and the string is written as a length prefix followed by its UTF-8 bytes.
      if (MurderName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MurderName);
      }
      if (MurderIsPlayer != false) {
        output.WriteRawTag(48);
        output.WriteBool(MurderIsPlayer);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly; for the string, ComputeStringSize already includes the length
      // prefix.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MurdererID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MurdererID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      if (ReviveTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReviveTime);
      }
      if (MurderName.Length != 0) {
        // For example, MurderName = "abc" gives 3 UTF-8 bytes plus a 1-byte length prefix, so the
        // field adds 1 + 4 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MurderName);
      }
      if (MurderIsPlayer != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Death other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MurdererID != 0L) {
        MurdererID = other.MurdererID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      if (other.ReviveTime != 0L) {
        ReviveTime = other.ReviveTime;
      }
      // An empty MurderName in the source leaves the current name in place, so merging cannot
      // clear a name.
      if (other.MurderName.Length != 0) {
        MurderName = other.MurderName;
      }
      if (other.MurderIsPlayer != false) {
        MurderIsPlayer = other.MurderIsPlayer;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops at tag 0 and skips unknown fields.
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
            MurdererID = input.ReadInt64();
            break;
          }
          case 24: {
            SkillID = input.ReadInt32();
            break;
          }
          case 32: {
            ReviveTime = input.ReadInt64();
            break;
          }
          case 42: {
            // The string arrives through the MurderName setter, so the non-null rule holds for
            // parsed data as well.
            MurderName = input.ReadString();
            break;
          }
          case 48: {
            MurderIsPlayer = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///客户端生成actor
  /// </summary>
  public sealed class Birth : pb::IMessage<Birth> {
    /// <summary>
    /// The parser creates a Birth whose Actor is null until tag 10 is read.
    /// </summary>
    private static readonly pb::MessageParser<Birth> _parser = new pb::MessageParser<Birth>(() => new Birth());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Birth> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the shared descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Birth() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Birth(Birth other) : this() {
      // The copy takes Actor.Clone() instead of the source's reference, and a null actor stays
      // null.
      Actor = other.actor_ != null ? other.Actor.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Birth Clone() {
      return new Birth(this);
    }

    /// <summary>Field number for the "actor" field.</summary>
    public const int ActorFieldNumber = 1;
    /// <summary>
    /// A null actor means the field is absent. Every method below checks actor_ for null before
    /// touching it.
    /// </summary>
    private global::ProtoMessage.ActorInfo actor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ActorInfo Actor {
      get { return actor_; }
      set {
        actor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Birth);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Birth other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null actors as equal and otherwise defers to ActorInfo's own
      // Equals.
      if (!object.Equals(Actor, other.Actor)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent actor leaves the hash at 1.
      if (actor_ != null) hash ^= Actor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written when actor_ is null, so an empty Birth serializes to zero bytes.
      if (actor_ != null) {
        // Tag 10 = (1 << 3) | 2 marks field 1 as length-delimited. WriteMessage writes the nested
        // message's length, then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Actor);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (actor_ != null) {
        // ComputeMessageSize includes the nested length prefix, matching what WriteMessage emits
        // after the one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Actor);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Birth other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      if (other.actor_ != null) {
        // An empty ActorInfo is created only when needed. The source actor is then merged into it,
        // so an existing actor is combined with the incoming one rather than replaced.
        if (actor_ == null) {
          actor_ = new global::ProtoMessage.ActorInfo();
        }
        Actor.MergeFrom(other.Actor);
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
          case 10: {
            // Creating the actor on demand lets a first tag 10 start from an empty ActorInfo.
            if (actor_ == null) {
              actor_ = new global::ProtoMessage.ActorInfo();
            }
            // ReadMessage merges into the existing actor_. If tag 10 appears more than once, the
            // occurrences are combined instead of the last one replacing the rest.
            input.ReadMessage(actor_);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
