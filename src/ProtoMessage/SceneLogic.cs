/*
 * Defines four protocol buffer message classes for scene traffic: an enter-map request, a robot
 * enter-map request that carries a position, the enter-map response with a list of ActorInfo
 * records, and a line-change request. Each class keeps its fields in private backing variables.
 * WriteTo emits fields in field-number order and skips any field still at its default value.
 * MergeFrom(CodedInputStream) reads them back by switching on the raw wire tag. CalculateSize has
 * to match WriteTo byte for byte. Each Descriptor getter picks its message by a fixed index into
 * SceneLogicMessageReflection's message list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  /// Request holding a role, a target map, a starting-game flag and a line number; all four are
  /// scalars, so copying and cloning never share state.
  /// </summary>
  public sealed class Req_CS_EnterMap : pb::IMessage<Req_CS_EnterMap> {
    /// <summary>
    /// One shared parser; its factory builds a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_EnterMap> _parser = new pb::MessageParser<Req_CS_EnterMap>(() => new Req_CS_EnterMap());

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Backing field for RoleID; zero means absent on the wire.
    /// </summary>
    private long roleID_;

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    private int mapID_;

    /// <summary>Field number for the "isStartingGame" field.</summary>
    public const int IsStartingGameFieldNumber = 3;
    private bool isStartingGame_;

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 4;
    private long lineID_;

    /// <summary>
    /// Leaves every field at 0 or false, the same state that WriteTo treats as all fields absent,
    /// so a new instance serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterMap() {
    }

    /// <summary>
    /// Copies the four value-type fields one by one; Clone relies on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterMap(Req_CS_EnterMap other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      isStartingGame_ = other.isStartingGame_;
      lineID_ = other.lineID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_EnterMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the reflection descriptor; if that list is
      // reordered, the index must change with it.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterMap Clone() {
      return new Req_CS_EnterMap(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStartingGame {
      get { return isStartingGame_; }
      set {
        isStartingGame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed Equals turns that null into
      // false.
      return Equals(other as Req_CS_EnterMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_EnterMap other) {
      // A null argument is never equal; the reference check that follows is a shortcut before
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (IsStartingGame != other.IsStartingGame) return false;
      if (LineID != other.LineID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1. With RoleID = 7 and LineID = 7, the two equal long hashes cancel and the
      // result is also 1; equal hashes do not imply equal messages.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (IsStartingGame != false) hash ^= IsStartingGame.GetHashCode();
      if (LineID != 0L) hash ^= LineID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, for logs rather
      // than for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 style: a zero field is not written at all, and the reader leaves it at its default,
      // so zero and absent cannot be told apart.
      if (RoleID != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint); every field number here is below 16, so
        // each tag fits in one byte.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (IsStartingGame != false) {
        // Tag 24 is (field 3 << 3) | varint, and the bool travels as a single varint byte.
        output.WriteRawTag(24);
        output.WriteBool(IsStartingGame);
      }
      if (LineID != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(LineID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length. For example, RoleID = 300
      // encodes as two varint bytes, giving 3, and MapID = 1 adds 2, for a total of 5. A negative
      // int32 is sign-extended to a 10-byte varint.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (IsStartingGame != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (LineID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_EnterMap other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so a merge can never reset a field back
      // to 0 or false.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.IsStartingGame != false) {
        IsStartingGame = other.IsStartingGame;
      }
      if (other.LineID != 0L) {
        LineID = other.LineID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mismatched tags are skipped rather than rejected, so extra fields from a
            // newer sender are dropped silently.
            input.SkipLastField();
            break;
          case 8: {
            // If the same field appears twice in the input, the later value wins.
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            IsStartingGame = input.ReadBool();
            break;
          }
          case 32: {
            LineID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Like Req_CS_EnterMap, but with no line field; instead it carries a three-float position in
  /// fields 4 to 6.
  /// </summary>
  public sealed class Req_CS_RobotEnterMap : pb::IMessage<Req_CS_RobotEnterMap> {
    private static readonly pb::MessageParser<Req_CS_RobotEnterMap> _parser = new pb::MessageParser<Req_CS_RobotEnterMap>(() => new Req_CS_RobotEnterMap());

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    private int mapID_;

    /// <summary>Field number for the "isStartingGame" field.</summary>
    public const int IsStartingGameFieldNumber = 3;
    private bool isStartingGame_;

    /// <summary>Field number for the "px" field.</summary>
    public const int PxFieldNumber = 4;
    /// <summary>
    /// The position floats are sent as fixed 4-byte values, not as varints.
    /// </summary>
    private float px_;

    /// <summary>Field number for the "py" field.</summary>
    public const int PyFieldNumber = 5;
    private float py_;

    /// <summary>Field number for the "pz" field.</summary>
    public const int PzFieldNumber = 6;
    private float pz_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RobotEnterMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RobotEnterMap(Req_CS_RobotEnterMap other) : this() {
      // All six fields are value types, so the copy is independent of the source.
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      isStartingGame_ = other.isStartingGame_;
      px_ = other.px_;
      py_ = other.py_;
      pz_ = other.pz_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RobotEnterMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RobotEnterMap Clone() {
      return new Req_CS_RobotEnterMap(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStartingGame {
      get { return isStartingGame_; }
      set {
        isStartingGame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Px {
      get { return px_; }
      set {
        px_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Py {
      get { return py_; }
      set {
        py_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Pz {
      get { return pz_; }
      set {
        pz_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RobotEnterMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RobotEnterMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (IsStartingGame != other.IsStartingGame) return false;
      // Floats are compared with !=, which treats 0F and -0F as equal.
      if (Px != other.Px) return false;
      if (Py != other.Py) return false;
      if (Pz != other.Pz) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (IsStartingGame != false) hash ^= IsStartingGame.GetHashCode();
      // A float is hashed only when it is non-zero, matching the same presence test that WriteTo
      // uses.
      if (Px != 0F) hash ^= Px.GetHashCode();
      if (Py != 0F) hash ^= Py.GetHashCode();
      if (Pz != 0F) hash ^= Pz.GetHashCode();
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
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (IsStartingGame != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsStartingGame);
      }
      if (Px != 0F) {
        // Tag 37 is (field 4 << 3) | wire type 5 (32-bit fixed); 45 and 53 follow the same pattern
        // for fields 5 and 6.
        output.WriteRawTag(37);
        output.WriteFloat(Px);
      }
      if (Py != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Py);
      }
      if (Pz != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Pz);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (IsStartingGame != false) {
        size += 1 + 1;
      }
      if (Px != 0F) {
        // A float always costs one tag byte plus four data bytes, whatever its value. With all
        // three coordinates set, they add 15 bytes.
        size += 1 + 4;
      }
      if (Py != 0F) {
        size += 1 + 4;
      }
      if (Pz != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_RobotEnterMap other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.IsStartingGame != false) {
        IsStartingGame = other.IsStartingGame;
      }
      // A position of exactly 0F is never copied over, so merging cannot move a coordinate back to
      // the origin.
      if (other.Px != 0F) {
        Px = other.Px;
      }
      if (other.Py != 0F) {
        Py = other.Py;
      }
      if (other.Pz != 0F) {
        Pz = other.Pz;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as the other messages; each case label must equal the tag written in
      // WriteTo.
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
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            IsStartingGame = input.ReadBool();
            break;
          }
          // Only the fixed32 tag is accepted for field 4. A varint tag 32, which Req_CS_EnterMap
          // uses for its LineID, would fall to default here and be skipped.
          case 37: {
            Px = input.ReadFloat();
            break;
          }
          case 45: {
            Py = input.ReadFloat();
            break;
          }
          case 53: {
            Pz = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response listing actor records together with a map, a line and a PK state; it is the only
  /// class here with a repeated field, which changes how copying, merging and hashing behave.
  /// </summary>
  public sealed class Res_CS_EnterMap : pb::IMessage<Res_CS_EnterMap> {
    private static readonly pb::MessageParser<Res_CS_EnterMap> _parser = new pb::MessageParser<Res_CS_EnterMap>(() => new Res_CS_EnterMap());

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated field: tag 10 is (field 1 &lt;&lt; 3) | wire type 2
    /// (length-delimited), and each ActorInfo is parsed with its own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ActorInfo> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ActorInfo.Parser);
    /// <summary>
    /// Readonly and created inline, so the list is never null and is only ever changed in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ActorInfo> roleList_ = new pbc::RepeatedField<global::ProtoMessage.ActorInfo>();

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    private int mapID_;

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 3;
    private long lineID_;

    /// <summary>Field number for the "pkState" field.</summary>
    public const int PkStateFieldNumber = 4;
    private int pkState_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_EnterMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_EnterMap(Res_CS_EnterMap other) : this() {
      // Clones the list instead of sharing it, so adding to or removing from the copy's list
      // leaves the source untouched.
      roleList_ = other.roleList_.Clone();
      mapID_ = other.mapID_;
      lineID_ = other.lineID_;
      pkState_ = other.pkState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_EnterMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_EnterMap Clone() {
      return new Res_CS_EnterMap(this);
    }

    /// <summary>
    /// There is no setter; callers fill the response by adding to this list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ActorInfo> RoleList {
      get { return roleList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PkState {
      get { return pkState_; }
      set {
        pkState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_EnterMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_EnterMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists compare element by element and in order, so the same actors in a different order
      // make the messages unequal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if (MapID != other.MapID) return false;
      if (LineID != other.LineID) return false;
      if (PkState != other.PkState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at their default.
      hash ^= roleList_.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (LineID != 0L) hash ^= LineID.GetHashCode();
      if (PkState != 0) hash ^= PkState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each actor as tag 10, then a length prefix, then the actor's bytes; an empty list
      // writes nothing.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (LineID != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(LineID);
      }
      if (PkState != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PkState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec accounts for each element's tag, length prefix and body, so this stays in step
      // with the write above.
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (LineID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      if (PkState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PkState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_EnterMap other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a response with 3 actors into one with 2 leaves 5,
      // and duplicates are kept.
      roleList_.Add(other.roleList_);
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.LineID != 0L) {
        LineID = other.LineID;
      }
      if (other.PkState != 0) {
        PkState = other.PkState;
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
            // Each tag-10 record appends one ActorInfo, so the list grows in the order the records
            // arrive.
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 16: {
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            LineID = input.ReadInt64();
            break;
          }
          case 32: {
            // PkState is read as int32. A negative value was written as a 10-byte varint, and it
            // reads back correctly here.
            PkState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request to move a role to another line of a map; it carries the same IDs as Req_CS_EnterMap
  /// but has no starting-game flag.
  /// </summary>
  public sealed class Req_CS_ChangeLine : pb::IMessage<Req_CS_ChangeLine> {
    private static readonly pb::MessageParser<Req_CS_ChangeLine> _parser = new pb::MessageParser<Req_CS_ChangeLine>(() => new Req_CS_ChangeLine());

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    private int mapID_;

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 3;
    private long lineID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeLine() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeLine(Req_CS_ChangeLine other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      // Copies the three scalar fields, which is all Clone needs.
      lineID_ = other.lineID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChangeLine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangeLine Clone() {
      return new Req_CS_ChangeLine(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChangeLine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChangeLine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three fields in declaration order and returns false at the first mismatch.
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (LineID != other.LineID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The same XOR scheme as the other messages, starting from 1, with zero fields skipped.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (LineID != 0L) hash ^= LineID.GetHashCode();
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
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (LineID != 0L) {
        output.WriteRawTag(24);
        // LineID is field 3 here, so its tag is 24, whereas in Req_CS_EnterMap it is field 4 with
        // tag 32. Tags are per message and cannot be copied between classes.
        output.WriteInt64(LineID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (LineID != 0L) {
        // The int64 varint size runs from 1 to 10 bytes; negative values always take 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChangeLine other) {
      if (other == null) {
        return;
      }
      // A zero RoleID in the source leaves this instance's RoleID as it was.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // Like the other fields, LineID is taken from the source only when it is non-zero.
      if (other.LineID != 0L) {
        LineID = other.LineID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag reports the end of the input; every field is optional, so an empty
      // input leaves all fields at zero.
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
            MapID = input.ReadInt32();
            break;
          }
          // Case 24 must stay in step with the tag that WriteTo writes for LineID.
          case 24: {
            LineID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
