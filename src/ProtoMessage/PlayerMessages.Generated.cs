/*
 * Defines six protobuf message classes for viewing a player and changing a head item. Each has a
 * static parser, a descriptor lookup, typed properties over private fields, and matching Equals,
 * GetHashCode, WriteTo, CalculateSize and two MergeFrom overloads. Serialization writes only
 * fields that hold non-default values. Parsing loops over wire tags, routes each tag to a property
 * and skips tags it does not know. Res_SC_ViewPlayerMessage nests a PlayerInfoMessage, and
 * Res_SC_ViewPlayerQuickMessage carries two repeated SimpleCardInfo lists. Every class looks up
 * its descriptor in PlayerMessagesReflection by a fixed index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_SC_ViewPlayerMessage : pb::IMessage<Res_SC_ViewPlayerMessage> {
    /// <summary>
    /// One parser per class, shared by all callers. Its factory makes an empty message, and parsing
    /// then fills that message through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_ViewPlayerMessage> _parser = new pb::MessageParser<Res_SC_ViewPlayerMessage>(() => new Res_SC_ViewPlayerMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ViewPlayerMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this type's position in the message list of the
      // PlayerMessagesReflection descriptor. If the schema's messages were reordered, this would
      // return another type's descriptor.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerMessage(Res_SC_ViewPlayerMessage other) : this() {
      // The nested message is cloned so the copy and the source can change independently. A null
      // PlayerInfo stays null and is not turned into an empty message.
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerMessage Clone() {
      return new Res_SC_ViewPlayerMessage(this);
    }

    /// <summary>Field number for the "playerInfo" field.</summary>
    public const int PlayerInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo and CalculateSize skip it, and Equals treats null
    /// and an empty PlayerInfoMessage as different values.
    /// </summary>
    private global::ProtoMessage.PlayerInfoMessage playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PlayerInfoMessage PlayerInfo {
      get { return playerInfo_; }
      // The setter accepts null, which clears the field. It stores the reference as given, so
      // later changes to the assigned object show through this message.
      set {
        playerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, and the typed overload reports
      // null as unequal.
      return Equals(other as Res_SC_ViewPlayerMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ViewPlayerMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls on either side and otherwise calls PlayerInfoMessage.Equals,
      // which compares field by field.
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, and the nested hash is XORed in only when the field is present, so
      // an empty message hashes to 1. Equal messages get equal hashes because both methods look at
      // the same field.
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering for logs and debugging, not the binary form that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerInfo_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited form. WriteMessage then
        // writes the nested size followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerInfo_ != null) {
        // One tag byte plus the length-prefixed nested message. This total must match what WriteTo
        // writes byte for byte, because serialization sizes its output from it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ViewPlayerMessage other) {
      if (other == null) {
        return;
      }
      // Merges rather than replaces. An existing PlayerInfo is kept, and only the other message's
      // non-default fields are copied into it.
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::ProtoMessage.PlayerInfoMessage();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length limit
      // when this message is nested. Either case ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and their bytes are thrown away, so serializing the message
          // again drops them. This includes field 1 sent with a varint wire type, which arrives as
          // tag 8.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The nested message is created only when absent, so a second occurrence of field 1 on
            // the wire merges into the first instead of replacing it.
            if (playerInfo_ == null) {
              PlayerInfo = new global::ProtoMessage.PlayerInfoMessage();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ViewPlayerQuickMessage : pb::IMessage<Req_CS_ViewPlayerQuickMessage> {
    private static readonly pb::MessageParser<Req_CS_ViewPlayerQuickMessage> _parser = new pb::MessageParser<Req_CS_ViewPlayerQuickMessage>(() => new Req_CS_ViewPlayerQuickMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ViewPlayerQuickMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this type's position in the shared descriptor's message list.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerQuickMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerQuickMessage(Req_CS_ViewPlayerQuickMessage other) : this() {
      // A long is copied by value, so this assignment alone makes the copy independent.
      targetID_ = other.targetID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerQuickMessage Clone() {
      return new Req_CS_ViewPlayerQuickMessage(this);
    }

    /// <summary>Field number for the "targetID" field.</summary>
    public const int TargetIDFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. It is neither written nor hashed, so after a round trip an ID of
    /// 0 cannot be told apart from an omitted field.
    /// </summary>
    private long targetID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetID {
      get { return targetID_; }
      set {
        targetID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ViewPlayerQuickMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ViewPlayerQuickMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetID != other.TargetID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a zero ID keeps the hash of a default message at 1, the same value an empty
      // message computes.
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetID != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. WriteInt64 encodes a negative ID in ten
        // bytes because the value is written as an unsigned 64-bit varint.
        output.WriteRawTag(8);
        output.WriteInt64(TargetID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetID != 0L) {
        // For example, TargetID 300 needs a two-byte varint (it is above 127), so the field costs
        // 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ViewPlayerQuickMessage other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites. Merging a message whose TargetID is 0 leaves the current
      // ID unchanged, so a merge cannot reset the field to 0.
      if (other.TargetID != 0L) {
        TargetID = other.TargetID;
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
            // A later occurrence of field 1 overwrites an earlier one, so the last value on the
            // wire wins.
            TargetID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_ViewPlayerQuickMessage : pb::IMessage<Res_SC_ViewPlayerQuickMessage> {
    private static readonly pb::MessageParser<Res_SC_ViewPlayerQuickMessage> _parser = new pb::MessageParser<Res_SC_ViewPlayerQuickMessage>(() => new Res_SC_ViewPlayerQuickMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ViewPlayerQuickMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this type's position in the shared descriptor's message list.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerQuickMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerQuickMessage(Res_SC_ViewPlayerQuickMessage other) : this() {
      targetID_ = other.targetID_;
      name_ = other.name_;
      level_ = other.level_;
      icon_ = other.icon_;
      isOnline_ = other.isOnline_;
      fightValue_ = other.fightValue_;
      unionName_ = other.unionName_;
      // Scalars and strings are copied by assignment, and strings are immutable. Both card lists
      // are cloned so that each message owns its own RepeatedField, and adding to one does not
      // affect the other.
      cardList_ = other.cardList_.Clone();
      assistCardList_ = other.assistCardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ViewPlayerQuickMessage Clone() {
      return new Res_SC_ViewPlayerQuickMessage(this);
    }

    /// <summary>Field number for the "targetID" field.</summary>
    public const int TargetIDFieldNumber = 1;
    private long targetID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetID {
      get { return targetID_; }
      set {
        targetID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null through CheckNotNull, which throws
    /// ArgumentNullException. Because of this, WriteTo, GetHashCode and MergeFrom can read
    /// Name.Length without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private int icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 5;
    private bool isOnline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValueFieldNumber = 6;
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    /// <summary>Field number for the "unionName" field.</summary>
    public const int UnionNameFieldNumber = 7;
    /// <summary>
    /// Follows the same rule as Name: it is never null, and an empty value counts as absent when
    /// writing and merging.
    /// </summary>
    private string unionName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnionName {
      get { return unionName_; }
      set {
        unionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (field 8 &lt;&lt; 3) | 2. The codec writes each SimpleCardInfo as its own tagged,
    /// length-prefixed entry and reads entries back through SimpleCardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SimpleCardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(66, global::ProtoMessage.SimpleCardInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter. Callers change the contents through list methods such
    /// as Add or Clear, and the list instance itself is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo> cardList_ = new pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo> CardList {
      get { return cardList_; }
    }

    /// <summary>Field number for the "assistCardList" field.</summary>
    public const int AssistCardListFieldNumber = 9;
    /// <summary>
    /// Same layout as the card list codec but with tag 74, which is (field 9 &lt;&lt; 3) | 2. Both
    /// lists hold SimpleCardInfo, so only the tag tells their entries apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SimpleCardInfo> _repeated_assistCardList_codec
        = pb::FieldCodec.ForMessage(74, global::ProtoMessage.SimpleCardInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo> assistCardList_ = new pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SimpleCardInfo> AssistCardList {
      get { return assistCardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_ViewPlayerQuickMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ViewPlayerQuickMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetID != other.TargetID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Icon != other.Icon) return false;
      if (IsOnline != other.IsOnline) return false;
      if (FightValue != other.FightValue) return false;
      if (UnionName != other.UnionName) return false;
      // RepeatedField equality compares the counts and then each element in order. The same cards
      // in a different order make two messages unequal.
      if(!cardList_.Equals(other.cardList_)) return false;
      if(!assistCardList_.Equals(other.assistCardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (IsOnline != false) hash ^= IsOnline.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      if (UnionName.Length != 0) hash ^= UnionName.GetHashCode();
      // Unlike the scalars, both lists are hashed without a default check. Equal lists give equal
      // hashes, so the result stays consistent with Equals.
      hash ^= cardList_.GetHashCode();
      hash ^= assistCardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TargetID);
      }
      // Tag 18 is (field 2 << 3) | 2. WriteString writes the UTF-8 byte length and then the bytes,
      // and an empty Name writes nothing at all.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Icon != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Icon);
      }
      if (IsOnline != false) {
        // Tag 40 is (field 5 << 3) | 0. Only true is written, since false is the default.
        output.WriteRawTag(40);
        output.WriteBool(IsOnline);
      }
      if (FightValue != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(FightValue);
      }
      if (UnionName.Length != 0) {
        // Tag 58 is (field 7 << 3) | 2, the length-delimited form used for strings.
        output.WriteRawTag(58);
        output.WriteString(UnionName);
      }
      // The lists are written after the scalars, field 8 before field 9. An empty list writes no
      // bytes.
      cardList_.WriteTo(output, _repeated_cardList_codec);
      assistCardList_.WriteTo(output, _repeated_assistCardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus UTF-8 bytes, not characters. For
        // example, four characters of two bytes each give 1 + 8 = 9, and the tag byte brings the
        // field to 10.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (IsOnline != false) {
        // A true bool always encodes as one tag byte plus one varint byte, so no compute call is
        // needed.
        size += 1 + 1;
      }
      if (FightValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      if (UnionName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnionName);
      }
      // Each list's size counts a tag byte and a length prefix for every element, as the codec
      // computes them. An empty list adds 0.
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      size += assistCardList_.CalculateSize(_repeated_assistCardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ViewPlayerQuickMessage other) {
      if (other == null) {
        return;
      }
      if (other.TargetID != 0L) {
        TargetID = other.TargetID;
      }
      // Only non-empty strings overwrite, so a merge cannot clear Name or UnionName.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.IsOnline != false) {
        IsOnline = other.IsOnline;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
      }
      if (other.UnionName.Length != 0) {
        UnionName = other.UnionName;
      }
      // Repeated fields are appended, not replaced. Merging two cards into a message that already
      // holds three leaves five, and duplicates are kept.
      cardList_.Add(other.cardList_);
      assistCardList_.Add(other.assistCardList_);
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
            TargetID = input.ReadInt64();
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
            Icon = input.ReadInt32();
            break;
          }
          case 40: {
            IsOnline = input.ReadBool();
            break;
          }
          case 48: {
            FightValue = input.ReadInt64();
            break;
          }
          case 58: {
            UnionName = input.ReadString();
            break;
          }
          case 66: {
            // Each occurrence of tag 66 adds one SimpleCardInfo. Entries for field 8 may be mixed
            // with other fields on the wire and are still collected in the order they arrive.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
          case 74: {
            assistCardList_.AddEntriesFrom(input, _repeated_assistCardList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class PlayerInfoMessage : pb::IMessage<PlayerInfoMessage> {
    /// <summary>
    /// Field numbers in this class are sparse (2, 3, 4, 6, 8, 9, 10, 13, 30), so each tag comes
    /// from its field number and not from the property's position.
    /// </summary>
    private static readonly pb::MessageParser<PlayerInfoMessage> _parser = new pb::MessageParser<PlayerInfoMessage>(() => new PlayerInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this type's position in the shared descriptor's message list.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoMessage(PlayerInfoMessage other) : this() {
      // Every field is a value type or an immutable string, so copying the fields one by one
      // already gives an independent clone.
      roleId_ = other.roleId_;
      rolePid_ = other.rolePid_;
      name_ = other.name_;
      level_ = other.level_;
      gameID_ = other.gameID_;
      userID_ = other.userID_;
      serverID_ = other.serverID_;
      exp_ = other.exp_;
      fightValue_ = other.fightValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfoMessage Clone() {
      return new PlayerInfoMessage(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 2;
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "rolePid" field.</summary>
    public const int RolePidFieldNumber = 3;
    private int rolePid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RolePid {
      get { return rolePid_; }
      set {
        rolePid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null in the same way as the other string setters, so Name always has a readable
        // Length.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 6;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "gameID" field.</summary>
    public const int GameIDFieldNumber = 8;
    private int gameID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameID {
      get { return gameID_; }
      set {
        gameID_ = value;
      }
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 9;
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        // Never null: the field starts empty and the setter rejects null, so UserID.Length is safe
        // to read in WriteTo, CalculateSize and MergeFrom.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 10;
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 13;
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValueFieldNumber = 30;
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (RolePid != other.RolePid) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (GameID != other.GameID) return false;
      if (UserID != other.UserID) return false;
      if (ServerID != other.ServerID) return false;
      if (Exp != other.Exp) return false;
      if (FightValue != other.FightValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is XORed in only when it is non-default. A message with every field at its
      // default therefore hashes to 1.
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (RolePid != 0) hash ^= RolePid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (GameID != 0) hash ^= GameID.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        // Tags follow (field number << 3) | wire type. For example, RoleId (field 2) gives 16,
        // Name (field 4, wire type 2) gives 34, and Exp (field 13) gives 104.
        output.WriteRawTag(16);
        output.WriteInt64(RoleId);
      }
      if (RolePid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RolePid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (GameID != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GameID);
      }
      if (UserID.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(UserID);
      }
      if (ServerID != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ServerID);
      }
      if (Exp != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(Exp);
      }
      if (FightValue != 0L) {
        // Field 30 gives tag (30 << 3) | 0 = 240, which does not fit in seven bits. Its varint
        // therefore takes two bytes: 0xF0 (the low bits 0x70 plus the continuation bit) and then
        // 0x01.
        output.WriteRawTag(240, 1);
        output.WriteInt64(FightValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (RolePid != 0) {
        // ComputeInt32Size returns 10 for any negative value, because int32 varints are
        // sign-extended to 64 bits. A negative RolePid therefore costs 11 bytes including its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RolePid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (GameID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
      }
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      if (FightValue != 0L) {
        // The 2 covers the two-byte tag of field 30. Every other field here has a number of 15 or
        // less and so takes a one-byte tag.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerInfoMessage other) {
      if (other == null) {
        return;
      }
      // Each non-default field is copied on its own. A field that is zero or empty in other keeps
      // this message's current value.
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.RolePid != 0) {
        RolePid = other.RolePid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.GameID != 0) {
        GameID = other.GameID;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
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
          // Field 2 with wire type 0 arrives as tag 16. Any other wire type for field 2 would
          // produce a different tag and fall to the default branch.
          case 16: {
            RoleId = input.ReadInt64();
            break;
          }
          case 24: {
            RolePid = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 64: {
            GameID = input.ReadInt32();
            break;
          }
          case 74: {
            UserID = input.ReadString();
            break;
          }
          case 80: {
            ServerID = input.ReadInt32();
            break;
          }
          case 104: {
            Exp = input.ReadInt64();
            break;
          }
          // ReadTag returns the decoded tag value, so the two bytes written for field 30 arrive
          // here as the single number 240.
          case 240: {
            FightValue = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ChangeHeadMessage : pb::IMessage<Req_ChangeHeadMessage> {
    private static readonly pb::MessageParser<Req_ChangeHeadMessage> _parser = new pb::MessageParser<Req_ChangeHeadMessage>(() => new Req_ChangeHeadMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ChangeHeadMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this type's position in the shared descriptor's message list.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChangeHeadMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChangeHeadMessage(Req_ChangeHeadMessage other) : this() {
      headItemTemplateID_ = other.headItemTemplateID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChangeHeadMessage Clone() {
      return new Req_ChangeHeadMessage(this);
    }

    /// <summary>Field number for the "headItemTemplateID" field.</summary>
    public const int HeadItemTemplateIDFieldNumber = 1;
    /// <summary>
    /// An ID of 0 is the default and is never written. On the receiving side, a request carrying 0
    /// looks the same as one that omits the field.
    /// </summary>
    private int headItemTemplateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadItemTemplateID {
      get { return headItemTemplateID_; }
      set {
        headItemTemplateID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ChangeHeadMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ChangeHeadMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadItemTemplateID != other.HeadItemTemplateID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeadItemTemplateID != 0) hash ^= HeadItemTemplateID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadItemTemplateID != 0) {
        output.WriteRawTag(8);
        // Tag 8 is (field 1 << 3) | 0, so the ID is sent as a varint.
        output.WriteInt32(HeadItemTemplateID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeadItemTemplateID != 0) {
        // For example, an ID of 100 fits in one varint byte, so the message is 1 + 1 = 2 bytes. An
        // ID of 200 needs two varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadItemTemplateID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ChangeHeadMessage other) {
      if (other == null) {
        return;
      }
      if (other.HeadItemTemplateID != 0) {
        // A merge copies the ID only when it is non-zero, so merging a default request changes
        // nothing.
        HeadItemTemplateID = other.HeadItemTemplateID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any field that this class does not declare is skipped here and not kept.
            input.SkipLastField();
            break;
          case 8: {
            HeadItemTemplateID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ChangeHeadMessage : pb::IMessage<Res_ChangeHeadMessage> {
    private static readonly pb::MessageParser<Res_ChangeHeadMessage> _parser = new pb::MessageParser<Res_ChangeHeadMessage>(() => new Res_ChangeHeadMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ChangeHeadMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this type's position in the shared descriptor's message list.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChangeHeadMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChangeHeadMessage(Res_ChangeHeadMessage other) : this() {
      headItemTemplateID_ = other.headItemTemplateID_;
      // Both fields are ints, so a plain assignment gives an independent copy.
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChangeHeadMessage Clone() {
      return new Res_ChangeHeadMessage(this);
    }

    /// <summary>Field number for the "headItemTemplateID" field.</summary>
    public const int HeadItemTemplateIDFieldNumber = 1;
    private int headItemTemplateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadItemTemplateID {
      get { return headItemTemplateID_; }
      set {
        headItemTemplateID_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
    /// <summary>
    /// Zero is the default. It is not written, and a parsed message without field 2 reads back as
    /// 0.
    /// </summary>
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ChangeHeadMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ChangeHeadMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadItemTemplateID != other.HeadItemTemplateID) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeadItemTemplateID != 0) hash ^= HeadItemTemplateID.GetHashCode();
      // The XOR of both non-default values, starting from 1. A message with both fields at 0
      // hashes to 1.
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadItemTemplateID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeadItemTemplateID);
      }
      if (ErrorCode != 0) {
        // Tag 16 is (field 2 << 3) | 0. The fields are written in field-number order.
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeadItemTemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadItemTemplateID);
      }
      if (ErrorCode != 0) {
        // A negative ErrorCode takes 10 varint bytes, so the whole field costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ChangeHeadMessage other) {
      if (other == null) {
        return;
      }
      if (other.HeadItemTemplateID != 0) {
        HeadItemTemplateID = other.HeadItemTemplateID;
      }
      // A zero ErrorCode in other does not overwrite a non-zero one here, so merging cannot reset
      // it to 0.
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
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
            HeadItemTemplateID = input.ReadInt32();
            break;
          }
          // Reading field 2 overwrites any earlier value, so the last ErrorCode on the wire wins.
          case 16: {
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
