/*
 * Protocol Buffers message classes, each holding a fixed set of card, equipment and request/result
 * fields and implementing the library's IMessage contract. Reading goes through each class's
 * static Parser: its factory makes an empty instance, and MergeFrom(CodedInputStream) fills that
 * instance tag by tag, skipping any tag it does not recognise. Writing goes through WriteTo, which
 * emits only non-default fields in field-number order, and CalculateSize must predict exactly
 * those bytes. Descriptors are looked up by index in CardMessageReflection, and nested CardInfo
 * and GoodsItem values are cloned, merged and parsed through their own methods. The static parsers
 * and codecs are the only state shared between instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class FightValue : pb::IMessage<FightValue> {
    /// <summary>
    /// One parser per message type, created once and shared. Parser.ParseFrom calls the factory
    /// lambda to get a blank FightValue and then runs MergeFrom(CodedInputStream) on it, so every
    /// parse starts from all-zero fields.
    /// </summary>
    private static readonly pb::MessageParser<FightValue> _parser = new pb::MessageParser<FightValue>(() => new FightValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FightValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects this message's descriptor from the list built by CardMessageReflection.
      // The index must match the message's position in the schema, or reflection-based code such
      // as JsonFormatter would see another message's field set.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reference gets the same static
      // descriptor as code that knows the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightValue(FightValue other) : this() {
      // Both fields are value types, so plain assignment gives the copy its own values; later
      // edits on either object do not affect the other.
      shape_ = other.shape_;
      fightValue_ = other.fightValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightValue Clone() {
      // Returns a copy through the copy constructor; the result is Equals to the source but is a
      // separate object.
      return new FightValue(this);
    }

    /// <summary>Field number for the "shape" field.</summary>
    public const int ShapeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, and the code treats it as "not set": WriteTo never emits a zero
    /// Shape and MergeFrom never copies one.
    /// </summary>
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValue_FieldNumber = 5;
    /// <summary>
    /// The property is named FightValue_ rather than FightValue because C# does not allow a member
    /// to share its enclosing type's name.
    /// </summary>
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue_ {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any object that is not a FightValue, and the typed overload
      // then returns false.
      return Equals(other as FightValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FightValue other) {
      // A null argument is never equal, even to an all-zero message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut; it also makes a message equal to itself without reading any
      // field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the method stops at the first difference; an
      // unset field and an explicit zero compare equal because both are stored as 0.
      if (Shape != other.Shape) return false;
      if (FightValue_ != other.FightValue_) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field. For example, Shape = 5 with
      // FightValue_ = 0 gives 1 ^ 5 = 4. Zero fields are skipped so that messages that are Equals
      // always hash alike.
      int hash = 1;
      if (Shape != 0) hash ^= Shape.GetHashCode();
      if (FightValue_ != 0L) hash ^= FightValue_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON diagnostic text, which includes only non-default fields; it is
      // meant for logs, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). Shape = 2 with
      // FightValue_ = 0 writes just the two bytes 08 02.
      if (Shape != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Shape);
      }
      // Tag 40 is field 5 with wire type 0. Fields 2 to 4 are never written because this message
      // declares no such fields.
      if (FightValue_ != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(FightValue_);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must count exactly the bytes WriteTo emits, because length prefixes for nested use
      // are computed from it; any field added to WriteTo needs the same condition here.
      int size = 0;
      if (Shape != 0) {
        // One byte for tag 8 plus the varint length of the value. For example, Shape = 300 gives 1
        // + 2 = 3 bytes (AC 02). A negative int32 is sign-extended and always takes ten varint
        // bytes, so it costs 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      if (FightValue_ != 0L) {
        // Same pattern for the int64 field: FightValue_ = 1 adds 2 bytes and FightValue_ = 1000000
        // adds 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue_);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FightValue other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite. If this.Shape is 3 and other.Shape is 0, Shape
      // stays 3, so a merge can never reset a field back to zero.
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      if (other.FightValue_ != 0L) {
        FightValue_ = other.FightValue_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested, and that stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no case, including a known field number sent with a different wire
            // type, are skipped and not stored, so a parse followed by WriteTo drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears twice in the input, the later value replaces the earlier one.
            Shape = input.ReadInt32();
            break;
          }
          // The int64 value is read from the varint after tag 40; later occurrences overwrite
          // earlier ones in the same way.
          case 40: {
            FightValue_ = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SimpleCardInfo : pb::IMessage<SimpleCardInfo> {
    /// <summary>
    /// Shared parser; each ParseFrom builds a fresh SimpleCardInfo through this factory and merges
    /// the bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<SimpleCardInfo> _parser = new pb::MessageParser<SimpleCardInfo>(() => new SimpleCardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimpleCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the CardMessageReflection message list; this must stay aligned with the schema
      // order for reflection and JSON output to match this class.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimpleCardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimpleCardInfo(SimpleCardInfo other) : this() {
      // All seven fields are scalars, so field-by-field assignment is a complete, independent
      // copy.
      id_ = other.id_;
      pid_ = other.pid_;
      level_ = other.level_;
      stars_ = other.stars_;
      cardGroup_ = other.cardGroup_;
      position_ = other.position_;
      cardPower_ = other.cardPower_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimpleCardInfo Clone() {
      return new SimpleCardInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id and CardPower are 64-bit while Pid, Level, Stars, CardGroup and Position are 32-bit; the
    /// type decides which Write/Compute/Read methods each field uses below.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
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

    /// <summary>Field number for the "stars" field.</summary>
    public const int StarsFieldNumber = 4;
    private int stars_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stars {
      get { return stars_; }
      set {
        stars_ = value;
      }
    }

    /// <summary>Field number for the "cardGroup" field.</summary>
    public const int CardGroupFieldNumber = 5;
    private int cardGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardGroup {
      get { return cardGroup_; }
      set {
        cardGroup_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "cardPower" field.</summary>
    public const int CardPowerFieldNumber = 7;
    private long cardPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardPower {
      get { return cardPower_; }
      set {
        cardPower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-SimpleCardInfo objects become null here and compare unequal.
      return Equals(other as SimpleCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimpleCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields must match. Two cards differing only in Position, for example 1 versus 2,
      // are unequal.
      if (Id != other.Id) return false;
      if (Pid != other.Pid) return false;
      if (Level != other.Level) return false;
      if (Stars != other.Stars) return false;
      if (CardGroup != other.CardGroup) return false;
      if (Position != other.Position) return false;
      if (CardPower != other.CardPower) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR hashing means some distinct messages collide. For example, Pid = 3 and Level = 3
      // cancel out to 1 ^ 3 ^ 3 = 1, the same hash as an empty message; Equals still tells them
      // apart.
      int hash = 1;
      // For a long, GetHashCode XORs the low and high 32-bit halves. So Id = 4294967297 (high half
      // 1, low half 1) contributes 1 ^ 1 = 0.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Stars != 0) hash ^= Stars.GetHashCode();
      if (CardGroup != 0) hash ^= CardGroup.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (CardPower != 0L) hash ^= CardPower.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number with tag = number * 8 for varints: 8, 16, 24,
      // 32, 40, 48, 56. A card with only Id = 7 and Level = 2 writes 08 07 18 02.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Stars != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Stars);
      }
      if (CardGroup != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CardGroup);
      }
      if (Position != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Position);
      }
      if (CardPower != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CardPower);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // A negative Id is written as a ten-byte varint, so its entry costs 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Pid != 0) {
        // The 32-bit fields use ComputeInt32Size, which also gives ten bytes for negatives because
        // the value is sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Stars != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stars);
      }
      if (CardGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardGroup);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (CardPower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardPower);
      }
      // The total is the sum of the present fields; an all-zero card sizes to 0 and writes
      // nothing.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimpleCardInfo other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so a source with only Level = 4 changes Level and leaves
      // the other six fields untouched.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Stars != 0) {
        Stars = other.Stars;
      }
      if (other.CardGroup != 0) {
        CardGroup = other.CardGroup;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.CardPower != 0L) {
        CardPower = other.CardPower;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order. Each case decodes its value with the method matching the
      // field's declared width, and the default case discards anything else.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Id is read as int64; a value that was sent as int32 on the wire decodes to the same
            // number because both use varints.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            Stars = input.ReadInt32();
            break;
          }
          case 40: {
            CardGroup = input.ReadInt32();
            break;
          }
          case 48: {
            Position = input.ReadInt32();
            break;
          }
          case 56: {
            CardPower = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class EquipmentInfo : pb::IMessage<EquipmentInfo> {
    /// <summary>
    /// Shared factory-backed parser for EquipmentInfo.
    /// </summary>
    private static readonly pb::MessageParser<EquipmentInfo> _parser = new pb::MessageParser<EquipmentInfo>(() => new EquipmentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentInfo(EquipmentInfo other) : this() {
      pid_ = other.pid_;
      idx_ = other.idx_;
      // The list is cloned, so adding to the copy's MagicProperty does not change the original's
      // list.
      magicProperty_ = other.magicProperty_.Clone();
      equiped_ = other.equiped_;
      owner_ = other.owner_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentInfo Clone() {
      return new EquipmentInfo(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "idx" field.</summary>
    public const int IdxFieldNumber = 2;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "magicProperty" field.</summary>
    public const int MagicPropertyFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (length-delimited), so WriteTo packs all values into one
    /// block. For example, [5, 300] is written as 1A 03 05 AC 02: tag, length 3, then each varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_magicProperty_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// The list is readonly and exposed through a getter only; callers change its contents with
    /// Add, Clear and so on, but cannot replace the list, which keeps the codec-driven write and
    /// read paths pointed at one instance.
    /// </summary>
    private readonly pbc::RepeatedField<int> magicProperty_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MagicProperty {
      get { return magicProperty_; }
    }

    /// <summary>Field number for the "equiped" field.</summary>
    public const int EquipedFieldNumber = 4;
    /// <summary>
    /// A bool defaults to false, which counts as unset: false is never written and never merged
    /// over true.
    /// </summary>
    private bool equiped_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equiped {
      get { return equiped_; }
      set {
        equiped_ = value;
      }
    }

    /// <summary>Field number for the "owner" field.</summary>
    public const int OwnerFieldNumber = 5;
    private long owner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Owner {
      get { return owner_; }
      set {
        owner_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 6;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipmentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Idx != other.Idx) return false;
      // RepeatedField equality compares count and then elements in order, so [1, 2] and [2, 1] are
      // unequal.
      if(!magicProperty_.Equals(other.magicProperty_)) return false;
      if (Equiped != other.Equiped) return false;
      if (Owner != other.Owner) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Idx != 0) hash ^= Idx.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, because a list never
      // counts as unset the way zero scalars do.
      hash ^= magicProperty_.GetHashCode();
      if (Equiped != false) hash ^= Equiped.GetHashCode();
      if (Owner != 0L) hash ^= Owner.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Idx != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Idx);
      }
      // The packed list is written between fields 2 and 4 to keep field-number order; an empty
      // list writes no bytes at all, not even its tag.
      magicProperty_.WriteTo(output, _repeated_magicProperty_codec);
      if (Equiped != false) {
        output.WriteRawTag(32);
        // WriteBool writes the single byte 01 after tag 32.
        output.WriteBool(Equiped);
      }
      if (Owner != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Owner);
      }
      if (Id != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      // A packed size is one tag byte, the length varint, and the payload. [5, 300] gives 1 + 1 +
      // 3 = 5, and an empty list gives 0.
      size += magicProperty_.CalculateSize(_repeated_magicProperty_codec);
      if (Equiped != false) {
        // Tag byte plus one byte for the bool; this only runs when Equiped is true.
        size += 1 + 1;
      }
      if (Owner != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Owner);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentInfo other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      // Repeated values are appended, not replaced: merging [2] into [1, 2] gives [1, 2, 2], so
      // duplicates are kept.
      magicProperty_.Add(other.magicProperty_);
      if (other.Equiped != false) {
        Equiped = other.Equiped;
      }
      if (other.Owner != 0L) {
        Owner = other.Owner;
      }
      if (other.Id != 0L) {
        Id = other.Id;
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
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Idx = input.ReadInt32();
            break;
          }
          // Both encodings of field 3 are accepted: 26 is the packed form and 24 (field 3, wire
          // type 0) is a single unpacked value. AddEntriesFrom reads one value for 24 or the whole
          // block for 26, appending in either case.
          case 26:
          case 24: {
            magicProperty_.AddEntriesFrom(input, _repeated_magicProperty_codec);
            break;
          }
          case 32: {
            // Any non-zero varint decodes as true.
            Equiped = input.ReadBool();
            break;
          }
          case 40: {
            Owner = input.ReadInt64();
            break;
          }
          case 48: {
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class PropertyEntry : pb::IMessage<PropertyEntry> {
    /// <summary>
    /// Shared parser for PropertyEntry.
    /// </summary>
    private static readonly pb::MessageParser<PropertyEntry> _parser = new pb::MessageParser<PropertyEntry>(() => new PropertyEntry());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PropertyEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyEntry(PropertyEntry other) : this() {
      // Two int fields; assignment gives a full copy.
      type_ = other.type_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyEntry Clone() {
      return new PropertyEntry(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        // "value" here is the setter's implicit parameter, not the Value property; assigning the
        // property from inside its own setter would recurse.
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PropertyEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PropertyEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type and Value must both match; the same Value under a different Type is a different
      // entry.
      if (Type != other.Type) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Type = 2 and Value = 2 the two XORs cancel and the hash is 1, the same as an empty
      // entry.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 for Type and tag 16 for Value; Type = 1 with Value = 150 writes 08 01 10 96 01.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Matching the example above: 2 bytes for Type plus 3 for Value, 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PropertyEntry other) {
      if (other == null) {
        return;
      }
      // A zero Value in the source leaves the current Value, so merging cannot set an entry's
      // value back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Value != 0) {
        Value = other.Value;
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
          // Type and Value can arrive in either order; repeated tags keep the last value read.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardUpgrade : pb::IMessage<Req_CardUpgrade> {
    /// <summary>
    /// Shared parser for Req_CardUpgrade.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardUpgrade> _parser = new pb::MessageParser<Req_CardUpgrade>(() => new Req_CardUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardUpgrade(Req_CardUpgrade other) : this() {
      // The single 64-bit field is copied by value.
      cardId_ = other.cardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardUpgrade Clone() {
      return new Req_CardUpgrade(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on CardId alone.
      if (CardId != other.CardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // CardId = 0 leaves the hash at 1, the same as any empty request.
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0L) {
        // CardId = 1 writes 08 01; CardId = 0 writes nothing, so the request is empty on the wire.
        output.WriteRawTag(8);
        output.WriteInt64(CardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0L) {
        // Matching the example above, CardId = 1 gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardUpgrade other) {
      if (other == null) {
        return;
      }
      // A zero CardId in the source keeps the existing CardId.
      if (other.CardId != 0L) {
        CardId = other.CardId;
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
            // A later tag 8 replaces an earlier one.
            CardId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardUpgrade : pb::IMessage<Res_CardUpgrade> {
    /// <summary>
    /// Shared parser for Res_CardUpgrade.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardUpgrade> _parser = new pb::MessageParser<Res_CardUpgrade>(() => new Res_CardUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardUpgrade(Res_CardUpgrade other) : this() {
      code_ = other.code_;
      // The nested CardInfo is cloned through its own Clone, and a null stays null, so the copy
      // never shares the nested object with the source.
      cardInfo_ = other.cardInfo_ != null ? other.cardInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardUpgrade Clone() {
      return new Res_CardUpgrade(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    /// <summary>
    /// For a message-typed field, presence is tracked by reference: null means absent, while a
    /// non-null CardInfo is written even if all of its own fields are zero.
    /// </summary>
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        // The setter stores the given reference without copying, so later edits to that CardInfo
        // object show through this message; null clears the field.
        cardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // CardInfo's Equals.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The nested hash is only mixed in when the object exists, so an absent CardInfo and a
      // present one can hash differently even if the present one is empty.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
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
      if (cardInfo_ != null) {
        // Tag 18 is field 2 with wire type 2; WriteMessage writes the nested size as a varint and
        // then the CardInfo bytes.
        output.WriteRawTag(18);
        output.WriteMessage(CardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (cardInfo_ != null) {
        // ComputeMessageSize covers the length prefix and the nested body, and the 1 is the tag
        // byte. An empty but present CardInfo still costs 2 bytes: tag plus length 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardUpgrade other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // The nested message is merged, not replaced: a CardInfo is created only when this side has
      // none, then fields from other.CardInfo are merged into it, so values set only on this side
      // survive.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.CardInfo();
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Creating the CardInfo only when absent makes a second tag 18 in the input merge into
            // the first instead of discarding it; ReadMessage limits reading to the nested length.
            if (cardInfo_ == null) {
              CardInfo = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(CardInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardRisingStar : pb::IMessage<Req_CardRisingStar> {
    /// <summary>
    /// Shared parser for Req_CardRisingStar.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardRisingStar> _parser = new pb::MessageParser<Req_CardRisingStar>(() => new Req_CardRisingStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardRisingStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRisingStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRisingStar(Req_CardRisingStar other) : this() {
      cardId_ = other.cardId_;
      // CostCardId is cloned so the copy has its own list; CardId and CostItemNum are scalars.
      costCardId_ = other.costCardId_.Clone();
      costItemNum_ = other.costItemNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRisingStar Clone() {
      return new Req_CardRisingStar(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "costCardId" field.</summary>
    public const int CostCardIdFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so the ids are packed into one block. Field numbers 2 to
    /// 6 are not declared here, and the wire tags follow the declared numbers 1, 7 and 8.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_costCardId_codec
        = pb::FieldCodec.ForInt64(58);
    /// <summary>
    /// Readonly list with a getter only; callers fill it with Add.
    /// </summary>
    private readonly pbc::RepeatedField<long> costCardId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> CostCardId {
      get { return costCardId_; }
    }

    /// <summary>Field number for the "costItemNum" field.</summary>
    public const int CostItemNumFieldNumber = 8;
    private int costItemNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostItemNum {
      get { return costItemNum_; }
      set {
        costItemNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardRisingStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardRisingStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardId != other.CardId) return false;
      // The lists must match in length and order; the same ids in a different order are unequal.
      if(!costCardId_.Equals(other.costCardId_)) return false;
      if (CostItemNum != other.CostItemNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      // The list hash is always included, so changing the order of the ids usually changes the
      // hash as well.
      hash ^= costCardId_.GetHashCode();
      if (CostItemNum != 0) hash ^= CostItemNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CardId);
      }
      // Written after CardId and before CostItemNum to keep ascending field numbers; an empty list
      // emits nothing.
      costCardId_.WriteTo(output, _repeated_costCardId_codec);
      if (CostItemNum != 0) {
        // Tag 64 is field 8 with wire type 0.
        output.WriteRawTag(64);
        output.WriteInt32(CostItemNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      // For example, CostCardId [1, 2] sizes as 1 tag + 1 length + 2 payload = 4 bytes.
      size += costCardId_.CalculateSize(_repeated_costCardId_codec);
      if (CostItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostItemNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardRisingStar other) {
      if (other == null) {
        return;
      }
      if (other.CardId != 0L) {
        CardId = other.CardId;
      }
      // Merging appends the source's ids after the existing ones; nothing is removed and
      // duplicates stay.
      costCardId_.Add(other.costCardId_);
      if (other.CostItemNum != 0) {
        CostItemNum = other.CostItemNum;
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
            CardId = input.ReadInt64();
            break;
          }
          // 58 is the packed block and 56 (field 7, wire type 0) is one unpacked id; both paths
          // append to the same list.
          case 58:
          case 56: {
            costCardId_.AddEntriesFrom(input, _repeated_costCardId_codec);
            break;
          }
          case 64: {
            // A later tag 64 overwrites CostItemNum.
            CostItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardRisingStar : pb::IMessage<Res_CardRisingStar> {
    /// <summary>
    /// Shared parser for Res_CardRisingStar.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardRisingStar> _parser = new pb::MessageParser<Res_CardRisingStar>(() => new Res_CardRisingStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardRisingStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRisingStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRisingStar(Res_CardRisingStar other) : this() {
      code_ = other.code_;
      // Null-aware clone of the nested CardInfo.
      cardInfo_ = other.cardInfo_ != null ? other.cardInfo_.Clone() : null;
      // The GoodsItem list is cloned into a new list for the copy.
      goodItem_ = other.goodItem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRisingStar Clone() {
      return new Res_CardRisingStar(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    /// <summary>Field number for the "goodItem" field.</summary>
    public const int GoodItemFieldNumber = 3;
    /// <summary>
    /// ForMessage pairs tag 26 (field 3, wire type 2) with GoodsItem.Parser, which builds each
    /// element when reading. Message elements are never packed: each item gets its own tag and
    /// length.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItem_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// Readonly list of GoodsItem messages, mutated in place by callers and by merging.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItem_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItem {
      get { return goodItem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardRisingStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardRisingStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      // Items are compared pairwise in order through GoodsItem's Equals.
      if(!goodItem_.Equals(other.goodItem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      // The list hash is always mixed in, even when the list has no items.
      hash ^= goodItem_.GetHashCode();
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
      if (cardInfo_ != null) {
        output.WriteRawTag(18);
        // CardInfo is written as tag 18, its length, then its body, and only when it is non-null.
        output.WriteMessage(CardInfo);
      }
      // Each GoodsItem becomes its own tag-26 record. Three items produce three records, and an
      // empty list produces none.
      goodItem_.WriteTo(output, _repeated_goodItem_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (cardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      // Per item: one tag byte, the length varint and the item's own size; the list sums these for
      // all items.
      size += goodItem_.CalculateSize(_repeated_goodItem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardRisingStar other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // As with CardInfo in Res_CardUpgrade, the nested result is merged into an existing or
      // freshly created CardInfo rather than replacing it.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.CardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
      }
      // Items from the source are appended after the existing items.
      goodItem_.Add(other.goodItem_);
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            if (cardInfo_ == null) {
              CardInfo = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(CardInfo);
            break;
          }
          case 26: {
            // Each tag 26 carries exactly one GoodsItem, which AddEntriesFrom parses with
            // GoodsItem.Parser and appends.
            goodItem_.AddEntriesFrom(input, _repeated_goodItem_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardSkillup : pb::IMessage<Req_CardSkillup> {
    /// <summary>
    /// Shared parser for Req_CardSkillup.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardSkillup> _parser = new pb::MessageParser<Req_CardSkillup>(() => new Req_CardSkillup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardSkillup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardSkillup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardSkillup(Req_CardSkillup other) : this() {
      cardId_ = other.cardId_;
      // Here CostCardId is a single long rather than a list, so a plain copy is complete.
      costCardId_ = other.costCardId_;
      costItem_ = other.costItem_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardSkillup Clone() {
      return new Req_CardSkillup(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "costCardId" field.</summary>
    public const int CostCardIdFieldNumber = 2;
    private long costCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CostCardId {
      get { return costCardId_; }
      set {
        costCardId_ = value;
      }
    }

    /// <summary>Field number for the "costItem" field.</summary>
    public const int CostItemFieldNumber = 3;
    /// <summary>
    /// Boolean flag at field 3; false is its unset value.
    /// </summary>
    private bool costItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CostItem {
      get { return costItem_; }
      set {
        costItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardSkillup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardSkillup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardId != other.CardId) return false;
      if (CostCardId != other.CostCardId) return false;
      // All three fields take part; requests differing only in CostItem are unequal.
      if (CostItem != other.CostItem) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      if (CostCardId != 0L) hash ^= CostCardId.GetHashCode();
      // A true bool hashes to 1. With CardId and CostCardId both 0 and CostItem true, the hash is
      // 1 ^ 1 = 0.
      if (CostItem != false) hash ^= CostItem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0L) {
        output.WriteRawTag(8);
        // Field 1 with tag 8, field 2 with tag 16, field 3 with tag 24. CardId = 1 with CostItem =
        // true writes 08 01 18 01.
        output.WriteInt64(CardId);
      }
      if (CostCardId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CostCardId);
      }
      if (CostItem != false) {
        output.WriteRawTag(24);
        output.WriteBool(CostItem);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      if (CostCardId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CostCardId);
      }
      if (CostItem != false) {
        // Tag byte plus one value byte for a true CostItem.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardSkillup other) {
      if (other == null) {
        return;
      }
      if (other.CardId != 0L) {
        CardId = other.CardId;
      }
      if (other.CostCardId != 0L) {
        CostCardId = other.CostCardId;
      }
      // Because only true is copied, merging cannot turn a set flag back to false.
      if (other.CostItem != false) {
        CostItem = other.CostItem;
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
            CardId = input.ReadInt64();
            break;
          }
          case 16: {
            CostCardId = input.ReadInt64();
            break;
          }
          case 24: {
            // Any non-zero varint under tag 24 reads as true.
            CostItem = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardSkillup : pb::IMessage<Res_CardSkillup> {
    /// <summary>
    /// Shared parser for Res_CardSkillup.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardSkillup> _parser = new pb::MessageParser<Res_CardSkillup>(() => new Res_CardSkillup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardSkillup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardSkillup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardSkillup(Res_CardSkillup other) : this() {
      code_ = other.code_;
      // Null stays null; otherwise the copy gets its own CardInfo via Clone.
      cardInfo_ = other.cardInfo_ != null ? other.cardInfo_.Clone() : null;
      // The copy gets a cloned GoodsItem list.
      goodItem_ = other.goodItem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardSkillup Clone() {
      return new Res_CardSkillup(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    /// <summary>Field number for the "goodItem" field.</summary>
    public const int GoodItemFieldNumber = 3;
    /// <summary>
    /// Same wire layout as the goodItem field of Res_CardRisingStar: tag 26, one record per
    /// GoodsItem, read through GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItem_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItem_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItem {
      get { return goodItem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardSkillup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardSkillup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Both-null CardInfo counts as equal; one null and one present does not.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      if(!goodItem_.Equals(other.goodItem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The CardInfo hash is mixed in only when cardInfo_ is non-null.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      hash ^= goodItem_.GetHashCode();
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
      if (cardInfo_ != null) {
        output.WriteRawTag(18);
        // WriteMessage needs the nested size before the body, which it gets from CardInfo's own
        // CalculateSize.
        output.WriteMessage(CardInfo);
      }
      // Items follow CardInfo to keep field 3 after field 2.
      goodItem_.WriteTo(output, _repeated_goodItem_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (cardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      // Empty item lists add 0 bytes.
      size += goodItem_.CalculateSize(_repeated_goodItem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardSkillup other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // The nested CardInfo is merged field by field, keeping what this side already has where the
      // source is unset.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.CardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
      }
      // Source items are appended; existing items are kept.
      goodItem_.Add(other.goodItem_);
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the CardInfo already read rather than replacing it.
            if (cardInfo_ == null) {
              CardInfo = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(CardInfo);
            break;
          }
          case 26: {
            // One GoodsItem is read and appended per tag-26 record.
            goodItem_.AddEntriesFrom(input, _repeated_goodItem_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardDecompose : pb::IMessage<Req_CardDecompose> {
    /// <summary>
    /// Shared parser for Req_CardDecompose.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardDecompose> _parser = new pb::MessageParser<Req_CardDecompose>(() => new Req_CardDecompose());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardDecompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardDecompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardDecompose(Req_CardDecompose other) : this() {
      // The only field is a list, so the copy constructor clones just that list.
      cardId_ = other.cardId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardDecompose Clone() {
      return new Req_CardDecompose(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so all ids go into one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_cardId_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly list of 64-bit ids; an empty list means an empty message.
    /// </summary>
    private readonly pbc::RepeatedField<long> cardId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> CardId {
      get { return cardId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardDecompose);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardDecompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Whole-list comparison, by count and order.
      if(!cardId_.Equals(other.cardId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is derived from the list alone.
      hash ^= cardId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For example, ids [7, 8] write 0A 02 07 08; an empty list writes zero bytes.
      cardId_.WriteTo(output, _repeated_cardId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matching the example above: 1 + 1 + 2 = 4 bytes.
      size += cardId_.CalculateSize(_repeated_cardId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardDecompose other) {
      if (other == null) {
        return;
      }
      // Ids from the source are appended; merging [7] into [7] gives [7, 7].
      cardId_.Add(other.cardId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // 10 is the packed form and 8 (field 1, wire type 0) a single id; both append to
          // cardId_.
          case 10:
          case 8: {
            cardId_.AddEntriesFrom(input, _repeated_cardId_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardDecompose : pb::IMessage<Res_CardDecompose> {
    /// <summary>
    /// Shared parser for Res_CardDecompose.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardDecompose> _parser = new pb::MessageParser<Res_CardDecompose>(() => new Res_CardDecompose());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardDecompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardDecompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardDecompose(Res_CardDecompose other) : this() {
      // The copy gets a cloned GoodsItem list.
      goodItem_ = other.goodItem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardDecompose Clone() {
      return new Res_CardDecompose(this);
    }

    /// <summary>Field number for the "goodItem" field.</summary>
    public const int GoodItemFieldNumber = 1;
    /// <summary>
    /// GoodsItem messages under tag 10 (field 1, wire type 2), one record per item, parsed with
    /// GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItem_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItem_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItem {
      get { return goodItem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardDecompose);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardDecompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is decided entirely by the item lists.
      if(!goodItem_.Equals(other.goodItem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes only from the list.
      hash ^= goodItem_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each item is written as tag 10, its length, then its bytes.
      goodItem_.WriteTo(output, _repeated_goodItem_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The total is the sum, over all items, of tag, length varint and body.
      size += goodItem_.CalculateSize(_repeated_goodItem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardDecompose other) {
      if (other == null) {
        return;
      }
      // Items are appended in the source's order after the existing items.
      goodItem_.Add(other.goodItem_);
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
            // Each tag-10 record is parsed as one GoodsItem and appended.
            goodItem_.AddEntriesFrom(input, _repeated_goodItem_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardEquipped : pb::IMessage<Req_CardEquipped> {
    /// <summary>
    /// Shared parser for Req_CardEquipped.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardEquipped> _parser = new pb::MessageParser<Req_CardEquipped>(() => new Req_CardEquipped());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardEquipped> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardEquipped() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardEquipped(Req_CardEquipped other) : this() {
      // Two 64-bit scalars copied by value.
      equipId_ = other.equipId_;
      cardId_ = other.cardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardEquipped Clone() {
      return new Req_CardEquipped(this);
    }

    /// <summary>Field number for the "equipId" field.</summary>
    public const int EquipIdFieldNumber = 1;
    private long equipId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipId {
      get { return equipId_; }
      set {
        equipId_ = value;
      }
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 2;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardEquipped);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardEquipped other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match.
      if (EquipId != other.EquipId) return false;
      if (CardId != other.CardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // If EquipId equals CardId their contributions cancel, leaving the hash at 1, the same as an
      // empty request.
      if (EquipId != 0L) hash ^= EquipId.GetHashCode();
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EquipId != 0L) {
        // EquipId is field 1 under tag 8 and CardId is field 2 under tag 16. EquipId = 3 with
        // CardId = 4 writes 08 03 10 04.
        output.WriteRawTag(8);
        output.WriteInt64(EquipId);
      }
      if (CardId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipId != 0L) {
        // The example above sizes to 2 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipId);
      }
      if (CardId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardEquipped other) {
      if (other == null) {
        return;
      }
      // Each id is merged independently; a zero id in the source does not overwrite.
      if (other.EquipId != 0L) {
        EquipId = other.EquipId;
      }
      if (other.CardId != 0L) {
        CardId = other.CardId;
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
            // The two ids may arrive in either order; the last occurrence of each tag wins.
            EquipId = input.ReadInt64();
            break;
          }
          case 16: {
            CardId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardEquipped : pb::IMessage<Res_CardEquipped> {
    /// <summary>
    /// Shared parser for Res_CardEquipped.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardEquipped> _parser = new pb::MessageParser<Res_CardEquipped>(() => new Res_CardEquipped());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardEquipped> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardEquipped() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardEquipped(Res_CardEquipped other) : this() {
      code_ = other.code_;
      // The nested CardInfo is cloned when present.
      cardInfo_ = other.cardInfo_ != null ? other.cardInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardEquipped Clone() {
      return new Res_CardEquipped(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    /// <summary>
    /// Null means no CardInfo is sent; the getter can return null, so callers check before use.
    /// </summary>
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
      return Equals(other as Res_CardEquipped);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardEquipped other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Null-aware comparison of the nested CardInfo.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The null check comes first, so an absent CardInfo adds nothing to the hash.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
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
        // Code = 0 is skipped, so a zero Code never appears on the wire.
        output.WriteInt32(Code);
      }
      if (cardInfo_ != null) {
        output.WriteRawTag(18);
        // The nested CardInfo goes under tag 18, length-prefixed.
        output.WriteMessage(CardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (cardInfo_ != null) {
        // The nested size includes its length prefix, plus one byte for tag 18.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardEquipped other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // An absent CardInfo is created empty first so the merge has a target.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.CardInfo();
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Parsing reuses an existing CardInfo, so several tag-18 records merge together.
            if (cardInfo_ == null) {
              CardInfo = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(CardInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardRecruit : pb::IMessage<Req_CardRecruit> {
    /// <summary>
    /// Shared parser for Req_CardRecruit.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardRecruit> _parser = new pb::MessageParser<Req_CardRecruit>(() => new Req_CardRecruit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardRecruit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRecruit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRecruit(Req_CardRecruit other) : this() {
      // Single scalar copy.
      cardId_ = other.cardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRecruit Clone() {
      return new Req_CardRecruit(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    /// <summary>
    /// Unlike the card ids in the other requests, this CardId is a 32-bit int, so it uses the Int32
    /// methods below.
    /// </summary>
    private int cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardRecruit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardRecruit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardId != other.CardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to its own value, so CardId = 6 gives 1 ^ 6 = 7.
      if (CardId != 0) hash ^= CardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0) {
        output.WriteRawTag(8);
        // CardId = 6 writes 08 06.
        output.WriteInt32(CardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0) {
        // Matching the example above, 1 + 1 = 2 bytes; a negative CardId takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CardRecruit other) {
      if (other == null) {
        return;
      }
      // A zero CardId in the source keeps the current CardId.
      if (other.CardId != 0) {
        CardId = other.CardId;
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
            // The value is read as int32; a varint wider than 32 bits is truncated to its low 32
            // bits by ReadInt32.
            CardId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CardRecruit : pb::IMessage<Res_CardRecruit> {
    /// <summary>
    /// Shared parser for Res_CardRecruit.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardRecruit> _parser = new pb::MessageParser<Res_CardRecruit>(() => new Res_CardRecruit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardRecruit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRecruit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRecruit(Res_CardRecruit other) : this() {
      code_ = other.code_;
      // The nested CardInfo is deep-copied, or left null.
      cardInfo_ = other.cardInfo_ != null ? other.cardInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRecruit Clone() {
      return new Res_CardRecruit(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    private global::ProtoMessage.CardInfo cardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardInfo CardInfo {
      // May return null when the response carries no card.
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardRecruit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardRecruit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Two responses with equal Code and both without a CardInfo are equal.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Absent CardInfo contributes nothing; a present one contributes its own hash.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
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
      if (cardInfo_ != null) {
        output.WriteRawTag(18);
        // Writes tag 18, then the length, then the nested body.
        output.WriteMessage(CardInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (cardInfo_ != null) {
        // Tag byte plus the length-prefixed nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardRecruit other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // The nested CardInfo is merged rather than swapped, so existing values survive wherever the
      // source's CardInfo leaves a field unset.
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          CardInfo = new global::ProtoMessage.CardInfo();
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // A CardInfo is created on the first tag 18 and reused for later ones.
            if (cardInfo_ == null) {
              CardInfo = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(CardInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_BuyCardbag : pb::IMessage<Req_BuyCardbag> {
    /// <summary>
    /// Shared parser for Req_BuyCardbag.
    /// </summary>
    private static readonly pb::MessageParser<Req_BuyCardbag> _parser = new pb::MessageParser<Req_BuyCardbag>(() => new Req_BuyCardbag());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_BuyCardbag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCardbag() {
    }

    /// <summary>
    /// No fields, so the copy is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCardbag(Req_BuyCardbag other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCardbag Clone() {
      return new Req_BuyCardbag(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_BuyCardbag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_BuyCardbag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance hashes to 1.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written; the serialized form is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, consistent with WriteTo writing nothing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_BuyCardbag other) {
      // Nothing to merge; null is still accepted without error.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag in the input is skipped, so any bytes that form valid fields parse into an empty
      // request.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_BuyCardbag : pb::IMessage<Res_BuyCardbag> {
    /// <summary>
    /// Shared parser for Res_BuyCardbag.
    /// </summary>
    private static readonly pb::MessageParser<Res_BuyCardbag> _parser = new pb::MessageParser<Res_BuyCardbag>(() => new Res_BuyCardbag());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_BuyCardbag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCardbag() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCardbag(Res_BuyCardbag other) : this() {
      // Two int scalars copied by value.
      code_ = other.code_;
      cardBag_ = other.cardBag_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCardbag Clone() {
      return new Res_BuyCardbag(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cardBag" field.</summary>
    public const int CardBagFieldNumber = 2;
    private int cardBag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardBag {
      get { return cardBag_; }
      set {
        cardBag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_BuyCardbag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_BuyCardbag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Code and CardBag must both match.
      if (CardBag != other.CardBag) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Code = 2 with CardBag = 2 cancel out to a hash of 1.
      if (CardBag != 0) hash ^= CardBag.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Code under tag 8 and CardBag under tag 16; both zero gives an empty encoding.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (CardBag != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CardBag);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Code = 1 with CardBag = 300 sizes to 2 + 3 = 5 bytes.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (CardBag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardBag);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_BuyCardbag other) {
      if (other == null) {
        return;
      }
      // Each field is copied from the source only when it is non-zero.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.CardBag != 0) {
        CardBag = other.CardBag;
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
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            // The last tag 16 in the input decides CardBag.
            CardBag = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_LockCard : pb::IMessage<Req_LockCard> {
    /// <summary>
    /// Shared parser for Req_LockCard.
    /// </summary>
    private static readonly pb::MessageParser<Req_LockCard> _parser = new pb::MessageParser<Req_LockCard>(() => new Req_LockCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_LockCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_LockCard() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_LockCard(Req_LockCard other) : this() {
      // Single 64-bit scalar copy.
      cardId_ = other.cardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_LockCard Clone() {
      return new Req_LockCard(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private long cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_LockCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_LockCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by CardId alone.
      if (CardId != other.CardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A long hashes as its low half XOR its high half; small non-negative ids hash to
      // themselves, so CardId = 9 gives 1 ^ 9 = 8.
      if (CardId != 0L) hash ^= CardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0L) {
        output.WriteRawTag(8);
        // CardId = 9 writes 08 09.
        output.WriteInt64(CardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0L) {
        // A negative CardId costs 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_LockCard other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as absent.
      if (other.CardId != 0L) {
        CardId = other.CardId;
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
            // A later tag 8 overwrites an earlier CardId.
            CardId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_LockCard : pb::IMessage<Res_LockCard> {
    /// <summary>
    /// Shared parser for Res_LockCard.
    /// </summary>
    private static readonly pb::MessageParser<Res_LockCard> _parser = new pb::MessageParser<Res_LockCard>(() => new Res_LockCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_LockCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_LockCard() {
    }

    /// <summary>
    /// No fields to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_LockCard(Res_LockCard other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_LockCard Clone() {
      return new Res_LockCard(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_LockCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_LockCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The constant hash matches the always-true Equals.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty body means the encoded response is zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, matching WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_LockCard other) {
      // Null is accepted; there is nothing else to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // All incoming fields are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_SynthesisEquipment : pb::IMessage<Req_SynthesisEquipment> {
    /// <summary>
    /// Shared parser for Req_SynthesisEquipment.
    /// </summary>
    private static readonly pb::MessageParser<Req_SynthesisEquipment> _parser = new pb::MessageParser<Req_SynthesisEquipment>(() => new Req_SynthesisEquipment());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SynthesisEquipment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the reflection message list; this number comes from the schema order, not from
      // this class's place among these classes.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SynthesisEquipment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SynthesisEquipment(Req_SynthesisEquipment other) : this() {
      equipID_ = other.equipID_;
      // The list of cost ids is cloned so the copy can be changed independently.
      costEquipID_ = other.costEquipID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SynthesisEquipment Clone() {
      return new Req_SynthesisEquipment(this);
    }

    /// <summary>Field number for the "equipID" field.</summary>
    public const int EquipIDFieldNumber = 1;
    private long equipID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipID {
      get { return equipID_; }
      set {
        equipID_ = value;
      }
    }

    /// <summary>Field number for the "costEquipID" field.</summary>
    public const int CostEquipIDFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so the cost ids are packed into one block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_costEquipID_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Readonly list; callers add the cost equipment ids to it.
    /// </summary>
    private readonly pbc::RepeatedField<long> costEquipID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> CostEquipID {
      get { return costEquipID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SynthesisEquipment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SynthesisEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EquipID != other.EquipID) return false;
      // The cost ids must match in count and order.
      if(!costEquipID_.Equals(other.costEquipID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EquipID != 0L) hash ^= EquipID.GetHashCode();
      // The list hash is always included, even when empty.
      hash ^= costEquipID_.GetHashCode();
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
        // EquipID = 5 with cost ids [6, 7] writes 08 05 12 02 06 07.
        output.WriteInt64(EquipID);
      }
      // The packed ids follow field 1; an empty list writes nothing.
      costEquipID_.WriteTo(output, _repeated_costEquipID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipID);
      }
      // The example above sizes to 2 + (1 + 1 + 2) = 6 bytes.
      size += costEquipID_.CalculateSize(_repeated_costEquipID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SynthesisEquipment other) {
      if (other == null) {
        return;
      }
      if (other.EquipID != 0L) {
        EquipID = other.EquipID;
      }
      // Cost ids from the source are appended after the existing ones.
      costEquipID_.Add(other.costEquipID_);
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
          // 18 is the packed block and 16 (field 2, wire type 0) a single id; both append.
          case 18:
          case 16: {
            costEquipID_.AddEntriesFrom(input, _repeated_costEquipID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SynthesisEquipment : pb::IMessage<Res_SynthesisEquipment> {
    /// <summary>
    /// Shared parser for Res_SynthesisEquipment.
    /// </summary>
    private static readonly pb::MessageParser<Res_SynthesisEquipment> _parser = new pb::MessageParser<Res_SynthesisEquipment>(() => new Res_SynthesisEquipment());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SynthesisEquipment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the reflection message list.
      get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynthesisEquipment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynthesisEquipment(Res_SynthesisEquipment other) : this() {
      equipID_ = other.equipID_;
      // The cost id list is cloned; EquipID and Code are copied by value.
      costEquipID_ = other.costEquipID_.Clone();
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynthesisEquipment Clone() {
      return new Res_SynthesisEquipment(this);
    }

    /// <summary>Field number for the "equipID" field.</summary>
    public const int EquipIDFieldNumber = 1;
    private long equipID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipID {
      get { return equipID_; }
      set {
        equipID_ = value;
      }
    }

    /// <summary>Field number for the "costEquipID" field.</summary>
    public const int CostEquipIDFieldNumber = 2;
    /// <summary>
    /// Same packed encoding under tag 18 as in Req_SynthesisEquipment, with a separate static codec
    /// owned by this class.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_costEquipID_codec
        = pb::FieldCodec.ForInt64(18);
    private readonly pbc::RepeatedField<long> costEquipID_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> CostEquipID {
      get { return costEquipID_; }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 3;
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
      return Equals(other as Res_SynthesisEquipment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SynthesisEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EquipID != other.EquipID) return false;
      if(!costEquipID_.Equals(other.costEquipID_)) return false;
      // Code is compared last, after the id and the list.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EquipID != 0L) hash ^= EquipID.GetHashCode();
      hash ^= costEquipID_.GetHashCode();
      // Code contributes only when it is non-zero.
      if (Code != 0) hash ^= Code.GetHashCode();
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
      // The list is written between field 1 and field 3 to keep ascending order.
      costEquipID_.WriteTo(output, _repeated_costEquipID_codec);
      if (Code != 0) {
        output.WriteRawTag(24);
        // Tag 24 is field 3 with wire type 0.
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipID);
      }
      // The packed list adds tag, length and payload, or nothing when empty.
      size += costEquipID_.CalculateSize(_repeated_costEquipID_codec);
      if (Code != 0) {
        // Code = 1 adds 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SynthesisEquipment other) {
      if (other == null) {
        return;
      }
      if (other.EquipID != 0L) {
        EquipID = other.EquipID;
      }
      // Ids are appended, while the scalars follow the non-zero-only rule.
      costEquipID_.Add(other.costEquipID_);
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
            EquipID = input.ReadInt64();
            break;
          }
          case 18:
          // Accepts the unpacked single-id form as well as the packed block.
          case 16: {
            costEquipID_.AddEntriesFrom(input, _repeated_costEquipID_codec);
            break;
          }
          case 24: {
            // A later tag 24 overwrites Code.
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
