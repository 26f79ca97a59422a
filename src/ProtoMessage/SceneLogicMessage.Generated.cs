/*
 * Defines a set of protobuf (proto3) message classes for the scene logic: map entry and exit,
 * movement, skill use, collecting, reviving, riding, fly shoes, line lists, PK state, dungeon
 * state and boss drop owners. Each class implements pb::IMessage so the Google.Protobuf runtime
 * can parse, serialize, clone, merge and compare it. Incoming bytes reach a class through its
 * static Parser, which creates an empty instance and runs MergeFrom(CodedInputStream), a
 * tag-dispatch loop. Outgoing bytes are sized by CalculateSize and written by WriteTo in
 * field-number order. Every class follows the same rule: zero, false and null mean "not set", so
 * those values are never written, hashed or merged. Descriptors come from
 * SceneLogicMessageReflection by a fixed index per class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Brc_PlayerEnterMap : pb::IMessage<Brc_PlayerEnterMap> {
    /// <summary>
    /// Shared, static parser for this type. Its factory hands every ParseFrom call a fresh empty
    /// Brc_PlayerEnterMap, which MergeFrom(CodedInputStream) then fills, so a parse never carries
    /// over values from an earlier result.
    /// </summary>
    private static readonly pb::MessageParser<Brc_PlayerEnterMap> _parser = new pb::MessageParser<Brc_PlayerEnterMap>(() => new Brc_PlayerEnterMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_PlayerEnterMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects this class's entry in the message list of the file descriptor held by
      // SceneLogicMessageReflection. The index has to match this message's position in that
      // descriptor, or reflection and JSON formatting would report another message's fields.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[4]; }
    }

    /// <summary>
    /// Explicit IMessage implementation. Code that only holds the interface gets the same static
    /// descriptor as the typed property above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerEnterMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerEnterMap(Brc_PlayerEnterMap other) : this() {
      // The nested ActorInfo values are cloned, not shared, so changing the copy's Role or Pet
      // cannot reach back into the source. A null source field stays null, which means "absent".
      role_ = other.role_ != null ? other.role_.Clone() : null;
      pet_ = other.pet_ != null ? other.pet_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerEnterMap Clone() {
      return new Brc_PlayerEnterMap(this);
    }

    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 1;
    /// <summary>
    /// Null means the role was not supplied. WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// test this field for null before touching it.
    /// </summary>
    private global::ProtoMessage.ActorInfo role_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ActorInfo Role {
      get { return role_; }
      set {
        // Stores the given reference as is, null included; assigning null clears the field. The
        // caller and this message then share the same ActorInfo instance.
        role_ = value;
      }
    }

    /// <summary>Field number for the "pet" field.</summary>
    public const int PetFieldNumber = 2;
    private global::ProtoMessage.ActorInfo pet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ActorInfo Pet {
      get { return pet_; }
      set {
        pet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object of another type, so comparing against a different
      // message class or null reaches the null check in the typed overload and returns false.
      return Equals(other as Brc_PlayerEnterMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_PlayerEnterMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal before it calls
      // ActorInfo's own Equals. An unset Role therefore only matches another unset Role.
      if (!object.Equals(Role, other.Role)) return false;
      if (!object.Equals(Pet, other.Pet)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each present field. Absent fields add
      // nothing, so two empty messages both hash to 1, which agrees with Equals calling them
      // equal.
      int hash = 1;
      if (role_ != null) hash ^= Role.GetHashCode();
      if (pet_ != null) hash ^= Pet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (role_ != null) {
        // Tag 10 is the field number shifted left three bits, combined with wire type 2
        // (length-delimited): (1 << 3) | 2 = 10. WriteMessage then emits the nested length
        // followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Role);
      }
      if (pet_ != null) {
        // Tag 18 = (2 << 3) | 2, which encodes field 2 as a length-delimited nested message.
        output.WriteRawTag(18);
        output.WriteMessage(Pet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (role_ != null) {
        // Counts one byte for tag 10, which fits in a single varint byte, plus ComputeMessageSize,
        // which covers the length prefix and the nested content. This total must equal what
        // WriteTo emits, because an enclosing message writes it as this message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Role);
      }
      if (pet_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pet);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_PlayerEnterMap other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.role_ != null) {
        // An unset local Role is first replaced by an empty ActorInfo. The incoming values are
        // then merged into this message's own instance field by field, instead of adopting the
        // other message's object.
        if (role_ == null) {
          Role = new global::ProtoMessage.ActorInfo();
        }
        Role.MergeFrom(other.Role);
      }
      if (other.pet_ != null) {
        if (pet_ == null) {
          Pet = new global::ProtoMessage.ActorInfo();
        }
        Pet.MergeFrom(other.Pet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the end of the current length limit, and that
      // ends the loop. Every nonzero tag is matched on its full value, so both the field number
      // and the wire type must be as expected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and their data is thrown away. This includes a known
            // field number that arrives with a different wire type. Re-serializing the message
            // therefore does not reproduce them.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 occurs several times in the input, ReadMessage merges each occurrence
            // into the same ActorInfo rather than replacing it, following the protobuf rule for
            // singular message fields.
            if (role_ == null) {
              Role = new global::ProtoMessage.ActorInfo();
            }
            input.ReadMessage(Role);
            break;
          }
          case 18: {
            // The same merge-into-existing rule applies to Pet: a second tag-18 block adds to the
            // first instead of discarding it.
            if (pet_ == null) {
              Pet = new global::ProtoMessage.ActorInfo();
            }
            input.ReadMessage(Pet);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Brc_PlayerLeaveMap : pb::IMessage<Brc_PlayerLeaveMap> {
    /// <summary>
    /// Static parser; every parse starts from a new Brc_PlayerLeaveMap.
    /// </summary>
    private static readonly pb::MessageParser<Brc_PlayerLeaveMap> _parser = new pb::MessageParser<Brc_PlayerLeaveMap>(() => new Brc_PlayerLeaveMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_PlayerLeaveMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in SceneLogicMessageReflection's message list; it must track this message's
      // position there.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerLeaveMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerLeaveMap(Brc_PlayerLeaveMap other) : this() {
      // Both fields are longs, so the copy is a plain value copy with no nested objects to clone.
      roleID_ = other.roleID_;
      petID_ = other.petID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_PlayerLeaveMap Clone() {
      return new Brc_PlayerLeaveMap(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// A RoleID of 0 doubles as "not set": it is never written to the wire and MergeFrom never
    /// copies it across.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "petID" field.</summary>
    public const int PetIDFieldNumber = 2;
    private long petID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PetID {
      get { return petID_; }
      set {
        petID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Brc_PlayerLeaveMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_PlayerLeaveMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (PetID != other.PetID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode XORs the low and high 32 bits. Example: RoleID 5 and PetID 0 give 1 ^ 5 =
      // 4, and the zero PetID is skipped.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (PetID != 0L) hash ^= PetID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 = (1 << 3) | 0: field 1 with varint wire type.
        output.WriteRawTag(8);
        // WriteInt64 uses a plain varint with no zigzag step, so any negative ID takes ten bytes
        // on the wire.
        output.WriteInt64(RoleID);
      }
      if (PetID != 0L) {
        // Tag 16 = (2 << 3) | 0: field 2, varint.
        output.WriteRawTag(16);
        output.WriteInt64(PetID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // One tag byte plus the varint length. Example: RoleID 300 needs two 7-bit groups, so the
        // field costs 3 bytes; an ID below 128 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (PetID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PetID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_PlayerLeaveMap other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset an ID to 0. Assign the property
      // directly to clear it.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.PetID != 0L) {
        PetID = other.PetID;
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
            // When the same tag appears twice, the later value overwrites the earlier one, so the
            // last occurrence wins.
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            PetID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_Movement : pb::IMessage<Req_CS_Movement> {
    /// <summary>
    /// Static parser for Req_CS_Movement; its factory creates the empty instance that each parse
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_Movement> _parser = new pb::MessageParser<Req_CS_Movement>(() => new Req_CS_Movement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_Movement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Movement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Movement(Req_CS_Movement other) : this() {
      // Both Movement values are deep-cloned through Movement.Clone, so the two requests share no
      // mutable state. A null source field stays absent.
      movement_ = other.movement_ != null ? other.movement_.Clone() : null;
      petMovement_ = other.petMovement_ != null ? other.petMovement_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Movement Clone() {
      return new Req_CS_Movement(this);
    }

    /// <summary>Field number for the "movement" field.</summary>
    public const int MovementFieldNumber = 1;
    /// <summary>
    /// Null means no movement was sent. The serialization methods all check for null before calling
    /// into the nested message.
    /// </summary>
    private global::ProtoMessage.Movement movement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Movement Movement {
      get { return movement_; }
      set {
        movement_ = value;
      }
    }

    /// <summary>Field number for the "petMovement" field.</summary>
    public const int PetMovementFieldNumber = 2;
    /// <summary>
    /// Field 2 has the same Movement type as field 1 and is encoded independently under tag 18.
    /// Both fields may be present, or either one alone.
    /// </summary>
    private global::ProtoMessage.Movement petMovement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Movement PetMovement {
      get { return petMovement_; }
      set {
        petMovement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_Movement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_Movement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the nested messages by value through object.Equals. Two requests with separate
      // but equal Movement instances compare equal.
      if (!object.Equals(Movement, other.Movement)) return false;
      if (!object.Equals(PetMovement, other.PetMovement)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (movement_ != null) hash ^= Movement.GetHashCode();
      // Present nested values are XORed into the start value 1; this hash agrees with Equals
      // because both skip null fields the same way.
      if (petMovement_ != null) hash ^= PetMovement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (movement_ != null) {
        // Tag 10 = (1 << 3) | 2: Movement goes out first, as a length-prefixed block.
        output.WriteRawTag(10);
        output.WriteMessage(Movement);
      }
      if (petMovement_ != null) {
        // Tag 18 = (2 << 3) | 2 for PetMovement, written after field 1 so output stays in
        // field-number order.
        output.WriteRawTag(18);
        output.WriteMessage(PetMovement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (movement_ != null) {
        // Each present nested message costs one tag byte plus ComputeMessageSize. For example, a
        // Movement whose own encoding is 10 bytes costs 1 + 1 + 10 = 12 bytes here, including the
        // one-byte length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Movement);
      }
      if (petMovement_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PetMovement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_Movement other) {
      if (other == null) {
        return;
      }
      if (other.movement_ != null) {
        // Creates an empty local Movement before merging, so the other message's instance is never
        // adopted by reference.
        if (movement_ == null) {
          Movement = new global::ProtoMessage.Movement();
        }
        Movement.MergeFrom(other.Movement);
      }
      if (other.petMovement_ != null) {
        if (petMovement_ == null) {
          PetMovement = new global::ProtoMessage.Movement();
        }
        PetMovement.MergeFrom(other.PetMovement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0. Unknown or mistyped fields fall to the default branch
      // and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated tag 10 merges into the existing Movement instead of replacing it.
            if (movement_ == null) {
              Movement = new global::ProtoMessage.Movement();
            }
            input.ReadMessage(Movement);
            break;
          }
          case 18: {
            if (petMovement_ == null) {
              PetMovement = new global::ProtoMessage.Movement();
            }
            input.ReadMessage(PetMovement);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_MovementNav : pb::IMessage<Req_CS_MovementNav> {
    /// <summary>
    /// Static parser; every ParseFrom call gets a new Req_CS_MovementNav.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_MovementNav> _parser = new pb::MessageParser<Req_CS_MovementNav>(() => new Req_CS_MovementNav());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_MovementNav> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MovementNav() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MovementNav(Req_CS_MovementNav other) : this() {
      // The only field is a nested MovementNav, deep-cloned so the copy is independent; null stays
      // null.
      movement_ = other.movement_ != null ? other.movement_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MovementNav Clone() {
      return new Req_CS_MovementNav(this);
    }

    /// <summary>Field number for the "movement" field.</summary>
    public const int MovementFieldNumber = 1;
    /// <summary>
    /// The property is named Movement but holds a MovementNav, not the Movement type used by
    /// Req_CS_Movement. Code that moves values between the two requests must convert them
    /// explicitly.
    /// </summary>
    private global::ProtoMessage.MovementNav movement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MovementNav Movement {
      get { return movement_; }
      set {
        movement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_MovementNav);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_MovementNav other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value equality of the single nested field; two requests without a MovementNav compare
      // equal.
      if (!object.Equals(Movement, other.Movement)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (movement_ != null) hash ^= Movement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (movement_ != null) {
        // Tag 10 = (1 << 3) | 2. Nothing is written when Movement is null, so an empty request
        // serializes to zero bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Movement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (movement_ != null) {
        // An empty request sizes to 0; otherwise the size is one tag byte plus the length-prefixed
        // nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Movement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_MovementNav other) {
      if (other == null) {
        return;
      }
      if (other.movement_ != null) {
        if (movement_ == null) {
          // Allocates a fresh MovementNav before merging, so this request owns its nested value.
          Movement = new global::ProtoMessage.MovementNav();
        }
        Movement.MergeFrom(other.Movement);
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
            if (movement_ == null) {
              // A MovementNav created here is then filled by ReadMessage, which reads the length
              // prefix and merges that many bytes.
              Movement = new global::ProtoMessage.MovementNav();
            }
            input.ReadMessage(Movement);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_UseSkill : pb::IMessage<Req_CS_UseSkill> {
    /// <summary>
    /// Static parser for Req_CS_UseSkill.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_UseSkill> _parser = new pb::MessageParser<Req_CS_UseSkill>(() => new Req_CS_UseSkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_UseSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseSkill(Req_CS_UseSkill other) : this() {
      useSkill_ = other.useSkill_ != null ? other.useSkill_.Clone() : null;
      // UseSkill is deep-cloned while IsPet, a bool, is copied directly.
      isPet_ = other.isPet_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseSkill Clone() {
      return new Req_CS_UseSkill(this);
    }

    /// <summary>Field number for the "useSkill" field.</summary>
    public const int UseSkillFieldNumber = 1;
    /// <summary>
    /// Null means no skill payload. WriteTo then emits only the IsPet flag, if it is set.
    /// </summary>
    private global::ProtoMessage.UseSkill useSkill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.UseSkill UseSkill {
      get { return useSkill_; }
      set {
        useSkill_ = value;
      }
    }

    /// <summary>Field number for the "isPet" field.</summary>
    public const int IsPetFieldNumber = 2;
    /// <summary>
    /// false is the default and counts as "not set", so a request with IsPet false carries no field
    /// 2 on the wire at all.
    /// </summary>
    private bool isPet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPet {
      get { return isPet_; }
      set {
        isPet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_UseSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_UseSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(UseSkill, other.UseSkill)) return false;
      // IsPet takes part in equality, so the same skill payload with different IsPet values
      // compares unequal.
      if (IsPet != other.IsPet) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (useSkill_ != null) hash ^= UseSkill.GetHashCode();
      // bool.GetHashCode gives 1 for true. With no UseSkill, IsPet true therefore hashes to 1 ^ 1
      // = 0, while false leaves the hash at 1.
      if (IsPet != false) hash ^= IsPet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (useSkill_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(UseSkill);
      }
      if (IsPet != false) {
        // Tag 16 = (2 << 3) | 0: the bool is a one-byte varint holding 1.
        output.WriteRawTag(16);
        output.WriteBool(IsPet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (useSkill_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UseSkill);
      }
      if (IsPet != false) {
        // A true bool always takes 2 bytes: one tag byte and one value byte. No size helper call
        // is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_UseSkill other) {
      if (other == null) {
        return;
      }
      if (other.useSkill_ != null) {
        if (useSkill_ == null) {
          UseSkill = new global::ProtoMessage.UseSkill();
        }
        UseSkill.MergeFrom(other.UseSkill);
      }
      // Only a true IsPet is copied, so merging cannot turn true back to false.
      if (other.IsPet != false) {
        IsPet = other.IsPet;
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
            if (useSkill_ == null) {
              UseSkill = new global::ProtoMessage.UseSkill();
            }
            input.ReadMessage(UseSkill);
            break;
          }
          case 16: {
            // ReadBool accepts any nonzero varint as true.
            IsPet = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_Collect : pb::IMessage<Req_CS_Collect> {
    /// <summary>
    /// Static parser; each parse starts from a new Req_CS_Collect.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_Collect> _parser = new pb::MessageParser<Req_CS_Collect>(() => new Req_CS_Collect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_Collect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Collect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Collect(Req_CS_Collect other) : this() {
      // Both IDs are value types; the copy shares nothing with the source.
      roleID_ = other.roleID_;
      targetID_ = other.targetID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Collect Clone() {
      return new Req_CS_Collect(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint long. Zero is treated as absent and is neither written nor merged.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "targetID" field.</summary>
    public const int TargetIDFieldNumber = 2;
    /// <summary>
    /// Field 2, also a long. It is encoded separately from RoleID and can be present without it.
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
      return Equals(other as Req_CS_Collect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_Collect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (TargetID != other.TargetID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: RoleID 5 and TargetID 9 give 1 ^ 5 ^ 9 = 13. Zero IDs leave the hash unchanged.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 = (1 << 3) | 0 precedes the RoleID varint.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (TargetID != 0L) {
        // Tag 16 = (2 << 3) | 0 precedes the TargetID varint.
        output.WriteRawTag(16);
        output.WriteInt64(TargetID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TargetID != 0L) {
        // Example: TargetID 1 costs 2 bytes; a negative TargetID costs 1 + 10 = 11 bytes, since a
        // negative long always encodes as ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_Collect other) {
      if (other == null) {
        return;
      }
      // Nonzero values win over the current ones; zero leaves them alone. Merging {RoleID 3} into
      // {RoleID 7, TargetID 4} gives {3, 4}.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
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
            // A later tag 8 overwrites an earlier one; the field is a single value, not a list.
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_Collect : pb::IMessage<Res_CS_Collect> {
    /// <summary>
    /// Static parser for Res_CS_Collect.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_Collect> _parser = new pb::MessageParser<Res_CS_Collect>(() => new Res_CS_Collect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_Collect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Collect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Collect(Res_CS_Collect other) : this() {
      // All four fields are value types, so the copy is field-by-field assignment.
      roleID_ = other.roleID_;
      targetID_ = other.targetID_;
      state_ = other.state_;
      duration_ = other.duration_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Collect Clone() {
      return new Res_CS_Collect(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetID {
      get { return targetID_; }
      set {
        targetID_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// A plain int with no named enum. Zero is indistinguishable from "not set", both on the wire
    /// and in MergeFrom.
    /// </summary>
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 4;
    /// <summary>
    /// Field 4, an int. Like State, a Duration of 0 is never written.
    /// </summary>
    private int duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_Collect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_Collect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match. Equality is by value, so two instances built separately with
      // the same numbers compare equal.
      if (RoleID != other.RoleID) return false;
      if (TargetID != other.TargetID) return false;
      if (State != other.State) return false;
      if (Duration != other.Duration) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TargetID != 0L) hash ^= TargetID.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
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
      if (TargetID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetID);
      }
      if (State != 0) {
        // Tag 24 = (3 << 3) | 0 marks State as field 3, varint.
        output.WriteRawTag(24);
        // WriteInt32 sign-extends negative values to 64 bits, so a negative State takes ten bytes
        // after its tag.
        output.WriteInt32(State);
      }
      if (Duration != 0) {
        // Tag 32 = (4 << 3) | 0 for Duration.
        output.WriteRawTag(32);
        output.WriteInt32(Duration);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TargetID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetID);
      }
      if (State != 0) {
        // ComputeInt32Size mirrors the sign extension in WriteInt32. State 2 costs 1 + 1 = 2
        // bytes, and State -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_Collect other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.TargetID != 0L) {
        TargetID = other.TargetID;
      }
      // A State of 0 in the other message never overwrites this one's State, so merging cannot
      // clear it.
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetID = input.ReadInt64();
            break;
          }
          case 24: {
            // Reads a varint and keeps its low 32 bits as a signed int.
            State = input.ReadInt32();
            break;
          }
          case 32: {
            // Duration is read as a varint int32, the same encoding WriteInt32 produced.
            Duration = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_Revive : pb::IMessage<Req_CS_Revive> {
    /// <summary>
    /// Static parser for Req_CS_Revive.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_Revive> _parser = new pb::MessageParser<Req_CS_Revive>(() => new Req_CS_Revive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_Revive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Revive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Revive(Req_CS_Revive other) : this() {
      roleID_ = other.roleID_;
      // Plain value copy of both fields.
      reviveType_ = other.reviveType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Revive Clone() {
      return new Req_CS_Revive(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "reviveType" field.</summary>
    public const int ReviveTypeFieldNumber = 2;
    /// <summary>
    /// ReviveType is an unconstrained int: any value round-trips, and 0 is indistinguishable from
    /// "not sent".
    /// </summary>
    private int reviveType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReviveType {
      get { return reviveType_; }
      set {
        reviveType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_Revive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_Revive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (ReviveType != other.ReviveType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // Example: RoleID 1 and ReviveType 2 give 1 ^ 1 ^ 2 = 2.
      if (ReviveType != 0) hash ^= ReviveType.GetHashCode();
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
      if (ReviveType != 0) {
        // Tag 16 = (2 << 3) | 0 precedes ReviveType.
        output.WriteRawTag(16);
        output.WriteInt32(ReviveType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (ReviveType != 0) {
        // ReviveType 1 costs 2 bytes; values from 128 up to 16383 cost 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReviveType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_Revive other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Only a nonzero ReviveType replaces the current one.
      if (other.ReviveType != 0) {
        ReviveType = other.ReviveType;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            // A repeated tag 16 keeps only the last ReviveType read.
            ReviveType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_Ride : pb::IMessage<Req_CS_Ride> {
    /// <summary>
    /// Static parser for Req_CS_Ride.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_Ride> _parser = new pb::MessageParser<Req_CS_Ride>(() => new Req_CS_Ride());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_Ride> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Ride() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Ride(Req_CS_Ride other) : this() {
      // RideState is deep-cloned, so changing the clone's ride state leaves the original
      // unchanged.
      rideState_ = other.rideState_ != null ? other.rideState_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Ride Clone() {
      return new Req_CS_Ride(this);
    }

    /// <summary>Field number for the "rideState" field.</summary>
    public const int RideStateFieldNumber = 1;
    /// <summary>
    /// Null means no ride state was sent, and WriteTo then produces an empty message.
    /// </summary>
    private global::ProtoMessage.RideState rideState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.RideState RideState {
      get { return rideState_; }
      set {
        rideState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_Ride);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_Ride other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the nested RideState values through object.Equals; two requests without one
      // compare equal.
      if (!object.Equals(RideState, other.RideState)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (rideState_ != null) hash ^= RideState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (rideState_ != null) {
        // Tag 10 = (1 << 3) | 2: RideState is written as a length-prefixed block.
        output.WriteRawTag(10);
        output.WriteMessage(RideState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rideState_ != null) {
        // The size is zero when RideState is null; otherwise it is one tag byte plus the prefixed
        // nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RideState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_Ride other) {
      if (other == null) {
        return;
      }
      if (other.rideState_ != null) {
        // An unset RideState is created empty before merging, so this request never aliases the
        // other's instance.
        if (rideState_ == null) {
          RideState = new global::ProtoMessage.RideState();
        }
        RideState.MergeFrom(other.RideState);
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
            // Repeated tag-10 blocks merge into one RideState rather than the last one replacing
            // the earlier ones.
            if (rideState_ == null) {
              RideState = new global::ProtoMessage.RideState();
            }
            input.ReadMessage(RideState);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_Ride : pb::IMessage<Res_CS_Ride> {
    /// <summary>
    /// Static parser for Res_CS_Ride.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_Ride> _parser = new pb::MessageParser<Res_CS_Ride>(() => new Res_CS_Ride());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_Ride> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Ride() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Ride(Res_CS_Ride other) : this() {
      success_ = other.success_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Ride Clone() {
      return new Res_CS_Ride(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    /// <summary>
    /// Success false is the default and is never written, so a failure reply serializes to zero
    /// bytes.
    /// </summary>
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_Ride);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_Ride other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The only field, so two replies are equal exactly when their Success flags match.
      if (Success != other.Success) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // bool.GetHashCode of true is 1, so a successful reply hashes to 1 ^ 1 = 0 and a failed one
      // to 1.
      if (Success != false) hash ^= Success.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Success != false) {
        // Tag 8 = (1 << 3) | 0, followed by a single byte 1.
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // The size is either 0 (false) or 2 (true): one tag byte and one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_Ride other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging a false reply into a true one leaves it true.
      if (other.Success != false) {
        Success = other.Success;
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
            // Any nonzero varint under tag 8 is read as true.
            Success = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FlyShoes : pb::IMessage<Req_CS_FlyShoes> {
    /// <summary>
    /// Static parser for Req_CS_FlyShoes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FlyShoes> _parser = new pb::MessageParser<Req_CS_FlyShoes>(() => new Req_CS_FlyShoes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FlyShoes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FlyShoes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FlyShoes(Req_CS_FlyShoes other) : this() {
      // Both fields are ints, copied by value.
      mapID_ = other.mapID_;
      pointID_ = other.pointID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FlyShoes Clone() {
      return new Req_CS_FlyShoes(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    /// <summary>
    /// Field 1, an int. A MapID of 0 is treated as not set and is left off the wire.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "pointID" field.</summary>
    public const int PointIDFieldNumber = 2;
    /// <summary>
    /// Field 2, an int, independent of MapID: either field may be zero while the other is set.
    /// </summary>
    private int pointID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PointID {
      get { return pointID_; }
      set {
        pointID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FlyShoes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FlyShoes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      if (PointID != other.PointID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: MapID 3 and PointID 6 give 1 ^ 3 ^ 6 = 4, since int.GetHashCode is the value
      // itself.
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (PointID != 0) hash ^= PointID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        // Tag 8 = (1 << 3) | 0 precedes MapID.
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      if (PointID != 0) {
        // Tag 16 = (2 << 3) | 0 precedes PointID.
        output.WriteRawTag(16);
        output.WriteInt32(PointID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        // Example: MapID 1 costs 2 bytes and MapID 200 costs 3, because 200 needs two 7-bit varint
        // groups.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (PointID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PointID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FlyShoes other) {
      if (other == null) {
        return;
      }
      // Each nonzero field from the other request replaces this one's field; zeros are ignored.
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.PointID != 0) {
        PointID = other.PointID;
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
            // Tag 8 carries MapID in this request, while Brc_CS_FlyShoes uses tag 8 for RoleID.
            // The two messages cannot be parsed as each other.
            MapID = input.ReadInt32();
            break;
          }
          case 16: {
            PointID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Brc_CS_FlyShoes : pb::IMessage<Brc_CS_FlyShoes> {
    /// <summary>
    /// Static parser for Brc_CS_FlyShoes.
    /// </summary>
    private static readonly pb::MessageParser<Brc_CS_FlyShoes> _parser = new pb::MessageParser<Brc_CS_FlyShoes>(() => new Brc_CS_FlyShoes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_CS_FlyShoes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_CS_FlyShoes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_CS_FlyShoes(Brc_CS_FlyShoes other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      // All three fields are value types, copied directly.
      pointID_ = other.pointID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_CS_FlyShoes Clone() {
      return new Brc_CS_FlyShoes(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1 holds RoleID here, which shifts MapID and PointID to field numbers 2 and 3.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    /// <summary>
    /// MapID is field 2 here (tag 16), not field 1 as in Req_CS_FlyShoes.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "pointID" field.</summary>
    public const int PointIDFieldNumber = 3;
    /// <summary>
    /// PointID is field 3 here (tag 24), not field 2 as in Req_CS_FlyShoes.
    /// </summary>
    private int pointID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PointID {
      get { return pointID_; }
      set {
        pointID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Brc_CS_FlyShoes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_CS_FlyShoes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields take part in equality, RoleID included.
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (PointID != other.PointID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The long RoleID is folded to 32 bits by its GetHashCode before the XOR; the two int fields
      // are XORed in as they are.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (PointID != 0) hash ^= PointID.GetHashCode();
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
        // WriteInt64 is a plain varint; roles with negative IDs cost ten bytes.
        output.WriteInt64(RoleID);
      }
      if (MapID != 0) {
        // Tag 16 = (2 << 3) | 0, MapID as a varint int32.
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (PointID != 0) {
        // Tag 24 = (3 << 3) | 0, PointID as a varint int32.
        output.WriteRawTag(24);
        output.WriteInt32(PointID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // Example: RoleID 1000, MapID 2 and PointID 0 give (1 + 2) + (1 + 1) = 5 bytes; PointID
        // adds nothing because it is zero.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (PointID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PointID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_CS_FlyShoes other) {
      if (other == null) {
        return;
      }
      // Fields are merged independently, so a broadcast with only MapID set changes MapID and
      // leaves RoleID and PointID alone.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.PointID != 0) {
        PointID = other.PointID;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            // Tag 16 is MapID in this message; the layouts differ from Req_CS_FlyShoes.
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            PointID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LineList : pb::IMessage<Req_CS_LineList> {
    /// <summary>
    /// Static parser for Req_CS_LineList.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LineList> _parser = new pb::MessageParser<Req_CS_LineList>(() => new Req_CS_LineList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LineList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LineList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LineList(Req_CS_LineList other) : this() {
      mapID_ = other.mapID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LineList Clone() {
      return new Req_CS_LineList(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    /// <summary>
    /// The only field; with MapID 0 the request encodes to zero bytes.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LineList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LineList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A MapID of 0 leaves the hash at 1; any other MapID m gives 1 ^ m.
      if (MapID != 0) hash ^= MapID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        // Tag 8 = (1 << 3) | 0 precedes MapID.
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        // Either 0 bytes, or 1 tag byte plus the varint size of MapID.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LineList other) {
      if (other == null) {
        return;
      }
      // A zero MapID in the other request leaves this one unchanged.
      if (other.MapID != 0) {
        MapID = other.MapID;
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
            // Only tag 8 is recognized; everything else is skipped.
            MapID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_LineList : pb::IMessage<Res_CS_LineList> {
    /// <summary>
    /// Static parser for Res_CS_LineList.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_LineList> _parser = new pb::MessageParser<Res_CS_LineList>(() => new Res_CS_LineList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_LineList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LineList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LineList(Res_CS_LineList other) : this() {
      mapID_ = other.mapID_;
      // The list is cloned rather than shared, so adding to or removing from the copy's LineList
      // does not affect the source.
      lineList_ = other.lineList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_LineList Clone() {
      return new Res_CS_LineList(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "lineList" field.</summary>
    public const int LineListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 using tag 18 = (2 &lt;&lt; 3) | 2. Each LineInfo goes out as its own
    /// tag-18, length-prefixed block, and is read back through LineInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.LineInfo> _repeated_lineList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.LineInfo.Parser);
    /// <summary>
    /// Readonly and created here, so LineList is never null. Callers change its contents through
    /// the property but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.LineInfo> lineList_ = new pbc::RepeatedField<global::ProtoMessage.LineInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.LineInfo> LineList {
      get { return lineList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_LineList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_LineList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      // RepeatedField equality compares count and elements in order, so the same lines in a
      // different order make the replies unequal.
      if(!lineList_.Equals(other.lineList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      // The list hash is always XORed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at zero.
      hash ^= lineList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      // Writes nothing for an empty list. Otherwise each element is written in list order with tag
      // 18, so entries appear after MapID.
      lineList_.WriteTo(output, _repeated_lineList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      // The codec adds, per element, one tag byte plus the element's length-prefixed size. For
      // example, two LineInfo entries of 4 bytes each add 2 × (1 + 1 + 4) = 12.
      size += lineList_.CalculateSize(_repeated_lineList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_LineList other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // Appends the other reply's entries after the existing ones. Nothing is replaced or
      // deduplicated, so merging a reply into itself doubles its list.
      lineList_.Add(other.lineList_);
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
            MapID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence is parsed by the codec into a new LineInfo and appended, so
            // the list keeps wire order.
            lineList_.AddEntriesFrom(input, _repeated_lineList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_LineList : pb::IMessage<Req_AW_LineList> {
    /// <summary>
    /// Static parser for Req_AW_LineList.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_LineList> _parser = new pb::MessageParser<Req_AW_LineList>(() => new Req_AW_LineList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_LineList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_LineList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_LineList(Req_AW_LineList other) : this() {
      mapID_ = other.mapID_;
      // Plain value copy of MapID and RoleID.
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_LineList Clone() {
      return new Req_AW_LineList(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    /// <summary>
    /// MapID is field 1 here and RoleID field 2, the reverse of the order used by the FlyShoes and
    /// PlayerMapLine messages.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    /// <summary>
    /// RoleID is a long under tag 16; zero is treated as absent.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_LineList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_LineList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      // Both the map and the role must match for equality.
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      // Mixes the long RoleID, folded by its GetHashCode, with the int MapID by XOR.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        // Tag 8 precedes MapID, written as a varint int32.
        output.WriteInt32(MapID);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        // Tag 16 = (2 << 3) | 0 precedes the RoleID varint.
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (RoleID != 0L) {
        // Example: MapID 5 and RoleID 70000 give 2 + (1 + 3) = 6 bytes, since 70000 needs three
        // 7-bit groups.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_LineList other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // Only a nonzero RoleID overwrites; MapID is handled the same way just above.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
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
            MapID = input.ReadInt32();
            break;
          }
          case 16: {
            // The last RoleID read wins if tag 16 repeats.
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_AW_LineList : pb::IMessage<Res_AW_LineList> {
    /// <summary>
    /// Static parser for Res_AW_LineList.
    /// </summary>
    private static readonly pb::MessageParser<Res_AW_LineList> _parser = new pb::MessageParser<Res_AW_LineList>(() => new Res_AW_LineList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AW_LineList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_LineList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_LineList(Res_AW_LineList other) : this() {
      mapID_ = other.mapID_;
      roleID_ = other.roleID_;
      // MapID and RoleID are copied by value, and the line list is cloned so the copy's list is
      // independent.
      lineList_ = other.lineList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_LineList Clone() {
      return new Res_AW_LineList(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "lineList" field.</summary>
    public const int LineListFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2: LineInfo entries sit at field 3 here, whereas Res_CS_LineList
    /// keeps them at field 2 under tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.LineInfo> _repeated_lineList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.LineInfo.Parser);
    /// <summary>
    /// Never null, and cannot be reassigned; the list is filled by MergeFrom or by the caller
    /// through LineList.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.LineInfo> lineList_ = new pbc::RepeatedField<global::ProtoMessage.LineInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.LineInfo> LineList {
      get { return lineList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AW_LineList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AW_LineList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      if (RoleID != other.RoleID) return false;
      // The scalars are compared first, then the list element by element in order.
      if(!lineList_.Equals(other.lineList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // An empty list still contributes its hash, so the result differs from the scalar-only XOR.
      hash ^= lineList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleID);
      }
      // The list is written last, after MapID and RoleID, keeping field order 1, 2, 3.
      lineList_.WriteTo(output, _repeated_lineList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      // The repeated-field size is added without a zero check; an empty list contributes 0.
      size += lineList_.CalculateSize(_repeated_lineList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AW_LineList other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Appends the other response's lines; existing entries remain in front.
      lineList_.Add(other.lineList_);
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
            MapID = input.ReadInt32();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
          case 26: {
            // Each tag-26 block becomes one appended LineInfo.
            lineList_.AddEntriesFrom(input, _repeated_lineList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ChangePKState : pb::IMessage<Req_CS_ChangePKState> {
    /// <summary>
    /// Static parser for Req_CS_ChangePKState.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChangePKState> _parser = new pb::MessageParser<Req_CS_ChangePKState>(() => new Req_CS_ChangePKState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChangePKState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePKState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePKState(Req_CS_ChangePKState other) : this() {
      pkState_ = other.pkState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChangePKState Clone() {
      return new Req_CS_ChangePKState(this);
    }

    /// <summary>Field number for the "pkState" field.</summary>
    public const int PkStateFieldNumber = 1;
    /// <summary>
    /// A plain int, field 1. Zero cannot be told apart from "not sent", so a request asking for
    /// state 0 serializes to no bytes.
    /// </summary>
    private int pkState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PkState {
      get { return pkState_; }
      set {
        pkState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ChangePKState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChangePKState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Single-field equality on PkState.
      if (PkState != other.PkState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PkState != 0) hash ^= PkState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PkState != 0) {
        // Tag 8 = (1 << 3) | 0 precedes PkState.
        output.WriteRawTag(8);
        output.WriteInt32(PkState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PkState != 0) {
        // PkState 1 costs 2 bytes; a negative PkState costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PkState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChangePKState other) {
      if (other == null) {
        return;
      }
      // Merging cannot move PkState back to 0.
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
          case 8: {
            // ReadInt32 keeps the low 32 bits of the varint read under tag 8.
            PkState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_ChangePKState : pb::IMessage<Res_CS_ChangePKState> {
    /// <summary>
    /// Static parser for Res_CS_ChangePKState.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_ChangePKState> _parser = new pb::MessageParser<Res_CS_ChangePKState>(() => new Res_CS_ChangePKState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_ChangePKState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChangePKState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChangePKState(Res_CS_ChangePKState other) : this() {
      pkState_ = other.pkState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChangePKState Clone() {
      return new Res_CS_ChangePKState(this);
    }

    /// <summary>Field number for the "pkState" field.</summary>
    public const int PkStateFieldNumber = 1;
    /// <summary>
    /// Field 1, an int. Same wire layout as Req_CS_ChangePKState, so bytes from one parse as the
    /// other.
    /// </summary>
    private int pkState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PkState {
      get { return pkState_; }
      set {
        pkState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_ChangePKState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_ChangePKState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Replies are equal exactly when their PkState values match.
      if (PkState != other.PkState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PkState != 0) hash ^= PkState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is omitted, so a reply with PkState 0 is zero bytes long.
      if (PkState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PkState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PkState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PkState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_ChangePKState other) {
      if (other == null) {
        return;
      }
      // Only a nonzero PkState from the other reply is copied.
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
          case 8: {
            // Last occurrence of tag 8 wins.
            PkState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Syn_AW_MapLineState : pb::IMessage<Syn_AW_MapLineState> {
    /// <summary>
    /// Static parser for Syn_AW_MapLineState.
    /// </summary>
    private static readonly pb::MessageParser<Syn_AW_MapLineState> _parser = new pb::MessageParser<Syn_AW_MapLineState>(() => new Syn_AW_MapLineState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Syn_AW_MapLineState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_MapLineState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_MapLineState(Syn_AW_MapLineState other) : this() {
      mapID_ = other.mapID_;
      // The long list is cloned, so the copy's LineList can change independently of the source.
      lineList_ = other.lineList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_MapLineState Clone() {
      return new Syn_AW_MapLineState(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "lineList" field.</summary>
    public const int LineListFieldNumber = 2;
    /// <summary>
    /// ForInt64 with tag 18, wire type 2, selects packed encoding: all IDs go into one
    /// length-delimited block. Example: {1, 2, 3} encodes as tag 18, length 3, then bytes 1, 2, 3,
    /// for 5 bytes in total.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_lineList_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Never null; values are added through LineList, and duplicates are kept.
    /// </summary>
    private readonly pbc::RepeatedField<long> lineList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> LineList {
      get { return lineList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Syn_AW_MapLineState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Syn_AW_MapLineState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      // Element-wise, order-sensitive equality: {1, 2} and {2, 1} are unequal.
      if(!lineList_.Equals(other.lineList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      // The list hash is XORed in unconditionally, even when the list is empty.
      hash ^= lineList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      // An empty list writes nothing at all, not even an empty packed block.
      lineList_.WriteTo(output, _repeated_lineList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      // For packed encoding the size is one tag byte, one varint length and the sum of the value
      // varints. {300} gives 1 + 1 + 2 = 4.
      size += lineList_.CalculateSize(_repeated_lineList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Syn_AW_MapLineState other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // Appends the other message's IDs after the current ones, without removing duplicates.
      lineList_.Add(other.lineList_);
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
            MapID = input.ReadInt32();
            break;
          }
          // Accepts both encodings of field 2: packed under tag 18 and one-value-per-tag under tag
          // 16 = (2 << 3) | 0. AddEntriesFrom uses the tag it was given to decide how to read.
          case 18:
          case 16: {
            // Either branch appends to the list, so packed and unpacked pieces mixed in one input
            // all end up in lineList_.
            lineList_.AddEntriesFrom(input, _repeated_lineList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Syn_AW_DungeonState : pb::IMessage<Syn_AW_DungeonState> {
    /// <summary>
    /// Static parser for Syn_AW_DungeonState.
    /// </summary>
    private static readonly pb::MessageParser<Syn_AW_DungeonState> _parser = new pb::MessageParser<Syn_AW_DungeonState>(() => new Syn_AW_DungeonState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Syn_AW_DungeonState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_DungeonState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_DungeonState(Syn_AW_DungeonState other) : this() {
      mapID_ = other.mapID_;
      addDungeonID_ = other.addDungeonID_;
      deleteDungeonID_ = other.deleteDungeonID_;
      // All four fields are value types, copied directly.
      serverID_ = other.serverID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_DungeonState Clone() {
      return new Syn_AW_DungeonState(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "addDungeonID" field.</summary>
    public const int AddDungeonIDFieldNumber = 2;
    /// <summary>
    /// A single long rather than a list, so one message carries at most one added ID. Zero means no
    /// addition.
    /// </summary>
    private long addDungeonID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AddDungeonID {
      get { return addDungeonID_; }
      set {
        addDungeonID_ = value;
      }
    }

    /// <summary>Field number for the "deleteDungeonID" field.</summary>
    public const int DeleteDungeonIDFieldNumber = 3;
    /// <summary>
    /// Also a single long; zero means nothing is reported here. Both add and delete may be set in
    /// the same message.
    /// </summary>
    private long deleteDungeonID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DeleteDungeonID {
      get { return deleteDungeonID_; }
      set {
        deleteDungeonID_ = value;
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 4;
    /// <summary>
    /// ServerID is an int at field 4; zero is left off the wire.
    /// </summary>
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Syn_AW_DungeonState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Syn_AW_DungeonState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      // Each of the four fields takes part, so messages with the same map but different add or
      // delete IDs are unequal.
      if (AddDungeonID != other.AddDungeonID) return false;
      if (DeleteDungeonID != other.DeleteDungeonID) return false;
      if (ServerID != other.ServerID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (AddDungeonID != 0L) hash ^= AddDungeonID.GetHashCode();
      if (DeleteDungeonID != 0L) hash ^= DeleteDungeonID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
      if (AddDungeonID != 0L) {
        // Tag 16 = (2 << 3) | 0 precedes AddDungeonID.
        output.WriteRawTag(16);
        output.WriteInt64(AddDungeonID);
      }
      if (DeleteDungeonID != 0L) {
        // Tag 24 = (3 << 3) | 0 precedes DeleteDungeonID.
        output.WriteRawTag(24);
        output.WriteInt64(DeleteDungeonID);
      }
      if (ServerID != 0) {
        // Tag 32 = (4 << 3) | 0 precedes ServerID.
        output.WriteRawTag(32);
        output.WriteInt32(ServerID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (AddDungeonID != 0L) {
        // Both ID fields are varint longs; an ID of 1 costs 2 bytes here and a negative one costs
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AddDungeonID);
      }
      if (DeleteDungeonID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DeleteDungeonID);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Syn_AW_DungeonState other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // A merged-in zero AddDungeonID does not clear an existing one; the same holds for the other
      // three fields.
      if (other.AddDungeonID != 0L) {
        AddDungeonID = other.AddDungeonID;
      }
      if (other.DeleteDungeonID != 0L) {
        DeleteDungeonID = other.DeleteDungeonID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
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
            MapID = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is read as the added ID; a second tag 16 overwrites it rather than
            // accumulating.
            AddDungeonID = input.ReadInt64();
            break;
          }
          case 24: {
            DeleteDungeonID = input.ReadInt64();
            break;
          }
          case 32: {
            ServerID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Syn_AW_PlayerMapLine : pb::IMessage<Syn_AW_PlayerMapLine> {
    /// <summary>
    /// Static parser for Syn_AW_PlayerMapLine.
    /// </summary>
    private static readonly pb::MessageParser<Syn_AW_PlayerMapLine> _parser = new pb::MessageParser<Syn_AW_PlayerMapLine>(() => new Syn_AW_PlayerMapLine());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Syn_AW_PlayerMapLine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_PlayerMapLine() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_PlayerMapLine(Syn_AW_PlayerMapLine other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      // Three value fields, copied directly.
      lineID_ = other.lineID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_AW_PlayerMapLine Clone() {
      return new Syn_AW_PlayerMapLine(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1, the role as a varint long; zero is treated as absent.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    /// <summary>
    /// MapID is an int32 while LineID next to it is an int64. Values written here must fit their
    /// declared widths.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 3;
    /// <summary>
    /// LineID is a long at field 3, unlike MapID's int, so line IDs above 2^31 - 1 are carried
    /// intact.
    /// </summary>
    private long lineID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Syn_AW_PlayerMapLine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Syn_AW_PlayerMapLine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (LineID != other.LineID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the three non-default field hashes, starting from 1.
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
        // Tag 8 = (1 << 3) | 0 precedes RoleID.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (LineID != 0L) {
        // Tag 24 = (3 << 3) | 0 precedes LineID.
        output.WriteRawTag(24);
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
        // Example: RoleID 1, MapID 2 and LineID 3 each take 2 bytes, for a total size of 6.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Syn_AW_PlayerMapLine other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      // Each nonzero field replaces this one's, so merging can update the line while leaving the
      // role unchanged.
      if (other.LineID != 0L) {
        LineID = other.LineID;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            // LineID is read as a varint int64, matching WriteInt64.
            LineID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AW_PlayerChangeLine : pb::IMessage<Req_AW_PlayerChangeLine> {
    /// <summary>
    /// Static parser for Req_AW_PlayerChangeLine.
    /// </summary>
    private static readonly pb::MessageParser<Req_AW_PlayerChangeLine> _parser = new pb::MessageParser<Req_AW_PlayerChangeLine>(() => new Req_AW_PlayerChangeLine());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AW_PlayerChangeLine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in SceneLogicMessageReflection's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_PlayerChangeLine() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_PlayerChangeLine(Req_AW_PlayerChangeLine other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      // Plain value copy of all three fields.
      lineID_ = other.lineID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AW_PlayerChangeLine Clone() {
      return new Req_AW_PlayerChangeLine(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1; the field numbers and types match Syn_AW_PlayerMapLine exactly, so bytes written by
    /// one parse as the other.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    /// <summary>
    /// MapID is an int at field 2, under tag 16.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 3;
    /// <summary>
    /// LineID is a long at field 3, under tag 24.
    /// </summary>
    private long lineID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AW_PlayerChangeLine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AW_PlayerChangeLine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Role, map and line must all match.
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (LineID != other.LineID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
        // Tag 8 precedes the RoleID varint.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (MapID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapID);
      }
      if (LineID != 0L) {
        output.WriteRawTag(24);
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
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AW_PlayerChangeLine other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.LineID != 0L) {
        // A zero LineID from the other request leaves the current one.
        LineID = other.LineID;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            MapID = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 fills LineID; repeats overwrite.
            LineID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_AW_PlayerChangeLine : pb::IMessage<Res_AW_PlayerChangeLine> {
    /// <summary>
    /// Static parser for Res_AW_PlayerChangeLine.
    /// </summary>
    private static readonly pb::MessageParser<Res_AW_PlayerChangeLine> _parser = new pb::MessageParser<Res_AW_PlayerChangeLine>(() => new Res_AW_PlayerChangeLine());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AW_PlayerChangeLine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the reflection descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_PlayerChangeLine() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_PlayerChangeLine(Res_AW_PlayerChangeLine other) : this() {
      roleID_ = other.roleID_;
      mapID_ = other.mapID_;
      lineID_ = other.lineID_;
      gameServerID_ = other.gameServerID_;
      // All five fields are value types; the bool copies like the numbers.
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AW_PlayerChangeLine Clone() {
      return new Res_AW_PlayerChangeLine(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 2;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "lineID" field.</summary>
    public const int LineIDFieldNumber = 3;
    private long lineID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LineID {
      get { return lineID_; }
      set {
        lineID_ = value;
      }
    }

    /// <summary>Field number for the "gameServerID" field.</summary>
    public const int GameServerIDFieldNumber = 4;
    /// <summary>
    /// GameServerID is an int at field 4; zero is left off the wire.
    /// </summary>
    private int gameServerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameServerID {
      get { return gameServerID_; }
      set {
        gameServerID_ = value;
      }
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 5;
    /// <summary>
    /// IsSuccess false is the default and is not written, so a failed reply only differs from a
    /// successful one by the absence of tag 40.
    /// </summary>
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AW_PlayerChangeLine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AW_PlayerChangeLine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (MapID != other.MapID) return false;
      if (LineID != other.LineID) return false;
      if (GameServerID != other.GameServerID) return false;
      // All five fields take part in equality, including the success flag.
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (LineID != 0L) hash ^= LineID.GetHashCode();
      if (GameServerID != 0) hash ^= GameServerID.GetHashCode();
      // A true IsSuccess XORs in 1, flipping the lowest bit of the hash.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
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
        output.WriteInt64(LineID);
      }
      if (GameServerID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GameServerID);
      }
      if (IsSuccess != false) {
        // Tag 40 = (5 << 3) | 0, followed by the byte 1.
        output.WriteRawTag(40);
        output.WriteBool(IsSuccess);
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
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
      }
      if (GameServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameServerID);
      }
      if (IsSuccess != false) {
        // A true flag always costs 2 bytes; false costs none.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AW_PlayerChangeLine other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.LineID != 0L) {
        LineID = other.LineID;
      }
      if (other.GameServerID != 0) {
        GameServerID = other.GameServerID;
      }
      // Only true is copied, so merging never turns success into failure.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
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
            RoleID = input.ReadInt64();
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
            GameServerID = input.ReadInt32();
            break;
          }
          // Field 5 is read with ReadBool, so any nonzero varint counts as success.
          case 40: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Brc_WorldBossDropProprietor : pb::IMessage<Brc_WorldBossDropProprietor> {
    /// <summary>
    /// Static parser for Brc_WorldBossDropProprietor.
    /// </summary>
    private static readonly pb::MessageParser<Brc_WorldBossDropProprietor> _parser = new pb::MessageParser<Brc_WorldBossDropProprietor>(() => new Brc_WorldBossDropProprietor());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_WorldBossDropProprietor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 48 selects this message from SceneLogicMessageReflection's list; it must match the
      // message's position in that descriptor.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_WorldBossDropProprietor() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_WorldBossDropProprietor(Brc_WorldBossDropProprietor other) : this() {
      bossID_ = other.bossID_;
      // BossID is copied by value and the role ID list is cloned, so the copy's list can be edited
      // separately.
      roleIDList_ = other.roleIDList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_WorldBossDropProprietor Clone() {
      return new Brc_WorldBossDropProprietor(this);
    }

    /// <summary>Field number for the "bossID" field.</summary>
    public const int BossIDFieldNumber = 1;
    private long bossID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BossID {
      get { return bossID_; }
      set {
        bossID_ = value;
      }
    }

    /// <summary>Field number for the "roleIDList" field.</summary>
    public const int RoleIDListFieldNumber = 2;
    /// <summary>
    /// Packed long codec with tag 18 = (2 &lt;&lt; 3) | 2: all role IDs share one length-prefixed
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roleIDList_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Never null; the role IDs keep the order in which they were added or read.
    /// </summary>
    private readonly pbc::RepeatedField<long> roleIDList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoleIDList {
      get { return roleIDList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Brc_WorldBossDropProprietor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_WorldBossDropProprietor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossID != other.BossID) return false;
      // Equality needs the same BossID and the same role IDs in the same order.
      if(!roleIDList_.Equals(other.roleIDList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BossID != 0L) hash ^= BossID.GetHashCode();
      // The list hash is always included, so an empty list still affects the result.
      hash ^= roleIDList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BossID);
      }
      // An empty list writes nothing after BossID; otherwise one packed block follows it.
      roleIDList_.WriteTo(output, _repeated_roleIDList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BossID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BossID);
      }
      // Example: BossID 7 with roles {1, 2} gives (1 + 1) + (1 + 1 + 2) = 6 bytes.
      size += roleIDList_.CalculateSize(_repeated_roleIDList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_WorldBossDropProprietor other) {
      if (other == null) {
        return;
      }
      if (other.BossID != 0L) {
        BossID = other.BossID;
      }
      // Appends the other broadcast's role IDs after the existing ones; duplicates are kept.
      roleIDList_.Add(other.roleIDList_);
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
            BossID = input.ReadInt64();
            break;
          }
          // Accepts the role IDs packed under tag 18 or one per tag under 16, appending in wire
          // order either way.
          case 18:
          case 16: {
            roleIDList_.AddEntriesFrom(input, _repeated_roleIDList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
