/*
 * Defines five Protocol Buffers message classes for card-artifact operations and equipment
 * enchanting: two request/response pairs plus ArtifactInfo, a list of integers paired with a
 * level. Each class keeps its fields in private members and follows the same cycle. WriteTo
 * encodes only non-default fields, in ascending field-number order. CalculateSize predicts exactly
 * that byte count, so the two methods must change together. MergeFrom(CodedInputStream) decodes
 * tags back into fields and is what the static Parser drives. Clone, Equals and GetHashCode
 * compare or copy by value, and nested CardInfo messages are cloned and merged recursively.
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
  /// Request message with a card id, an operation type and two flags; every field is a value type,
  /// so copies never share state.
  /// </summary>
  public sealed class Req_Artifact_Oper : pb::IMessage<Req_Artifact_Oper> {
    /// <summary>
    /// Shared by all callers; the factory gives every ParseFrom call a fresh empty instance to
    /// merge the bytes into.
    /// </summary>
    private static readonly pb::MessageParser<Req_Artifact_Oper> _parser = new pb::MessageParser<Req_Artifact_Oper>(() => new Req_Artifact_Oper());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_Artifact_Oper> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by its position in the message list of CardMessageReflection's file
      // descriptor, so the index must match that list's order.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Artifact_Oper() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Artifact_Oper(Req_Artifact_Oper other) : this() {
      // Copies each backing field directly, bypassing the setters; because all four are value
      // types, the clone is fully independent of the source.
      cardId_ = other.cardId_;
      type_ = other.type_;
      isLock_ = other.isLock_;
      confirm_ = other.confirm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Artifact_Oper Clone() {
      return new Req_Artifact_Oper(this);
    }

    /// <summary>Field number for the "CardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Zero is the enum's default; a zero Type is treated as unset and is never written to the
    /// wire.
    /// </summary>
    private global::ProtoMessage.ARTIFACT_OPER_TYPE type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ARTIFACT_OPER_TYPE Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "IsLock" field.</summary>
    public const int IsLockFieldNumber = 3;
    private bool isLock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLock {
      get { return isLock_; }
      set {
        isLock_ = value;
      }
    }

    /// <summary>Field number for the "Confirm" field.</summary>
    public const int ConfirmFieldNumber = 4;
    private bool confirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Confirm {
      get { return confirm_; }
      set {
        confirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as Req_Artifact_Oper);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_Artifact_Oper other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields are compared by value, so two messages with identical field values are
      // equal even when they are different objects.
      if (CardId != other.CardId) return false;
      if (Type != other.Type) return false;
      if (IsLock != other.IsLock) return false;
      if (Confirm != other.Confirm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1;
      // with only IsLock set, 1 ^ true.GetHashCode() (which is 1) gives 0.
      int hash = 1;
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (IsLock != false) hash ^= IsLock.GetHashCode();
      if (Confirm != false) hash ^= Confirm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0L) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); a zero CardId is
        // skipped and reads back as 0 on the other side.
        output.WriteRawTag(8);
        output.WriteInt64(CardId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        // The enum is sent as its integer value in varint form under tag 16 (field 2).
        output.WriteEnum((int) Type);
      }
      if (IsLock != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsLock);
      }
      if (Confirm != false) {
        output.WriteRawTag(32);
        output.WriteBool(Confirm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0L) {
        // One tag byte, because field numbers up to 15 fit in one byte, plus the varint length;
        // CardId 300 takes 2 varint bytes, so it adds 3. These checks must mirror WriteTo exactly.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (IsLock != false) {
        // Tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (Confirm != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_Artifact_Oper other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can set a field but can never reset
      // it to 0 or false.
      if (other.CardId != 0L) {
        CardId = other.CardId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.IsLock != false) {
        IsLock = other.IsLock;
      }
      if (other.Confirm != false) {
        Confirm = other.Confirm;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields are applied in the
      // order they arrive, so a later duplicate wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is read past and discarded, so fields this class does not
            // define are lost if the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            CardId = input.ReadInt64();
            break;
          }
          case 16: {
            // Assigns the backing field from the raw integer; a number with no named enum member
            // is still stored as is.
            type_ = (global::ProtoMessage.ARTIFACT_OPER_TYPE) input.ReadEnum();
            break;
          }
          case 24: {
            IsLock = input.ReadBool();
            break;
          }
          case 32: {
            Confirm = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response counterpart of Req_Artifact_Oper; field 1 holds a nested CardInfo message instead of
  /// a card id, and fields 2–4 are the same.
  /// </summary>
  public sealed class Res_Artifact_Oper : pb::IMessage<Res_Artifact_Oper> {
    private static readonly pb::MessageParser<Res_Artifact_Oper> _parser = new pb::MessageParser<Res_Artifact_Oper>(() => new Res_Artifact_Oper());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_Artifact_Oper> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Artifact_Oper() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Artifact_Oper(Res_Artifact_Oper other) : this() {
      // A present CardInfo is deep-cloned through its own Clone, so editing the copy's card leaves
      // the source untouched; an absent one stays null.
      CardInfo = other.cardInfo_ != null ? other.CardInfo.Clone() : null;
      type_ = other.type_;
      isLock_ = other.isLock_;
      confirm_ = other.confirm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Artifact_Oper Clone() {
      return new Res_Artifact_Oper(this);
    }

    /// <summary>Field number for the "CardInfo" field.</summary>
    public const int CardInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, which is distinct from a present but empty CardInfo; the
    /// second case is still written as tag 10 with length 0.
    /// </summary>
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::ProtoMessage.ARTIFACT_OPER_TYPE type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ARTIFACT_OPER_TYPE Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "IsLock" field.</summary>
    public const int IsLockFieldNumber = 3;
    private bool isLock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLock {
      get { return isLock_; }
      set {
        isLock_ = value;
      }
    }

    /// <summary>Field number for the "Confirm" field.</summary>
    public const int ConfirmFieldNumber = 4;
    private bool confirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Confirm {
      get { return confirm_; }
      set {
        confirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_Artifact_Oper);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_Artifact_Oper other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before it delegates to
      // CardInfo.Equals.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      if (Type != other.Type) return false;
      if (IsLock != other.IsLock) return false;
      if (Confirm != other.Confirm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes on presence: an absent card adds nothing, while a present one mixes in its own
      // value-based hash.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (IsLock != false) hash ^= IsLock.GetHashCode();
      if (Confirm != false) hash ^= Confirm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cardInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
        // size prefix before the card's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CardInfo);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (IsLock != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsLock);
      }
      if (Confirm != false) {
        output.WriteRawTag(32);
        output.WriteBool(Confirm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cardInfo_ != null) {
        // ComputeMessageSize counts both the length prefix and the nested body, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (IsLock != false) {
        size += 1 + 1;
      }
      if (Confirm != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_Artifact_Oper other) {
      if (other == null) {
        return;
      }
      // A nested message merges field by field instead of being replaced; an empty CardInfo is
      // created first so that the source's values land in this message's own instance.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          cardInfo_ = new global::ProtoMessage.CardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.IsLock != false) {
        IsLock = other.IsLock;
      }
      if (other.Confirm != false) {
        Confirm = other.Confirm;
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
            // Reuses an existing instance, so if field 1 appears twice in the input, the two
            // payloads merge into one CardInfo, as protobuf requires for repeated occurrences of a
            // singular message.
            if (cardInfo_ == null) {
              cardInfo_ = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(cardInfo_);
            break;
          }
          case 16: {
            type_ = (global::ProtoMessage.ARTIFACT_OPER_TYPE) input.ReadEnum();
            break;
          }
          case 24: {
            IsLock = input.ReadBool();
            break;
          }
          case 32: {
            Confirm = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of integer property entries and a level; the list is encoded packed under field
  /// 1.
  /// </summary>
  public sealed class ArtifactInfo : pb::IMessage<ArtifactInfo> {
    private static readonly pb::MessageParser<ArtifactInfo> _parser = new pb::MessageParser<ArtifactInfo>(() => new ArtifactInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArtifactInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtifactInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtifactInfo(ArtifactInfo other) : this() {
      // Only the list is cloned here; it holds ints, so the copy's entries are fully independent.
      propertyEntrys_ = other.propertyEntrys_.Clone();
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtifactInfo Clone() {
      return new ArtifactInfo(this);
    }

    /// <summary>Field number for the "PropertyEntrys" field.</summary>
    public const int PropertyEntrysFieldNumber = 1;
    /// <summary>
    /// Tag 10 (field 1, wire type 2) tells the codec to write every entry inside a single
    /// length-delimited packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Read-only with no setter: callers change the contents through the PropertyEntrys getter but
    /// cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<int> propertyEntrys_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PropertyEntrys {
      get { return propertyEntrys_; }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArtifactInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArtifactInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then the elements in order, so [3,7] and
      // [7,3] differ.
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list, unlike the scalars, which are
      // skipped at their defaults.
      hash ^= propertyEntrys_.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; for entries [3,7] it writes tag 0x0A, length 2, then 0x03
      // 0x07.
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For the [3,7] example this adds 4: one tag byte, one length byte and one byte per entry.
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (Level != 0) {
        // Int32 values are varints, so a negative Level is sign-extended and costs 10 bytes plus
        // the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArtifactInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same source twice duplicates every entry.
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.Level != 0) {
        Level = other.Level;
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
          // Accepts both the packed form (tag 10) and the one-value-per-tag form (tag 8);
          // AddEntriesFrom appends in either case.
          case 10:
          case 8: {
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message with an equipment id, a scroll id and a confirm flag, encoded as fields 1–3.
  /// </summary>
  public sealed class Req_EnchantEquipment : pb::IMessage<Req_EnchantEquipment> {
    private static readonly pb::MessageParser<Req_EnchantEquipment> _parser = new pb::MessageParser<Req_EnchantEquipment>(() => new Req_EnchantEquipment());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_EnchantEquipment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in CardMessageReflection's message list; the index must track that list's
      // order.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EnchantEquipment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EnchantEquipment(Req_EnchantEquipment other) : this() {
      // All three fields are value types, so the copy shares no state with the source.
      equipID_ = other.equipID_;
      scrollID_ = other.scrollID_;
      confirm_ = other.confirm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EnchantEquipment Clone() {
      return new Req_EnchantEquipment(this);
    }

    /// <summary>Field number for the "EquipID" field.</summary>
    public const int EquipIDFieldNumber = 1;
    private long equipID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipID {
      get { return equipID_; }
      set {
        equipID_ = value;
      }
    }

    /// <summary>Field number for the "ScrollID" field.</summary>
    public const int ScrollIDFieldNumber = 2;
    private int scrollID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScrollID {
      get { return scrollID_; }
      set {
        scrollID_ = value;
      }
    }

    /// <summary>Field number for the "Confirm" field.</summary>
    public const int ConfirmFieldNumber = 3;
    private bool confirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Confirm {
      get { return confirm_; }
      set {
        confirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_EnchantEquipment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_EnchantEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, in field-number order.
      if (EquipID != other.EquipID) return false;
      if (ScrollID != other.ScrollID) return false;
      if (Confirm != other.Confirm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped so that a message with nothing set hashes to the seed 1.
      if (EquipID != 0L) hash ^= EquipID.GetHashCode();
      if (ScrollID != 0) hash ^= ScrollID.GetHashCode();
      if (Confirm != false) hash ^= Confirm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EquipID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(EquipID);
      }
      if (ScrollID != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint; a ScrollID of 0 is omitted and decodes back to 0.
        output.WriteInt32(ScrollID);
      }
      if (Confirm != false) {
        output.WriteRawTag(24);
        output.WriteBool(Confirm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipID);
      }
      if (ScrollID != 0) {
        // A negative ScrollID is sign-extended to 10 varint bytes, so the field then costs 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScrollID);
      }
      if (Confirm != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_EnchantEquipment other) {
      if (other == null) {
        return;
      }
      // Only non-zero or true values copy across; zero and false in the source never clear this
      // message's values.
      if (other.EquipID != 0L) {
        EquipID = other.EquipID;
      }
      if (other.ScrollID != 0) {
        ScrollID = other.ScrollID;
      }
      if (other.Confirm != false) {
        Confirm = other.Confirm;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped so that fields this class does not define are read past
            // without error.
            input.SkipLastField();
            break;
          case 8: {
            EquipID = input.ReadInt64();
            break;
          }
          case 16: {
            ScrollID = input.ReadInt32();
            break;
          }
          case 24: {
            Confirm = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response for enchanting: it echoes the equipment and scroll ids and adds an integer Code, a
  /// packed list of property entries and a nested CardInfo.
  /// </summary>
  public sealed class Res_EnchantEquipment : pb::IMessage<Res_EnchantEquipment> {
    private static readonly pb::MessageParser<Res_EnchantEquipment> _parser = new pb::MessageParser<Res_EnchantEquipment>(() => new Res_EnchantEquipment());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_EnchantEquipment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EnchantEquipment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EnchantEquipment(Res_EnchantEquipment other) : this() {
      equipID_ = other.equipID_;
      scrollID_ = other.scrollID_;
      code_ = other.code_;
      // The list and the nested card are both cloned, so the copy can be changed without affecting
      // the source's collections or card.
      propertyEntrys_ = other.propertyEntrys_.Clone();
      CardInfo = other.cardInfo_ != null ? other.CardInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EnchantEquipment Clone() {
      return new Res_EnchantEquipment(this);
    }

    /// <summary>Field number for the "EquipID" field.</summary>
    public const int EquipIDFieldNumber = 1;
    private long equipID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipID {
      get { return equipID_; }
      set {
        equipID_ = value;
      }
    }

    /// <summary>Field number for the "ScrollID" field.</summary>
    public const int ScrollIDFieldNumber = 2;
    private int scrollID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScrollID {
      get { return scrollID_; }
      set {
        scrollID_ = value;
      }
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 3;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "PropertyEntrys" field.</summary>
    public const int PropertyEntrysFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> propertyEntrys_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PropertyEntrys {
      get { return propertyEntrys_; }
    }

    /// <summary>Field number for the "CardInfo" field.</summary>
    public const int CardInfoFieldNumber = 5;
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_EnchantEquipment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_EnchantEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EquipID != other.EquipID) return false;
      if (ScrollID != other.ScrollID) return false;
      if (Code != other.Code) return false;
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      // Null-tolerant comparison of the nested card, checked after the list.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EquipID != 0L) hash ^= EquipID.GetHashCode();
      if (ScrollID != 0) hash ^= ScrollID.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      // The list hash is always included, while the card is mixed in only when it is present.
      hash ^= propertyEntrys_.GetHashCode();
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EquipID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(EquipID);
      }
      if (ScrollID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ScrollID);
      }
      if (Code != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Code);
      }
      // The list is written between Code and CardInfo so that output stays in ascending
      // field-number order, field 3 before 4 before 5.
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (cardInfo_ != null) {
        // Tag 42 is field 5 with wire type 2; the card is length-prefixed.
        output.WriteRawTag(42);
        output.WriteMessage(CardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipID);
      }
      if (ScrollID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScrollID);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Adds 0 for an empty list, otherwise the tag, length and packed payload, matching what
      // WriteTo emits at the same point.
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (cardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_EnchantEquipment other) {
      if (other == null) {
        return;
      }
      if (other.EquipID != 0L) {
        EquipID = other.EquipID;
      }
      if (other.ScrollID != 0) {
        ScrollID = other.ScrollID;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Appends the source's entries after this message's own, keeping both in order.
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          // An empty card is created so that the source card's fields merge into it instead of
          // sharing its reference.
          cardInfo_ = new global::ProtoMessage.CardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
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
            EquipID = input.ReadInt64();
            break;
          }
          case 16: {
            ScrollID = input.ReadInt32();
            break;
          }
          case 24: {
            Code = input.ReadInt32();
            break;
          }
          // The packed form (34) and the unpacked form (32) both append to the list.
          case 34:
          case 32: {
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 42: {
            // Reuses any existing card, so several field-5 payloads in one input combine into a
            // single CardInfo.
            if (cardInfo_ == null) {
              cardInfo_ = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(cardInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
