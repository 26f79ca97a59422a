/*
 * Defines five message classes for the Google.Protobuf runtime, all built on one pattern, with
 * fields held in private members behind plain properties. The static Parser creates a fresh
 * instance and feeds it to MergeFrom(CodedInputStream), which reads tags until ReadTag returns 0,
 * stores each known field and skips any other. Serializing relies on CalculateSize and WriteTo,
 * which must agree byte for byte. Both leave out any field still at its default (false, 0 or
 * Gold), so a default costs nothing on the wire and reads back as the same default. Descriptor
 * looks each type up by index in DailyMessageReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_DailyDungeon : pb::IMessage<Req_CS_DailyDungeon> {
    /// <summary>
    /// Req_CS_DailyDungeon has no fields, so each instance serializes to zero bytes and equals any
    /// other. The factory lambda gives every parse its own new instance, which is why the shared
    /// static parser holds no message state.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DailyDungeon> _parser = new pb::MessageParser<Req_CS_DailyDungeon>(() => new Req_CS_DailyDungeon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DailyDungeon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must be this type's position among the message types of DailyMessageReflection's
      // descriptor. With a wrong index, reflection and the JSON text from ToString would use
      // another message's fields.
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyDungeon() {
    }

    /// <summary>
    /// With no fields to copy, the copy constructor and Clone just produce a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyDungeon(Req_CS_DailyDungeon other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyDungeon Clone() {
      return new Req_CS_DailyDungeon(this);
    }

    /// <summary>
    /// The as cast turns null and objects of any other type into null, and the typed Equals below
    /// answers that with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DailyDungeon);
    }

    /// <summary>
    /// Past the null and same-reference checks there is nothing to compare, so any two instances
    /// are equal. GetHashCode returns the constant 1 to stay consistent with that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DailyDungeon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, matching the 0 from CalculateSize, so an empty input parses back to an equal
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DailyDungeon other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop. No tag is known here, so each field read is skipped and dropped
      // rather than kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_DailyDungeon : pb::IMessage<Res_CS_DailyDungeon> {
    /// <summary>
    /// Three bool flags as fields 1 to 3. Bools carry no presence here, so false and a flag that
    /// was never sent look the same to readers and to MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_DailyDungeon> _parser = new pb::MessageParser<Res_CS_DailyDungeon>(() => new Res_CS_DailyDungeon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_DailyDungeon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DailyDungeon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DailyDungeon(Res_CS_DailyDungeon other) : this() {
      // Copies the three flags by value, so a Clone changes independently of its source.
      goldFirst_ = other.goldFirst_;
      energyFirst_ = other.energyFirst_;
      equipFirst_ = other.equipFirst_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DailyDungeon Clone() {
      return new Res_CS_DailyDungeon(this);
    }

    /// <summary>Field number for the "gold_first" field.</summary>
    public const int GoldFirstFieldNumber = 1;
    private bool goldFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool GoldFirst {
      get { return goldFirst_; }
      set {
        goldFirst_ = value;
      }
    }

    /// <summary>Field number for the "energy_first" field.</summary>
    public const int EnergyFirstFieldNumber = 2;
    private bool energyFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnergyFirst {
      get { return energyFirst_; }
      set {
        energyFirst_ = value;
      }
    }

    /// <summary>Field number for the "equip_first" field.</summary>
    public const int EquipFirstFieldNumber = 3;
    private bool equipFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EquipFirst {
      get { return equipFirst_; }
      set {
        equipFirst_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_DailyDungeon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_DailyDungeon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoldFirst != other.GoldFirst) return false;
      if (EnergyFirst != other.EnergyFirst) return false;
      if (EquipFirst != other.EquipFirst) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // bool.GetHashCode is 1 for true, so each true flag flips the low bit of the starting 1.
      // GoldFirst alone gives 1 ^ 1 = 0, GoldFirst and EnergyFirst give 1 ^ 1 ^ 1 = 1, and all
      // three give 0. Different messages can share a hash, and Equals settles it.
      if (GoldFirst != false) hash ^= GoldFirst.GetHashCode();
      if (EnergyFirst != false) hash ^= EnergyFirst.GetHashCode();
      if (EquipFirst != false) hash ^= EquipFirst.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoldFirst != false) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 and 24 below follow the same rule
        // for fields 2 and 3. A true flag then takes one varint byte, and false flags are left out
        // entirely.
        output.WriteRawTag(8);
        output.WriteBool(GoldFirst);
      }
      if (EnergyFirst != false) {
        output.WriteRawTag(16);
        output.WriteBool(EnergyFirst);
      }
      if (EquipFirst != false) {
        output.WriteRawTag(24);
        output.WriteBool(EquipFirst);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoldFirst != false) {
        // Each true flag costs one tag byte plus one value byte, so all three true gives 6 bytes
        // and none gives 0. This count has to match what WriteTo emits.
        size += 1 + 1;
      }
      if (EnergyFirst != false) {
        size += 1 + 1;
      }
      if (EquipFirst != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_DailyDungeon other) {
      if (other == null) {
        return;
      }
      // Only true values are copied across, so merging can switch a flag on but never off. A
      // GoldFirst of true here, merged with other's false, stays true.
      if (other.GoldFirst != false) {
        GoldFirst = other.GoldFirst;
      }
      if (other.EnergyFirst != false) {
        EnergyFirst = other.EnergyFirst;
      }
      if (other.EquipFirst != false) {
        EquipFirst = other.EquipFirst;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped so parsing can continue past them. This includes a known
          // field number sent with a different wire type, since its tag then differs.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A flag seen twice keeps its last value. ReadBool reads a varint and treats any
            // nonzero value as true.
            GoldFirst = input.ReadBool();
            break;
          }
          case 16: {
            EnergyFirst = input.ReadBool();
            break;
          }
          case 24: {
            EquipFirst = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DailyDungeonInfo : pb::IMessage<DailyDungeonInfo> {
    /// <summary>
    /// Pairs an int Hardness (field 1) with a bool UnLock (field 2). Hardness 0 and UnLock false
    /// are the defaults that are never sent.
    /// </summary>
    private static readonly pb::MessageParser<DailyDungeonInfo> _parser = new pb::MessageParser<DailyDungeonInfo>(() => new DailyDungeonInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyDungeonInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDungeonInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDungeonInfo(DailyDungeonInfo other) : this() {
      // Both fields are value types, so the copy shares nothing with the source.
      hardness_ = other.hardness_;
      unLock_ = other.unLock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDungeonInfo Clone() {
      return new DailyDungeonInfo(this);
    }

    /// <summary>Field number for the "hardness" field.</summary>
    public const int HardnessFieldNumber = 1;
    /// <summary>
    /// No range is enforced here: any int is stored, and a negative one is still written, as a
    /// 10-byte varint.
    /// </summary>
    private int hardness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hardness {
      get { return hardness_; }
      set {
        hardness_ = value;
      }
    }

    /// <summary>Field number for the "unLock" field.</summary>
    public const int UnLockFieldNumber = 2;
    private bool unLock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UnLock {
      get { return unLock_; }
      set {
        unLock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyDungeonInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyDungeonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Hardness != other.Hardness) return false;
      if (UnLock != other.UnLock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself. Hardness 3 with UnLock true hashes to 1 ^ 3 ^ 1
      // = 3, while Hardness 0 with UnLock false keeps the starting 1.
      if (Hardness != 0) hash ^= Hardness.GetHashCode();
      if (UnLock != false) hash ^= UnLock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Hardness != 0) {
        output.WriteRawTag(8);
        // Hardness goes out under tag 8 as a varint, then UnLock under tag 16, so fields are
        // written in field-number order.
        output.WriteInt32(Hardness);
      }
      if (UnLock != false) {
        output.WriteRawTag(16);
        output.WriteBool(UnLock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Hardness != 0) {
        // ComputeInt32Size counts varint bytes. Hardness 1 gives 1 + 1 = 2, and Hardness 300 needs
        // nine bits and gives 1 + 2 = 3. A negative Hardness gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hardness);
      }
      if (UnLock != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyDungeonInfo other) {
      if (other == null) {
        return;
      }
      // A Hardness of 0 in other counts as unset and leaves this value as it was, so a merge can't
      // bring Hardness back to 0.
      if (other.Hardness != 0) {
        Hardness = other.Hardness;
      }
      if (other.UnLock != false) {
        UnLock = other.UnLock;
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
          case 8: {
            // If Hardness is read twice, the second value is kept. An input without tag 8 leaves
            // whatever Hardness the instance already had, which is 0 for a fresh parse.
            Hardness = input.ReadInt32();
            break;
          }
          case 16: {
            UnLock = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_IntoDailyDungeonBattle_NEW : pb::IMessage<Req_CS_IntoDailyDungeonBattle_NEW> {
    /// <summary>
    /// Carries a NewDailyTypeEnum DungeonType (field 1) and an int Hardness (field 2), with its
    /// descriptor at index 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_IntoDailyDungeonBattle_NEW> _parser = new pb::MessageParser<Req_CS_IntoDailyDungeonBattle_NEW>(() => new Req_CS_IntoDailyDungeonBattle_NEW());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_IntoDailyDungeonBattle_NEW> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle_NEW() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle_NEW(Req_CS_IntoDailyDungeonBattle_NEW other) : this() {
      dungeonType_ = other.dungeonType_;
      hardness_ = other.hardness_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoDailyDungeonBattle_NEW Clone() {
      return new Req_CS_IntoDailyDungeonBattle_NEW(this);
    }

    /// <summary>Field number for the "dungeonType" field.</summary>
    public const int DungeonTypeFieldNumber = 1;
    /// <summary>
    /// Starts at NewDailyTypeEnum.Gold, the value every method here treats as the default. Gold is
    /// never written, never merged over another value and left out of the hash.
    /// </summary>
    private global::ProtoMessage.NewDailyTypeEnum dungeonType_ = global::ProtoMessage.NewDailyTypeEnum.Gold;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.NewDailyTypeEnum DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    /// <summary>Field number for the "hardness" field.</summary>
    public const int HardnessFieldNumber = 2;
    private int hardness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hardness {
      get { return hardness_; }
      set {
        hardness_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_IntoDailyDungeonBattle_NEW);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_IntoDailyDungeonBattle_NEW other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      if (Hardness != other.Hardness) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DungeonType != global::ProtoMessage.NewDailyTypeEnum.Gold) hash ^= DungeonType.GetHashCode();
      if (Hardness != 0) hash ^= Hardness.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonType != global::ProtoMessage.NewDailyTypeEnum.Gold) {
        output.WriteRawTag(8);
        // The enum is cast to int and sent as a varint under tag 8. A reader that finds no field 1
        // keeps Gold.
        output.WriteEnum((int) DungeonType);
      }
      if (Hardness != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Hardness);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != global::ProtoMessage.NewDailyTypeEnum.Gold) {
        // ComputeEnumSize sizes the enum's int like any other varint, which keeps this count in
        // step with WriteTo for every DungeonType other than Gold.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DungeonType);
      }
      if (Hardness != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hardness);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_IntoDailyDungeonBattle_NEW other) {
      if (other == null) {
        return;
      }
      // Merging a message whose DungeonType is Gold changes nothing here, so Gold never replaces
      // another type through MergeFrom.
      if (other.DungeonType != global::ProtoMessage.NewDailyTypeEnum.Gold) {
        DungeonType = other.DungeonType;
      }
      if (other.Hardness != 0) {
        Hardness = other.Hardness;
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
          case 8: {
            // ReadEnum returns an int that is cast straight to the enum. A number with no named
            // member is kept as is and written back unchanged.
            DungeonType = (global::ProtoMessage.NewDailyTypeEnum) input.ReadEnum();
            break;
          }
          case 16: {
            Hardness = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_IntoDailyDungeonBattle_NEW : pb::IMessage<Res_CS_IntoDailyDungeonBattle_NEW> {
    /// <summary>
    /// Holds one int Code (field 1). With Code 0 the whole message serializes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_IntoDailyDungeonBattle_NEW> _parser = new pb::MessageParser<Res_CS_IntoDailyDungeonBattle_NEW>(() => new Res_CS_IntoDailyDungeonBattle_NEW());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoDailyDungeonBattle_NEW> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailyMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeonBattle_NEW() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeonBattle_NEW(Res_CS_IntoDailyDungeonBattle_NEW other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoDailyDungeonBattle_NEW Clone() {
      return new Res_CS_IntoDailyDungeonBattle_NEW(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// 0 is never sent, so a reader can't tell Code 0 from a message that left Code out.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_IntoDailyDungeonBattle_NEW);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoDailyDungeonBattle_NEW other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Code 0 leaves the hash at 1, and Code 6 gives 1 ^ 6 = 7.
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Code 5 gives 1 + 1 = 2 bytes and Code 200 gives 1 + 2 = 3. Code -1 gives 1 + 10 = 11,
        // because negative ints are sign-extended to 64 bits before varint encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoDailyDungeonBattle_NEW other) {
      if (other == null) {
        return;
      }
      // A 0 in other leaves this Code alone.
      if (other.Code != 0) {
        Code = other.Code;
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
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last Code in the input wins.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
