/*
 * Defines three protocol-buffer messages for scene play. Brc_PropertySync carries a role id,
 * several integer ids, a speed, a sect name and two property lists. Movement carries a role id,
 * one integer x/y/z point and two flags, and MovementNav carries a role id with lists of x, y and
 * z values. Each class moves data the same way: callers set properties, CalculateSize and WriteTo
 * turn them into wire bytes that leave out default values, and MergeFrom(CodedInputStream) reads
 * tags back until the input ends. Instances are created through the static Parser, and Descriptor
 * picks the message by index from SceneLogicMessageReflection, so each index must match that
 * message's order there.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  #region Messages
  /// <summary>
  /// Holds twelve fields numbered 1 to 12; every number is 15 or lower, so each tag fits in one
  /// byte, which is why CalculateSize adds exactly 1 per present field.
  /// </summary>
  public sealed class Brc_PropertySync : pb::IMessage<Brc_PropertySync> {
    /// <summary>
    /// Shared parser whose factory hands out a new empty instance for each parse, which is then
    /// filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Brc_PropertySync> _parser = new pb::MessageParser<Brc_PropertySync>(() => new Brc_PropertySync());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PropertySync() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PropertySync(Brc_PropertySync other) : this() {
      roleID_ = other.roleID_;
      chest_ = other.chest_;
      dressID_ = other.dressID_;
      rideID_ = other.rideID_;
      speed_ = other.speed_;
      propertyID_ = other.propertyID_.Clone();
      propertyValue_ = other.propertyValue_.Clone();
      sectName_ = other.sectName_;
      titleID_ = other.titleID_;
      honor_ = other.honor_;
      pet_ = other.pet_;
      jobGrade_ = other.jobGrade_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_PropertySync> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 is this message's position in the reflection descriptor's message list;
      // reflection-based code such as the JSON formatter reads field names and types through it.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PropertySync Clone() {
      return new Brc_PropertySync(this);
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

    /// <summary>Field number for the "Chest" field.</summary>
    public const int ChestFieldNumber = 2;
    private int chest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chest {
      get { return chest_; }
      set {
        chest_ = value;
      }
    }

    /// <summary>Field number for the "DressID" field.</summary>
    public const int DressIDFieldNumber = 3;
    private int dressID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DressID {
      get { return dressID_; }
      set {
        dressID_ = value;
      }
    }

    /// <summary>Field number for the "RideID" field.</summary>
    public const int RideIDFieldNumber = 4;
    private int rideID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RideID {
      get { return rideID_; }
      set {
        rideID_ = value;
      }
    }

    /// <summary>Field number for the "Speed" field.</summary>
    public const int SpeedFieldNumber = 5;
    private float speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "PropertyID" field.</summary>
    public const int PropertyIDFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2, so a non-empty list is written packed as one
    /// length-prefixed block of varints; an empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_propertyID_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly and never null: callers change its contents through PropertyID but cannot replace
    /// it, and nothing here requires it to be as long as propertyValue_.
    /// </summary>
    private readonly pbc::RepeatedField<int> propertyID_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PropertyID {
      get { return propertyID_; }
    }

    /// <summary>Field number for the "PropertyValue" field.</summary>
    public const int PropertyValueFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so floats go out packed at 4 bytes each; three values
    /// cost 1 tag byte, 1 length byte and 12 data bytes, 14 in all.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_propertyValue_codec
        = pb::FieldCodec.ForFloat(58);
    private readonly pbc::RepeatedField<float> propertyValue_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> PropertyValue {
      get { return propertyValue_; }
    }

    /// <summary>Field number for the "SectName" field.</summary>
    public const int SectNameFieldNumber = 8;
    private string sectName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SectName {
      get { return sectName_; }
      set {
        // Null is rejected with an ArgumentNullException, so SectName is never null and the Length
        // checks in hashing, sizing, writing and merging cannot throw.
        sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TitleID" field.</summary>
    public const int TitleIDFieldNumber = 9;
    private int titleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TitleID {
      get { return titleID_; }
      set {
        titleID_ = value;
      }
    }

    /// <summary>Field number for the "Honor" field.</summary>
    public const int HonorFieldNumber = 10;
    private int honor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Honor {
      get { return honor_; }
      set {
        honor_ = value;
      }
    }

    /// <summary>Field number for the "Pet" field.</summary>
    public const int PetFieldNumber = 11;
    private int pet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pet {
      get { return pet_; }
      set {
        pet_ = value;
      }
    }

    /// <summary>Field number for the "JobGrade" field.</summary>
    public const int JobGradeFieldNumber = 12;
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
      // An argument of any other type becomes null through the as cast and therefore compares
      // unequal.
      return Equals(other as Brc_PropertySync);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_PropertySync other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, with the lists compared element by element through
      // RepeatedField.Equals; the first difference returns false.
      if (RoleID != other.RoleID) return false;
      if (Chest != other.Chest) return false;
      if (DressID != other.DressID) return false;
      if (RideID != other.RideID) return false;
      if (Speed != other.Speed) return false;
      if(!propertyID_.Equals(other.propertyID_)) return false;
      if(!propertyValue_.Equals(other.propertyValue_)) return false;
      if (SectName != other.SectName) return false;
      if (TitleID != other.TitleID) return false;
      if (Honor != other.Honor) return false;
      if (Pet != other.Pet) return false;
      if (JobGrade != other.JobGrade) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only scalars that differ from their defaults, so two default
      // messages hash alike, in line with Equals; the list hashes are mixed in unconditionally.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Chest != 0) hash ^= Chest.GetHashCode();
      if (DressID != 0) hash ^= DressID.GetHashCode();
      if (RideID != 0) hash ^= RideID.GetHashCode();
      if (Speed != 0F) hash ^= Speed.GetHashCode();
      hash ^= propertyID_.GetHashCode();
      hash ^= propertyValue_.GetHashCode();
      if (SectName.Length != 0) hash ^= SectName.GetHashCode();
      if (TitleID != 0) hash ^= TitleID.GetHashCode();
      if (Honor != 0) hash ^= Honor.GetHashCode();
      if (Pet != 0) hash ^= Pet.GetHashCode();
      if (JobGrade != 0) hash ^= JobGrade.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics, separate from the binary form that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and any scalar at its default (0, 0F
      // or empty string) is skipped, so the reader keeps its own default; tag 8 is field 1 with
      // wire type 0, a varint.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Chest != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Chest);
      }
      if (DressID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DressID);
      }
      if (RideID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RideID);
      }
      if (Speed != 0F) {
        // Tag 45 is field 5 with wire type 5, a fixed 4-byte float, unlike the varint integers
        // around it.
        output.WriteRawTag(45);
        output.WriteFloat(Speed);
      }
      // The lists are written between Speed and SectName so the output stays in field-number
      // order; each codec supplies its own tag.
      propertyID_.WriteTo(output, _repeated_propertyID_codec);
      propertyValue_.WriteTo(output, _repeated_propertyValue_codec);
      if (SectName.Length != 0) {
        // Tag 66 is field 8 with wire type 2: a length prefix followed by the UTF-8 bytes of the
        // name.
        output.WriteRawTag(66);
        output.WriteString(SectName);
      }
      if (TitleID != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TitleID);
      }
      if (Honor != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Honor);
      }
      if (Pet != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Pet);
      }
      if (JobGrade != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(JobGrade);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition for condition: each present scalar adds one tag byte plus its
      // encoded length, so RoleID 300, a 2-byte varint, adds 3, and a negative Int32 is
      // sign-extended to 10 bytes and adds 11.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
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
        // A float always takes 4 bytes after its 1-byte tag, whatever its value.
        size += 1 + 4;
      }
      size += propertyID_.CalculateSize(_repeated_propertyID_codec);
      size += propertyValue_.CalculateSize(_repeated_propertyValue_codec);
      if (SectName.Length != 0) {
        // ComputeStringSize includes the length prefix, so a name of 8 UTF-8 bytes adds 1 + 1 + 8
        // = 10.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
      }
      if (TitleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TitleID);
      }
      if (Honor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Honor);
      }
      if (Pet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pet);
      }
      if (JobGrade != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobGrade);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_PropertySync other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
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
      propertyID_.Add(other.propertyID_);
      propertyValue_.Add(other.propertyValue_);
      if (other.SectName.Length != 0) {
        SectName = other.SectName;
      }
      if (other.TitleID != 0) {
        TitleID = other.TitleID;
      }
      if (other.Honor != 0) {
        Honor = other.Honor;
      }
      if (other.Pet != 0) {
        Pet = other.Pet;
      }
      if (other.JobGrade != 0) {
        JobGrade = other.JobGrade;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. Each case number is the field number
      // shifted left three bits plus the wire type, for example 24 = 3 << 3 | 0 for DressID. A
      // scalar that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are consumed and dropped, so the next ReadTag starts
            // at a field boundary and such fields are not kept.
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            Chest = input.ReadInt32();
            break;
          }
          case 24: {
            DressID = input.ReadInt32();
            break;
          }
          case 32: {
            RideID = input.ReadInt32();
            break;
          }
          case 45: {
            Speed = input.ReadFloat();
            break;
          }
          // Accepts both encodings of field 6: 50 is a packed block and 48 is one unpacked varint,
          // so either form from a sender is read, and entries are appended to what the list
          // already holds.
          case 50:
          case 48: {
            propertyID_.AddEntriesFrom(input, _repeated_propertyID_codec);
            break;
          }
          // 58 is a packed float block and 61 is a single float with wire type 5; both append to
          // propertyValue_.
          case 58:
          case 61: {
            propertyValue_.AddEntriesFrom(input, _repeated_propertyValue_codec);
            break;
          }
          case 66: {
            SectName = input.ReadString();
            break;
          }
          case 72: {
            TitleID = input.ReadInt32();
            break;
          }
          case 80: {
            Honor = input.ReadInt32();
            break;
          }
          case 88: {
            Pet = input.ReadInt32();
            break;
          }
          case 96: {
            JobGrade = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries six scalar fields and no lists, so copying, merging and hashing never involve nested
  /// collections.
  /// </summary>
  public sealed class Movement : pb::IMessage<Movement> {
    private static readonly pb::MessageParser<Movement> _parser = new pb::MessageParser<Movement>(() => new Movement());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Movement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Movement(Movement other) : this() {
      // All fields are value types, so a plain field-by-field copy gives an independent instance.
      roleID_ = other.roleID_;
      px_ = other.px_;
      py_ = other.py_;
      pz_ = other.pz_;
      moving_ = other.moving_;
      isTeleport_ = other.isTeleport_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Movement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 must match this message's place in the reflection message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Movement Clone() {
      return new Movement(this);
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

    /// <summary>Field number for the "px" field.</summary>
    public const int PxFieldNumber = 2;
    private int px_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Px {
      get { return px_; }
      set {
        px_ = value;
      }
    }

    /// <summary>Field number for the "py" field.</summary>
    public const int PyFieldNumber = 3;
    private int py_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Py {
      get { return py_; }
      set {
        py_ = value;
      }
    }

    /// <summary>Field number for the "pz" field.</summary>
    public const int PzFieldNumber = 4;
    private int pz_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pz {
      get { return pz_; }
      set {
        pz_ = value;
      }
    }

    /// <summary>Field number for the "Moving" field.</summary>
    public const int MovingFieldNumber = 5;
    private bool moving_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Moving {
      get { return moving_; }
      set {
        moving_ = value;
      }
    }

    /// <summary>Field number for the "IsTeleport" field.</summary>
    public const int IsTeleportFieldNumber = 6;
    private bool isTeleport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTeleport {
      get { return isTeleport_; }
      set {
        isTeleport_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Movement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Movement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (Px != other.Px) return false;
      if (Py != other.Py) return false;
      if (Pz != other.Pz) return false;
      if (Moving != other.Moving) return false;
      if (IsTeleport != other.IsTeleport) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Px != 0) hash ^= Px.GetHashCode();
      if (Py != 0) hash ^= Py.GetHashCode();
      if (Pz != 0) hash ^= Pz.GetHashCode();
      if (Moving != false) hash ^= Moving.GetHashCode();
      if (IsTeleport != false) hash ^= IsTeleport.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A coordinate equal to 0 is not written, so a role at 0 on an axis costs no bytes for that
      // axis, and the reader restores 0 as the default.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Px != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Px);
      }
      if (Py != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Py);
      }
      if (Pz != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Pz);
      }
      if (Moving != false) {
        // Tag 40 is field 5 with wire type 0; a bool is written as a one-byte varint, and only
        // when it is true.
        output.WriteRawTag(40);
        output.WriteBool(Moving);
      }
      if (IsTeleport != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsTeleport);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each true flag adds 1 + 1 bytes. For RoleID 5, Px 100, Py 200 and Moving true the total is
      // 2 + 2 + 3 + 2 = 9, because 200 needs two varint bytes and 100 only one.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Px != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Px);
      }
      if (Py != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Py);
      }
      if (Pz != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pz);
      }
      if (Moving != false) {
        size += 1 + 1;
      }
      if (IsTeleport != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Movement other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Px != 0) {
        Px = other.Px;
      }
      if (other.Py != 0) {
        Py = other.Py;
      }
      if (other.Pz != 0) {
        Pz = other.Pz;
      }
      if (other.Moving != false) {
        Moving = other.Moving;
      }
      if (other.IsTeleport != false) {
        IsTeleport = other.IsTeleport;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 8 to 48 are fields 1 to 6, all with wire type 0; any other tag goes to the default
      // branch and is skipped.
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
            Px = input.ReadInt32();
            break;
          }
          case 24: {
            Py = input.ReadInt32();
            break;
          }
          case 32: {
            Pz = input.ReadInt32();
            break;
          }
          case 40: {
            Moving = input.ReadBool();
            break;
          }
          case 48: {
            IsTeleport = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a role id and three coordinate lists, unlike Movement's single point; nothing here
  /// checks that px, py and pz have equal lengths, so any pairing by index is left to the code that
  /// fills them.
  /// </summary>
  public sealed class MovementNav : pb::IMessage<MovementNav> {
    private static readonly pb::MessageParser<MovementNav> _parser = new pb::MessageParser<MovementNav>(() => new MovementNav());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MovementNav() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MovementNav(MovementNav other) : this() {
      roleID_ = other.roleID_;
      // Each list is cloned so the copy can be extended or cleared without touching the source.
      px_ = other.px_.Clone();
      py_ = other.py_.Clone();
      pz_ = other.pz_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MovementNav> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 must match this message's position in the reflection message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MovementNav Clone() {
      return new MovementNav(this);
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

    /// <summary>Field number for the "px" field.</summary>
    public const int PxFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so x values go out as one packed block; [1, 2, 300]
    /// costs 1 tag byte, 1 length byte and 1 + 1 + 2 data bytes, 6 in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_px_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> px_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Px {
      get { return px_; }
    }

    /// <summary>Field number for the "py" field.</summary>
    public const int PyFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, packed like px.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_py_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> py_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Py {
      get { return py_; }
    }

    /// <summary>Field number for the "pz" field.</summary>
    public const int PzFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, packed like px.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pz_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> pz_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Pz {
      get { return pz_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MovementNav);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MovementNav other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if(!px_.Equals(other.px_)) return false;
      if(!py_.Equals(other.py_)) return false;
      if(!pz_.Equals(other.pz_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // The lists are hashed even when empty, so instances with the same role id and the same list
      // contents hash alike.
      hash ^= px_.GetHashCode();
      hash ^= py_.GetHashCode();
      hash ^= pz_.GetHashCode();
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
      // An empty list writes nothing; non-empty lists follow RoleID in x, y, z order.
      px_.WriteTo(output, _repeated_px_codec);
      py_.WriteTo(output, _repeated_py_codec);
      pz_.WriteTo(output, _repeated_pz_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      size += px_.CalculateSize(_repeated_px_codec);
      size += py_.CalculateSize(_repeated_py_codec);
      size += pz_.CalculateSize(_repeated_pz_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MovementNav other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Values from other are appended after the existing ones, keeping their order within each
      // list.
      px_.Add(other.px_);
      py_.Add(other.py_);
      pz_.Add(other.pz_);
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
          // 18 is the packed form and 16 a single unpacked varint for field 2; both append, so one
          // list can be built from several chunks in the input.
          case 18:
          case 16: {
            px_.AddEntriesFrom(input, _repeated_px_codec);
            break;
          }
          case 26:
          case 24: {
            py_.AddEntriesFrom(input, _repeated_py_codec);
            break;
          }
          case 34:
          case 32: {
            pz_.AddEntriesFrom(input, _repeated_pz_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}
