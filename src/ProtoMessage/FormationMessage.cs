/*
 * Declares the protobuf messages for changing a formation. FormationInfo describes one slot: a
 * position, a card id, a template id and an optional SimpleCardInfo. FormationType groups a type
 * number with a formation list and an assist list of those slots. Req_ChangeFormation wraps one
 * FormationType, and Res_ChangeFormation carries a code, FormationType and FormationMonsterTemp
 * lists and a battle power. Every message writes with WriteTo, sizes itself with CalculateSize
 * under the same skip-if-default rules, and reads through MergeFrom(CodedInputStream), which
 * dispatches on wire tags; all share the one descriptor built by FormationMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from FormationMessage.proto</summary>
  public static class FormationMessageReflection {
    #region Descriptor
    /// <summary>File descriptor for FormationMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor; each message's Descriptor getter reaches it through the
    /// Descriptor property, so the first such access runs that constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FormationMessageReflection() {
      // The descriptor bytes are kept as Base64 text split into pieces and joined before decoding;
      // the pieces must stay unchanged and in order or descriptor construction fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZGb3JtYXRpb25NZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaEUNhcmRN",
            "ZXNzYWdlLnByb3RvInkKDUZvcm1hdGlvbkluZm8SEAoIcG9zaXRpb24YASAB",
            "KAUSDgoGY2FyZElEGAIgASgDEhYKDmNhcmRUZW1wbGF0ZUlkGAMgASgFEi4K",
            "CGNhcmRJbmZvGAQgASgLMhwuUHJvdG9NZXNzYWdlLlNpbXBsZUNhcmRJbmZv",
            "InoKDUZvcm1hdGlvblR5cGUSDAoEdHlwZRgBIAEoBRIuCglmb3JtYXRpb24Y",
            "AiADKAsyGy5Qcm90b01lc3NhZ2UuRm9ybWF0aW9uSW5mbxIrCgZhc3Npc3QY",
            "AyADKAsyGy5Qcm90b01lc3NhZ2UuRm9ybWF0aW9uSW5mbyJJChNSZXFfQ2hh",
            "bmdlRm9ybWF0aW9uEjIKDWZvcm1hdGlvblR5cGUYASABKAsyGy5Qcm90b01l",
            "c3NhZ2UuRm9ybWF0aW9uVHlwZSKlAQoTUmVzX0NoYW5nZUZvcm1hdGlvbhIM",
            "CgRjb2RlGAEgASgFEjIKDWZvcm1hdGlvblR5cGUYAiADKAsyGy5Qcm90b01l",
            "c3NhZ2UuRm9ybWF0aW9uVHlwZRI3Cgttb25zdGVyVGVtcBgDIAMoCzIiLlBy",
            "b3RvTWVzc2FnZS5Gb3JtYXRpb25Nb25zdGVyVGVtcBITCgtiYXR0bGVQb3dl",
            "chgEIAEoAyKgAQoURm9ybWF0aW9uTW9uc3RlclRlbXASDwoHdHJhbnNJZBgB",
            "IAEoBRIRCglpc0NhbGxpbmcYAiABKAgSCwoDcGlkGAMgASgFEg0KBXNoYXBl",
            "GAQgASgFEjMKDnByb3BlcnR5RW50cnlzGAUgAygLMhsuUHJvdG9NZXNzYWdl",
            "LlByb3BlcnR5RW50cnkSEwoLYmF0dGxlUG93ZXIYBiABKANCMwofY29tLnNh",
            "bmRUb3dlci5tZXNzYWdlLmZvcm1hdGlvbkIQRm9ybWF0aW9uTWVzc2FnZWIG",
            "cHJvdG8z"));
      // CardMessageReflection's descriptor is passed as a dependency so that referenced types such
      // as SimpleCardInfo resolve. The type entries must stay in message declaration order,
      // because each class fetches its descriptor by index (FormationInfo at 0,
      // Res_ChangeFormation at 3). Each name array lists properties in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FormationInfo), global::ProtoMessage.FormationInfo.Parser, new[]{ "Position", "CardID", "CardTemplateId", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FormationType), global::ProtoMessage.FormationType.Parser, new[]{ "Type", "Formation", "Assist" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ChangeFormation), global::ProtoMessage.Req_ChangeFormation.Parser, new[]{ "FormationType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ChangeFormation), global::ProtoMessage.Res_ChangeFormation.Parser, new[]{ "Code", "FormationType", "MonsterTemp", "BattlePower" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FormationMonsterTemp), global::ProtoMessage.FormationMonsterTemp.Parser, new[]{ "TransId", "IsCalling", "Pid", "Shape", "PropertyEntrys", "BattlePower" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// One formation slot; with proto3 rules, zero scalars and a null CardInfo count as unset and are
  /// left off the wire.
  /// </summary>
  public sealed class FormationInfo : pb::IMessage<FormationInfo> {
    /// <summary>
    /// Shared, stateless parser whose factory yields an empty FormationInfo for each parse.
    /// </summary>
    private static readonly pb::MessageParser<FormationInfo> _parser = new pb::MessageParser<FormationInfo>(() => new FormationInfo());
    public static pb::MessageParser<FormationInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FormationMessageReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FormationInfo() {
    }

    /// <summary>
    /// Scalars are copied by value; CardInfo is cloned when present so edits to the copy never
    /// reach the original, and a null CardInfo stays null.
    /// </summary>
    public FormationInfo(FormationInfo other) : this() {
      position_ = other.position_;
      cardID_ = other.cardID_;
      cardTemplateId_ = other.cardTemplateId_;
      CardInfo = other.cardInfo_ != null ? other.CardInfo.Clone() : null;
    }

    public FormationInfo Clone() {
      return new FormationInfo(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not sent" value, so a real position of 0 cannot be told
    /// apart from an absent one after a round trip.
    /// </summary>
    private int position_;
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "cardID" field.</summary>
    public const int CardIDFieldNumber = 2;
    private long cardID_;
    public long CardID {
      get { return cardID_; }
      set {
        cardID_ = value;
      }
    }

    /// <summary>Field number for the "cardTemplateId" field.</summary>
    public const int CardTemplateIdFieldNumber = 3;
    private int cardTemplateId_;
    public int CardTemplateId {
      get { return cardTemplateId_; }
      set {
        cardTemplateId_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 4;
    /// <summary>
    /// Null means absent; an empty SimpleCardInfo is different, because it is still written as a
    /// zero-length field with tag 34.
    /// </summary>
    private global::ProtoMessage.SimpleCardInfo cardInfo_;
    public global::ProtoMessage.SimpleCardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FormationInfo);
    }

    /// <summary>
    /// A null argument gives false and the same reference gives true; otherwise every field is
    /// compared, with CardInfo compared by value through object.Equals, which also treats two nulls
    /// as equal.
    /// </summary>
    public bool Equals(FormationInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (CardID != other.CardID) return false;
      if (CardTemplateId != other.CardTemplateId) return false;
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields onto a seed of 1, so equal messages hash alike;
    /// distinct messages can still collide, for example when two fields hold the same value and
    /// cancel out.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      if (CardID != 0L) hash ^= CardID.GetHashCode();
      if (CardTemplateId != 0) hash ^= CardTemplateId.GetHashCode();
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON text for logging; the format is not meant to be parsed back.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: 8 = field 1 varint, 16 = field 2 varint,
    /// 24 = field 3 varint, 34 = field 4 length-delimited. Fields are written in number order and
    /// skipped when default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Position != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Position);
      }
      if (CardID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CardID);
      }
      if (CardTemplateId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CardTemplateId);
      }
      if (cardInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(CardInfo);
      }
    }

    /// <summary>
    /// Must match WriteTo field for field, since the nested CardInfo's length prefix comes from
    /// this value. Every tag fits in 1 byte; for example, Position 300 takes 1 + 2 = 3 bytes, while
    /// a negative int32 varint takes 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (CardID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardID);
      }
      if (CardTemplateId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardTemplateId);
      }
      if (cardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Scalars are copied only when non-zero, so a zero in other never
    /// clears a value here: Position 3 merged with Position 0 stays 3.
    /// </summary>
    public void MergeFrom(FormationInfo other) {
      if (other == null) {
        return;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.CardID != 0L) {
        CardID = other.CardID;
      }
      if (other.CardTemplateId != 0) {
        CardTemplateId = other.CardTemplateId;
      }
      // Merges into the existing CardInfo, creating one if needed, instead of replacing it, so
      // fields set only on this side survive.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          cardInfo_ = new global::ProtoMessage.SimpleCardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; fields found later overwrite
    /// earlier scalar values.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and dropped, so they are not written back out by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Position = input.ReadInt32();
            break;
          }
          case 16: {
            CardID = input.ReadInt64();
            break;
          }
          case 24: {
            CardTemplateId = input.ReadInt32();
            break;
          }
          // If field 4 occurs more than once, each occurrence is merged into the same CardInfo
          // instead of replacing it.
          case 34: {
            if (cardInfo_ == null) {
              cardInfo_ = new global::ProtoMessage.SimpleCardInfo();
            }
            input.ReadMessage(cardInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A formation entry: a type number plus two ordered lists of FormationInfo slots, one for the
  /// main formation and one for assists.
  /// </summary>
  public sealed class FormationType : pb::IMessage<FormationType> {
    private static readonly pb::MessageParser<FormationType> _parser = new pb::MessageParser<FormationType>(() => new FormationType());
    public static pb::MessageParser<FormationType> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FormationMessageReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FormationType() {
    }

    /// <summary>
    /// The lists are cloned rather than shared, so adding to or removing from the copy's lists
    /// leaves the source untouched.
    /// </summary>
    public FormationType(FormationType other) : this() {
      type_ = other.type_;
      formation_ = other.formation_.Clone();
      assist_ = other.assist_.Clone();
    }

    public FormationType Clone() {
      return new FormationType(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "formation" field.</summary>
    public const int FormationFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2, a length-delimited element; it writes
    /// and reads each FormationInfo in the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FormationInfo> _repeated_formation_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.FormationInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change it through the getter-only Formation property, and
    /// an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.FormationInfo> formation_ = new pbc::RepeatedField<global::ProtoMessage.FormationInfo>();
    public pbc::RepeatedField<global::ProtoMessage.FormationInfo> Formation {
      get { return formation_; }
    }

    /// <summary>Field number for the "assist" field.</summary>
    public const int AssistFieldNumber = 3;
    /// <summary>
    /// Same scheme as the formation codec, with tag 26 = (3 &lt;&lt; 3) | 2 for field 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FormationInfo> _repeated_assist_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.FormationInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FormationInfo> assist_ = new pbc::RepeatedField<global::ProtoMessage.FormationInfo>();
    public pbc::RepeatedField<global::ProtoMessage.FormationInfo> Assist {
      get { return assist_; }
    }

    public override bool Equals(object other) {
      return Equals(other as FormationType);
    }

    public bool Equals(FormationType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // RepeatedField equality compares the elements in order, so the same slots in a different
      // order are not equal.
      if(!formation_.Equals(other.formation_)) return false;
      if(!assist_.Equals(other.assist_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // The list hashes are always folded in, since an empty list still has a hash.
      hash ^= formation_.GetHashCode();
      hash ^= assist_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Writes one tagged, length-prefixed record per element, formation entries first and then
      // assist entries.
      formation_.WriteTo(output, _repeated_formation_codec);
      assist_.WriteTo(output, _repeated_assist_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += formation_.CalculateSize(_repeated_formation_codec);
      size += assist_.CalculateSize(_repeated_assist_codec);
      return size;
    }

    /// <summary>
    /// Type is replaced only when the source's is non-zero, while both lists are appended: merging
    /// 2 formation slots into 3 gives 5, with no de-duplication.
    /// </summary>
    public void MergeFrom(FormationType other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      formation_.Add(other.formation_);
      assist_.Add(other.assist_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends the decoded FormationInfo to the list, so repeated tag 18 records build the
            // list in wire order.
            formation_.AddEntriesFrom(input, _repeated_formation_codec);
            break;
          }
          case 26: {
            assist_.AddEntriesFrom(input, _repeated_assist_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying the single FormationType to apply.
  /// </summary>
  public sealed class Req_ChangeFormation : pb::IMessage<Req_ChangeFormation> {
    private static readonly pb::MessageParser<Req_ChangeFormation> _parser = new pb::MessageParser<Req_ChangeFormation>(() => new Req_ChangeFormation());
    public static pb::MessageParser<Req_ChangeFormation> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FormationMessageReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Req_ChangeFormation() {
    }

    /// <summary>
    /// Deep-copies the nested FormationType when present; null is carried over as null.
    /// </summary>
    public Req_ChangeFormation(Req_ChangeFormation other) : this() {
      FormationType = other.formationType_ != null ? other.FormationType.Clone() : null;
    }

    public Req_ChangeFormation Clone() {
      return new Req_ChangeFormation(this);
    }

    /// <summary>Field number for the "formationType" field.</summary>
    public const int FormationTypeFieldNumber = 1;
    /// <summary>
    /// Null means the request has no formation; WriteTo then emits zero bytes for this message.
    /// </summary>
    private global::ProtoMessage.FormationType formationType_;
    public global::ProtoMessage.FormationType FormationType {
      get { return formationType_; }
      set {
        formationType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Req_ChangeFormation);
    }

    public bool Equals(Req_ChangeFormation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null formations as equal and otherwise calls
      // FormationType.Equals, which compares element by element.
      if (!object.Equals(FormationType, other.FormationType)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (formationType_ != null) hash ^= FormationType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2, a length-delimited nested message.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (formationType_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FormationType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (formationType_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FormationType);
      }
      return size;
    }

    public void MergeFrom(Req_ChangeFormation other) {
      if (other == null) {
        return;
      }
      // Merges into the existing FormationType, so its lists are appended to, not replaced.
      if (other.formationType_ != null) {
        if (formationType_ == null) {
          formationType_ = new global::ProtoMessage.FormationType();
        }
        FormationType.MergeFrom(other.FormationType);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A null field is filled with a new FormationType before reading, and a repeated field
            // 1 merges into the same instance.
            if (formationType_ == null) {
              formationType_ = new global::ProtoMessage.FormationType();
            }
            input.ReadMessage(formationType_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response to a formation change: a result code, the resulting FormationType entries,
  /// FormationMonsterTemp entries and a battle power.
  /// </summary>
  public sealed class Res_ChangeFormation : pb::IMessage<Res_ChangeFormation> {
    private static readonly pb::MessageParser<Res_ChangeFormation> _parser = new pb::MessageParser<Res_ChangeFormation>(() => new Res_ChangeFormation());
    public static pb::MessageParser<Res_ChangeFormation> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FormationMessageReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Res_ChangeFormation() {
    }

    /// <summary>
    /// Scalars are copied by value, and both lists are cloned so the copy owns separate lists.
    /// </summary>
    public Res_ChangeFormation(Res_ChangeFormation other) : this() {
      code_ = other.code_;
      formationType_ = other.formationType_.Clone();
      monsterTemp_ = other.monsterTemp_.Clone();
      battlePower_ = other.battlePower_;
    }

    public Res_ChangeFormation Clone() {
      return new Res_ChangeFormation(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Zero is omitted on the wire, so a zero code and a missing code read back the same.
    /// </summary>
    private int code_;
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "formationType" field.</summary>
    public const int FormationTypeFieldNumber = 2;
    /// <summary>
    /// Here formationType is a repeated field; the codec uses tag 18 = (2 &lt;&lt; 3) | 2 for each
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FormationType> _repeated_formationType_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.FormationType.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FormationType> formationType_ = new pbc::RepeatedField<global::ProtoMessage.FormationType>();
    public pbc::RepeatedField<global::ProtoMessage.FormationType> FormationType {
      get { return formationType_; }
    }

    /// <summary>Field number for the "monsterTemp" field.</summary>
    public const int MonsterTempFieldNumber = 3;
    /// <summary>
    /// Codec for field 3 with tag 26 = (3 &lt;&lt; 3) | 2; each element is read by
    /// FormationMonsterTemp.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FormationMonsterTemp> _repeated_monsterTemp_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.FormationMonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FormationMonsterTemp> monsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.FormationMonsterTemp>();
    public pbc::RepeatedField<global::ProtoMessage.FormationMonsterTemp> MonsterTemp {
      get { return monsterTemp_; }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 4;
    /// <summary>
    /// A 64-bit value that is sent as a varint and omitted when zero.
    /// </summary>
    private long battlePower_;
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Res_ChangeFormation);
    }

    /// <summary>
    /// Compares the code, both lists element by element in order, and the battle power; a null
    /// argument gives false.
    /// </summary>
    public bool Equals(Res_ChangeFormation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if(!formationType_.Equals(other.formationType_)) return false;
      if(!monsterTemp_.Equals(other.monsterTemp_)) return false;
      if (BattlePower != other.BattlePower) return false;
      return true;
    }

    /// <summary>
    /// Same seeded XOR as the other messages; the two list hashes are always included and the
    /// scalars only when non-zero.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= formationType_.GetHashCode();
      hash ^= monsterTemp_.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: code (tag 8), each formation type (18), each monster entry
    /// (26), then battle power with tag 32 = (4 &lt;&lt; 3) | 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      formationType_.WriteTo(output, _repeated_formationType_codec);
      monsterTemp_.WriteTo(output, _repeated_monsterTemp_codec);
      if (BattlePower != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattlePower);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo; for example, Code 1 and BattlePower 1000 with empty lists
    /// give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += formationType_.CalculateSize(_repeated_formationType_codec);
      size += monsterTemp_.CalculateSize(_repeated_monsterTemp_codec);
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      return size;
    }

    /// <summary>
    /// Non-zero scalars from the source overwrite this message's values, and both lists are
    /// appended; a zero code or battle power in the source leaves the current value in place.
    /// </summary>
    public void MergeFrom(Res_ChangeFormation other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      formationType_.Add(other.formationType_);
      monsterTemp_.Add(other.monsterTemp_);
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
    }

    /// <summary>
    /// Unknown tags are skipped. Repeated tags 18 and 26 append to their lists in wire order, and a
    /// later tag 8 or 32 overwrites the earlier value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            formationType_.AddEntriesFrom(input, _repeated_formationType_codec);
            break;
          }
          case 26: {
            monsterTemp_.AddEntriesFrom(input, _repeated_monsterTemp_codec);
            break;
          }
          case 32: {
            BattlePower = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
