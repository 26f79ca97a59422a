/*
 * Defines four message types that each implement IMessage in the same way, carrying a string, int
 * values, bool flags and int lists. Parsing goes through the static Parser, whose factory makes an
 * empty instance that MergeFrom(CodedInputStream) then fills tag by tag. Serializing goes through
 * CalculateSize and WriteTo, which test the same skip-if-default conditions so the reported size
 * matches the bytes written. Fields left at 0, false or the empty string are never written, never
 * copied by MergeFrom(message) and never folded into the hash, while the two int lists in
 * Req_CS_SynchroGuideId are appended on merge. Each type's Descriptor reads its own entry of
 * DataSynchroMessageReflection.Descriptor.MessageTypes, at indexes 1 to 4, and the only static
 * state is the readonly parsers and field codecs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_AW_InnerDataSynchroMessage : pb::IMessage<Res_AW_InnerDataSynchroMessage> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda builds a fresh empty message for
    /// every parse, which the parser then fills through MergeFrom(CodedInputStream), so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Res_AW_InnerDataSynchroMessage> _parser = new pb::MessageParser<Res_AW_InnerDataSynchroMessage>(() => new Res_AW_InnerDataSynchroMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AW_InnerDataSynchroMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position, as entry 1 of the message list. The index has to
      // match this type's place in that list, or reflection and JSON formatting would describe
      // another message's fields.
      get { return global::ProtoMessage.DataSynchroMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface property forwards to the static one, so code holding only an IMessage sees
      // the same descriptor as code naming the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_InnerDataSynchroMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_InnerDataSynchroMessage(Res_AW_InnerDataSynchroMessage other) : this() {
      // Plain assignment is enough for an independent copy, because every field is either a value
      // type or an immutable string.
      name_ = other.name_;
      level_ = other.level_;
      camp_ = other.camp_;
      gameID_ = other.gameID_;
      mapID_ = other.mapID_;
      honor_ = other.honor_;
      title_ = other.title_;
      vipLevel_ = other.vipLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_InnerDataSynchroMessage Clone() {
      // Clone relies on the copy constructor, so a new field has to be added there as well, or
      // clones would silently drop it.
      return new Res_AW_InnerDataSynchroMessage(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Name.Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet a null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule those
        // Length checks depend on. An empty string is accepted and means the field is not sent at
        // all.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// Zero is the default for this and every other int field here. A field holding 0 is not
    /// written, so a receiver cannot tell 0 apart from a field that was never set.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 3;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "gameID" field.</summary>
    public const int GameIDFieldNumber = 4;
    private int gameID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameID {
      get { return gameID_; }
      set {
        gameID_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 5;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "honor" field.</summary>
    public const int HonorFieldNumber = 6;
    private int honor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Honor {
      get { return honor_; }
      set {
        honor_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 7;
    private int title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 8;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload answers with
      // false.
      return Equals(other as Res_AW_InnerDataSynchroMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AW_InnerDataSynchroMessage other) {
      // The null test has to come first, because the field comparisons below would dereference
      // other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns early, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here compares contents, not references. Fields are checked in
      // field-number order, and the first difference returns false.
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Camp != other.Camp) return false;
      if (GameID != other.GameID) return false;
      if (MapID != other.MapID) return false;
      if (Honor != other.Honor) return false;
      if (Title != other.Title) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the fields that differ from their default. Messages
      // that Equals calls equal therefore hash equal, and an all-default message hashes to 1.
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (GameID != 0) hash ^= GameID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (Honor != 0) hash ^= Honor.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; it is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default, so an all-default
      // message serializes to zero bytes.
      if (Name.Length != 0) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2, length-delimited: the
        // string's byte length follows as a varint, then its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Level != 0) {
        // Tag 16 is field 2 << 3 with wire type 0, a varint. Tags 24 through 64 follow the same
        // rule for fields 3 through 8.
        output.WriteRawTag(16);
        // Int32 values go out as varints; a negative value is sign-extended and always takes 10
        // bytes.
        output.WriteInt32(Level);
      }
      if (Camp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Camp);
      }
      if (GameID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GameID);
      }
      if (MapID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MapID);
      }
      if (Honor != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Honor);
      }
      if (Title != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Title);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(VipLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the conditions WriteTo tests. A field counted here but not written, or
      // the reverse, would make the size disagree with the bytes produced.
      int size = 0;
      if (Name.Length != 0) {
        // The leading 1 is the tag byte; every field number in this type is at most 15, so each
        // tag fits in one byte. Example: Name "abc" adds 1 + (1 length byte + 3 bytes) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        // Example: Level 300 is a two-byte varint and adds 1 + 2 = 3; Level -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (GameID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (Honor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Honor);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Title);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AW_InnerDataSynchroMessage other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to empty or 0. For
      // example, Level 5 merged with other.Level 0 stays 5, while other.Level 9 replaces it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.GameID != 0) {
        GameID = other.GameID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.Honor != 0) {
        Honor = other.Honor;
      }
      if (other.Title != 0) {
        Title = other.Title;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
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
            // Any tag without a case is read past and dropped, including a known field number sent
            // with another wire type, so fields this type does not know do not stop the parse.
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            Camp = input.ReadInt32();
            break;
          }
          case 32: {
            GameID = input.ReadInt32();
            break;
          }
          case 40: {
            MapID = input.ReadInt32();
            break;
          }
          case 48: {
            Honor = input.ReadInt32();
            break;
          }
          case 56: {
            Title = input.ReadInt32();
            break;
          }
          case 64: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_BrcDataMessage : pb::IMessage<Req_AW_BrcDataMessage> {
    /// <summary>
    /// Same parser pattern as above: each parse gets its own new instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_BrcDataMessage> _parser = new pb::MessageParser<Req_AW_BrcDataMessage>(() => new Req_AW_BrcDataMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_BrcDataMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the same descriptor list; it must stay aligned with this type's position there.
      get { return global::ProtoMessage.DataSynchroMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_BrcDataMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_BrcDataMessage(Req_AW_BrcDataMessage other) : this() {
      // All six fields are value types, so copying them makes a fully independent message.
      gameID_ = other.gameID_;
      syncFightValue_ = other.syncFightValue_;
      syncLevel_ = other.syncLevel_;
      syncHorseLevel_ = other.syncHorseLevel_;
      syncPetLevel_ = other.syncPetLevel_;
      syncWorldLevel_ = other.syncWorldLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_BrcDataMessage Clone() {
      return new Req_AW_BrcDataMessage(this);
    }

    /// <summary>Field number for the "gameID" field.</summary>
    public const int GameIDFieldNumber = 1;
    /// <summary>
    /// Field 1 is the only int in this message; the rest are bool flags whose default is false.
    /// </summary>
    private int gameID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameID {
      get { return gameID_; }
      set {
        gameID_ = value;
      }
    }

    /// <summary>Field number for the "syncFightValue" field.</summary>
    public const int SyncFightValueFieldNumber = 2;
    /// <summary>
    /// A false flag is never written, so false and "not sent" look the same to the receiver.
    /// </summary>
    private bool syncFightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SyncFightValue {
      get { return syncFightValue_; }
      set {
        syncFightValue_ = value;
      }
    }

    /// <summary>Field number for the "syncLevel" field.</summary>
    public const int SyncLevelFieldNumber = 3;
    private bool syncLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SyncLevel {
      get { return syncLevel_; }
      set {
        syncLevel_ = value;
      }
    }

    /// <summary>Field number for the "syncHorseLevel" field.</summary>
    public const int SyncHorseLevelFieldNumber = 4;
    private bool syncHorseLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SyncHorseLevel {
      get { return syncHorseLevel_; }
      set {
        syncHorseLevel_ = value;
      }
    }

    /// <summary>Field number for the "syncPetLevel" field.</summary>
    public const int SyncPetLevelFieldNumber = 5;
    private bool syncPetLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SyncPetLevel {
      get { return syncPetLevel_; }
      set {
        syncPetLevel_ = value;
      }
    }

    /// <summary>Field number for the "syncWorldLevel" field.</summary>
    public const int SyncWorldLevelFieldNumber = 7;
    /// <summary>
    /// Carries field number 7, so its wire tag is 7 &lt;&lt; 3 = 56. A tag 48 on input has no case
    /// below and is skipped like any unknown field.
    /// </summary>
    private bool syncWorldLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SyncWorldLevel {
      get { return syncWorldLevel_; }
      set {
        syncWorldLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_BrcDataMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_BrcDataMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameID != other.GameID) return false;
      if (SyncFightValue != other.SyncFightValue) return false;
      if (SyncLevel != other.SyncLevel) return false;
      if (SyncHorseLevel != other.SyncHorseLevel) return false;
      if (SyncPetLevel != other.SyncPetLevel) return false;
      if (SyncWorldLevel != other.SyncWorldLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GameID != 0) hash ^= GameID.GetHashCode();
      // Only true flags change the hash, which keeps it consistent with the write path, where
      // false flags are left out.
      if (SyncFightValue != false) hash ^= SyncFightValue.GetHashCode();
      if (SyncLevel != false) hash ^= SyncLevel.GetHashCode();
      if (SyncHorseLevel != false) hash ^= SyncHorseLevel.GetHashCode();
      if (SyncPetLevel != false) hash ^= SyncPetLevel.GetHashCode();
      if (SyncWorldLevel != false) hash ^= SyncWorldLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameID != 0) {
        // Tag 8 is field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(GameID);
      }
      // A true flag is written as a single varint byte of value 1 after its tag.
      if (SyncFightValue != false) {
        output.WriteRawTag(16);
        output.WriteBool(SyncFightValue);
      }
      if (SyncLevel != false) {
        output.WriteRawTag(24);
        output.WriteBool(SyncLevel);
      }
      if (SyncHorseLevel != false) {
        output.WriteRawTag(32);
        output.WriteBool(SyncHorseLevel);
      }
      if (SyncPetLevel != false) {
        output.WriteRawTag(40);
        output.WriteBool(SyncPetLevel);
      }
      if (SyncWorldLevel != false) {
        // Tag 56 belongs to field 7; it has to match the case 56 in MergeFrom(CodedInputStream)
        // and the field number constant.
        output.WriteRawTag(56);
        output.WriteBool(SyncWorldLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GameID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
      }
      if (SyncFightValue != false) {
        // A true bool always costs one tag byte plus one value byte, so nothing is computed.
        // Example: GameID 7 with SyncLevel and SyncPetLevel true gives (1 + 1) + 2 + 2 = 6 bytes.
        size += 1 + 1;
      }
      if (SyncLevel != false) {
        size += 1 + 1;
      }
      if (SyncHorseLevel != false) {
        size += 1 + 1;
      }
      if (SyncPetLevel != false) {
        size += 1 + 1;
      }
      if (SyncWorldLevel != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_BrcDataMessage other) {
      if (other == null) {
        return;
      }
      if (other.GameID != 0) {
        GameID = other.GameID;
      }
      // Only true flags are copied, so merging can set a flag but never clear it; a flag already
      // true here stays true.
      if (other.SyncFightValue != false) {
        SyncFightValue = other.SyncFightValue;
      }
      if (other.SyncLevel != false) {
        SyncLevel = other.SyncLevel;
      }
      if (other.SyncHorseLevel != false) {
        SyncHorseLevel = other.SyncHorseLevel;
      }
      if (other.SyncPetLevel != false) {
        SyncPetLevel = other.SyncPetLevel;
      }
      if (other.SyncWorldLevel != false) {
        SyncWorldLevel = other.SyncWorldLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of the input; a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GameID = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadBool gives true for any nonzero varint, not only 1.
            SyncFightValue = input.ReadBool();
            break;
          }
          case 24: {
            SyncLevel = input.ReadBool();
            break;
          }
          case 32: {
            SyncHorseLevel = input.ReadBool();
            break;
          }
          case 40: {
            SyncPetLevel = input.ReadBool();
            break;
          }
          // Tag 56 maps to field 7, matching the tag WriteTo emits for SyncWorldLevel.
          case 56: {
            SyncWorldLevel = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WA_BrcDataMessage : pb::IMessage<Res_WA_BrcDataMessage> {
    private static readonly pb::MessageParser<Res_WA_BrcDataMessage> _parser = new pb::MessageParser<Res_WA_BrcDataMessage>(() => new Res_WA_BrcDataMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WA_BrcDataMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the descriptor list, used for reflection and JSON output of this type.
      get { return global::ProtoMessage.DataSynchroMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_BrcDataMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_BrcDataMessage(Res_WA_BrcDataMessage other) : this() {
      // Four int fields, all value types, so assignment gives an independent copy.
      worldLevel_ = other.worldLevel_;
      miniFightValue_ = other.miniFightValue_;
      miniLevel_ = other.miniLevel_;
      miniPetLevel_ = other.miniPetLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_BrcDataMessage Clone() {
      return new Res_WA_BrcDataMessage(this);
    }

    /// <summary>Field number for the "worldLevel" field.</summary>
    public const int WorldLevelFieldNumber = 1;
    /// <summary>
    /// Each of the four ints defaults to 0 and is omitted from the wire while it is 0.
    /// </summary>
    private int worldLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorldLevel {
      get { return worldLevel_; }
      set {
        worldLevel_ = value;
      }
    }

    /// <summary>Field number for the "miniFightValue" field.</summary>
    public const int MiniFightValueFieldNumber = 2;
    private int miniFightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MiniFightValue {
      get { return miniFightValue_; }
      set {
        miniFightValue_ = value;
      }
    }

    /// <summary>Field number for the "miniLevel" field.</summary>
    public const int MiniLevelFieldNumber = 3;
    private int miniLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MiniLevel {
      get { return miniLevel_; }
      set {
        miniLevel_ = value;
      }
    }

    /// <summary>Field number for the "miniPetLevel" field.</summary>
    public const int MiniPetLevelFieldNumber = 4;
    private int miniPetLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MiniPetLevel {
      get { return miniPetLevel_; }
      set {
        miniPetLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WA_BrcDataMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WA_BrcDataMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares in field-number order and stops at the first difference.
      if (WorldLevel != other.WorldLevel) return false;
      if (MiniFightValue != other.MiniFightValue) return false;
      if (MiniLevel != other.MiniLevel) return false;
      if (MiniPetLevel != other.MiniPetLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and skips zero fields, so an all-zero message hashes to 1.
      int hash = 1;
      if (WorldLevel != 0) hash ^= WorldLevel.GetHashCode();
      if (MiniFightValue != 0) hash ^= MiniFightValue.GetHashCode();
      if (MiniLevel != 0) hash ^= MiniLevel.GetHashCode();
      if (MiniPetLevel != 0) hash ^= MiniPetLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4, each with wire type 0 (varint).
      if (WorldLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WorldLevel);
      }
      if (MiniFightValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MiniFightValue);
      }
      if (MiniLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MiniLevel);
      }
      if (MiniPetLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MiniPetLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WorldLevel != 0) {
        // Example: WorldLevel 50 is a one-byte varint and adds 2; MiniFightValue 20000 needs three
        // varint bytes and adds 4.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorldLevel);
      }
      if (MiniFightValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiniFightValue);
      }
      if (MiniLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiniLevel);
      }
      if (MiniPetLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiniPetLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WA_BrcDataMessage other) {
      if (other == null) {
        return;
      }
      // Zero in the source never overwrites a value here, so merging only adds or replaces
      // non-zero values.
      if (other.WorldLevel != 0) {
        WorldLevel = other.WorldLevel;
      }
      if (other.MiniFightValue != 0) {
        MiniFightValue = other.MiniFightValue;
      }
      if (other.MiniLevel != 0) {
        MiniLevel = other.MiniLevel;
      }
      if (other.MiniPetLevel != 0) {
        MiniPetLevel = other.MiniPetLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports the end of the input with 0; unknown tags go to the default
      // branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WorldLevel = input.ReadInt32();
            break;
          }
          case 16: {
            MiniFightValue = input.ReadInt32();
            break;
          }
          case 24: {
            MiniLevel = input.ReadInt32();
            break;
          }
          case 32: {
            MiniPetLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_SynchroGuideId : pb::IMessage<Req_CS_SynchroGuideId> {
    private static readonly pb::MessageParser<Req_CS_SynchroGuideId> _parser = new pb::MessageParser<Req_CS_SynchroGuideId>(() => new Req_CS_SynchroGuideId());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SynchroGuideId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the descriptor list, the last of the four types defined here.
      get { return global::ProtoMessage.DataSynchroMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroGuideId() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroGuideId(Req_CS_SynchroGuideId other) : this() {
      id_ = other.id_;
      // Both lists are cloned rather than shared, so adding to the copy's lists leaves the
      // source's lists untouched.
      unlockId_ = other.unlockId_.Clone();
      unlockId2_ = other.unlockId2_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SynchroGuideId Clone() {
      return new Req_CS_SynchroGuideId(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The only scalar in this type; 0 means not sent.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "unlockId" field.</summary>
    public const int UnlockIdFieldNumber = 2;
    /// <summary>
    /// Codec tag 18 is field 2 with wire type 2, which selects packed output: one tag, a byte
    /// length, then the values as back-to-back varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockId_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and created inline, so the list is never null. It has no setter, so callers change
    /// its contents rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> unlockId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockId {
      get { return unlockId_; }
    }

    /// <summary>Field number for the "unlockId2" field.</summary>
    public const int UnlockId2FieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_unlockId2_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> unlockId2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockId2 {
      get { return unlockId2_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SynchroGuideId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SynchroGuideId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // RepeatedField equality compares the count and then each element in order, so [1, 2] and
      // [2, 1] are not equal.
      if(!unlockId_.Equals(other.unlockId_)) return false;
      if(!unlockId2_.Equals(other.unlockId2_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // Both lists are folded in even when empty, and their hash depends on their contents, so
      // equal lists give equal hashes.
      hash ^= unlockId_.GetHashCode();
      hash ^= unlockId2_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // An empty list writes nothing. Example: UnlockId [1, 300] writes tag 18, length 3, then
      // byte 1 and the two bytes of 300, five bytes in all.
      unlockId_.WriteTo(output, _repeated_unlockId_codec);
      unlockId2_.WriteTo(output, _repeated_unlockId2_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Must mirror the packed layout WriteTo uses; for [1, 300] this adds 1 tag + 1 length + 3
      // data = 5.
      size += unlockId_.CalculateSize(_repeated_unlockId_codec);
      size += unlockId2_.CalculateSize(_repeated_unlockId2_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SynchroGuideId other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Lists are appended, not replaced, so duplicates are kept: [1] merged with [2, 3] gives [1,
      // 2, 3].
      unlockId_.Add(other.unlockId_);
      unlockId2_.Add(other.unlockId2_);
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
            Id = input.ReadInt32();
            break;
          }
          // Both wire forms are accepted for field 2. Tag 18 is a packed run, read until its
          // length is used up, and tag 16 is a single unpacked varint; AddEntriesFrom appends in
          // either case, so several runs join up.
          case 18:
          case 16: {
            unlockId_.AddEntriesFrom(input, _repeated_unlockId_codec);
            break;
          }
          // The same pair for field 3: 26 is the packed run and 24 is one plain varint, both
          // appended to UnlockId2.
          case 26:
          case 24: {
            unlockId2_.AddEntriesFrom(input, _repeated_unlockId2_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
