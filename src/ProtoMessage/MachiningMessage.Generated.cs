/*
 * Twelve message classes move integer ids, flags, a result code, long amounts and nested
 * MachinesInfo entries through the Google.Protobuf binary format. Every class follows one pattern:
 * a static MessageParser makes an empty instance and fills it through MergeFrom(CodedInputStream),
 * which reads tags until ReadTag returns 0 and skips any tag it does not recognise. WriteTo emits
 * only fields that differ from 0, false or null, and CalculateSize counts exactly those bytes so
 * the library can size buffers. Each Descriptor picks its schema entry by position in
 * MachiningMessageReflection.Descriptor.MessageTypes, from 3 to 14. Copy constructors and Clone
 * copy every field, while MergeFrom(other) overwrites scalars only with non-default values and
 * appends list entries; three request classes have no fields and encode to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_MachiningOnce : pb::IMessage<Req_MachiningOnce> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda hands the library a fresh empty
    /// Req_MachiningOnce, which ParseFrom then fills through MergeFrom(CodedInputStream). The
    /// message holds two int32 fields, numbers 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_MachiningOnce> _parser = new pb::MessageParser<Req_MachiningOnce>(() => new Req_MachiningOnce());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_MachiningOnce> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the entry at position 3 of the reflection descriptor's message list. The index alone
    /// selects the entry, and the name plays no part, so it has to stay in step with the order of
    /// messages in the schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface gets the same static
    /// descriptor as the typed property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningOnce() {
    }

    /// <summary>
    /// Both fields are plain ints, so copying them one by one leaves the new instance fully
    /// independent of other. Passing null throws a NullReferenceException when other.machineId_ is
    /// read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningOnce(Req_MachiningOnce other) : this() {
      machineId_ = other.machineId_;
      mineralId_ = other.mineralId_;
    }

    /// <summary>
    /// Clone delegates to the copy constructor, so the two cannot drift apart in which fields they
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningOnce Clone() {
      return new Req_MachiningOnce(this);
    }

    /// <summary>Field number for the "machineId" field.</summary>
    public const int MachineIdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. A value of 0 is the default and is left off the wire, so a
    /// receiver reads an absent field and a sent 0 as the same thing.
    /// </summary>
    private int machineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    /// <summary>Field number for the "mineralId" field.</summary>
    public const int MineralIdFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2, following the same zero-means-absent rule as machineId_.
    /// </summary>
    private int mineralId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MineralId {
      get { return mineralId_; }
      set {
        mineralId_ = value;
      }
    }

    /// <summary>
    /// The as cast turns null, or an object of any other type, into null, and the typed overload
    /// answers null with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_MachiningOnce);
    }

    /// <summary>
    /// Returns false for null and true for the same reference before any field is read. Otherwise
    /// both ints must match; for example, (5, 3) and (5, 4) are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_MachiningOnce other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MachineId != other.MachineId) return false;
      if (MineralId != other.MineralId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field; an int's hash is its own value. For
    /// MachineId 5 and MineralId 3 the result is 1 ^ 5 ^ 3 = 7. Skipping zero fields changes
    /// nothing, because XOR with 0 is a no-op, so equal messages always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      if (MineralId != 0) hash ^= MineralId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces the library's JSON diagnostic text for logging and debugging, not a wire encoding.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field goes out as a tag byte and then a varint. A tag is (field number &lt;&lt; 3) |
    /// wire type, so 8 is field 1 and 16 is field 2, both varint. A default instance writes no
    /// bytes at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MachineId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MachineId);
      }
      if (MineralId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MineralId);
      }
    }

    /// <summary>
    /// Counts one tag byte plus the varint length of each non-zero field, mirroring WriteTo.
    /// MachineId 300 with MineralId 0 gives 1 + 2 = 3 bytes. A negative int32 takes 10 varint
    /// bytes, so MachineId -1 costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MachineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      if (MineralId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MineralId);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Only non-zero fields from other overwrite this instance, so a
    /// merge can change a field but never reset it to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_MachiningOnce other) {
      if (other == null) {
        return;
      }
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
      if (other.MineralId != 0) {
        MineralId = other.MineralId;
      }
    }

    /// <summary>
    /// When the same tag appears twice, the later read overwrites the earlier one, so the last
    /// value on the wire wins. Unknown tags are consumed and not stored, so they are lost if the
    /// message is written out again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Catches everything the cases below do not match. That includes a known field number
          // arriving with another wire type; field 1 sent as length-delimited has tag 10, which is
          // skipped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MachineId = input.ReadInt32();
            break;
          }
          case 16: {
            MineralId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_MachiningOnce : pb::IMessage<Res_MachiningOnce> {
    /// <summary>
    /// Parser for the response that carries an int32 code in field 1 and a single, optional nested
    /// MachinesInfo in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_MachiningOnce> _parser = new pb::MessageParser<Res_MachiningOnce>(() => new Res_MachiningOnce());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MachiningOnce> Parser { get { return _parser; } }

    /// <summary>
    /// Selects position 4 in the reflection descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningOnce() {
    }

    /// <summary>
    /// Copies the code and calls Clone on the nested message instead of sharing its reference. The
    /// null check is needed because this single nested field may be unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningOnce(Res_MachiningOnce other) : this() {
      code_ = other.code_;
      machinesInfo_ = other.machinesInfo_ != null ? other.machinesInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningOnce Clone() {
      return new Res_MachiningOnce(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Field 1. A value of 0 is treated as absent and not written.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 2;
    /// <summary>
    /// Field 2. null means absent, and the setter stores the given reference, including null,
    /// without copying it.
    /// </summary>
    private global::ProtoMessage.MachinesInfo machinesInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MachinesInfo MachinesInfo {
      get { return machinesInfo_; }
      set {
        machinesInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MachiningOnce);
    }

    /// <summary>
    /// Compares the code first, then the nested messages through object.Equals. That call returns
    /// true when both are null, false when only one is, and otherwise defers to MachinesInfo's own
    /// Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MachiningOnce other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (!object.Equals(MachinesInfo, other.MachinesInfo)) return false;
      return true;
    }

    /// <summary>
    /// The nested message's hash is XORed in only when it is set. An unset message with a zero code
    /// leaves the start value 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (machinesInfo_ != null) hash ^= MachinesInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, (2 &lt;&lt; 3) | 2, and WriteMessage
    /// puts the nested length before its bytes. A set MachinesInfo is always written, even one that
    /// adds no bytes of its own, because only null is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (machinesInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MachinesInfo);
      }
    }

    /// <summary>
    /// ComputeMessageSize counts the nested length prefix plus the body. A 5-byte nested message
    /// therefore costs 1 tag + 1 length + 5 = 7 bytes here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (machinesInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MachinesInfo);
      }
      return size;
    }

    /// <summary>
    /// A non-null nested message is merged into this instance's own object, which is created empty
    /// first when missing, rather than assigned. This instance therefore never ends up holding a
    /// reference to other's nested object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MachiningOnce other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.machinesInfo_ != null) {
        if (machinesInfo_ == null) {
          MachinesInfo = new global::ProtoMessage.MachinesInfo();
        }
        MachinesInfo.MergeFrom(other.MachinesInfo);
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
          // Every occurrence of tag 18 reads into the same nested instance, created on first
          // sight. Two occurrences on the wire are merged together; the later one does not replace
          // the earlier.
          case 18: {
            if (machinesInfo_ == null) {
              MachinesInfo = new global::ProtoMessage.MachinesInfo();
            }
            input.ReadMessage(MachinesInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_WholeMachining : pb::IMessage<Req_WholeMachining> {
    /// <summary>
    /// Parser for a message with no fields; parsing it only walks the input and discards what it
    /// reads.
    /// </summary>
    private static readonly pb::MessageParser<Req_WholeMachining> _parser = new pb::MessageParser<Req_WholeMachining>(() => new Req_WholeMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_WholeMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 5 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WholeMachining() {
    }

    /// <summary>
    /// There are no fields to copy, so any two instances are interchangeable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WholeMachining(Req_WholeMachining other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WholeMachining Clone() {
      return new Req_WholeMachining(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_WholeMachining);
    }

    /// <summary>
    /// With no fields to compare, every non-null instance equals every other one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WholeMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1, which is consistent with every instance being equal.
    /// </summary>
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
    /// Writes nothing, and CalculateSize below returns 0, so the encoded form is zero bytes long.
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
    public void MergeFrom(Req_WholeMachining other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls to SkipLastField, so any fields a peer sends are consumed and dropped. The
    /// loop ends when ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_WholeMachining : pb::IMessage<Res_WholeMachining> {
    /// <summary>
    /// Parser for the response that carries a code in field 1 and a list of MachinesInfo entries in
    /// field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_WholeMachining> _parser = new pb::MessageParser<Res_WholeMachining>(() => new Res_WholeMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WholeMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 6 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WholeMachining() {
    }

    /// <summary>
    /// Copies the code and replaces the freshly created list with a Clone of other's list. No null
    /// check is needed, because the list field is always initialised.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WholeMachining(Res_WholeMachining other) : this() {
      code_ = other.code_;
      machinesInfo_ = other.machinesInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WholeMachining Clone() {
      return new Res_WholeMachining(this);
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

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 2;
    /// <summary>
    /// Codec that pairs tag 18 (field 2, length-delimited) with MachinesInfo's parser. The list
    /// uses it to write, size and read its entries, one tag per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MachinesInfo.Parser);
    /// <summary>
    /// Readonly and created together with the instance, so the list is never null. Callers change
    /// its contents through the getter but cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WholeMachining);
    }

    /// <summary>
    /// The lists are compared with RepeatedField.Equals, element by element in order. The same
    /// entries in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WholeMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is XORed in whether the list is empty or not, while the code contributes
    /// only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= machinesInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the code first, then each entry as tag 18, a length and a body. An empty list writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
    }

    /// <summary>
    /// Adds the list total computed through the same codec. Two entries of 4 bytes each cost 2 × (1
    /// + 1 + 4) = 12 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      return size;
    }

    /// <summary>
    /// Scalars follow the non-zero rule, but list entries are appended. Merging 3 entries into a
    /// list of 2 leaves 5, and duplicate entries are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WholeMachining other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      machinesInfo_.Add(other.machinesInfo_);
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
          // Each tag 18 appends one entry decoded by the codec, so entries accumulate in wire
          // order across the loop.
          case 18: {
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AutoMachining : pb::IMessage<Req_AutoMachining> {
    /// <summary>
    /// Parser for a second field-less request; parsed instances always come out empty.
    /// </summary>
    private static readonly pb::MessageParser<Req_AutoMachining> _parser = new pb::MessageParser<Req_AutoMachining>(() => new Req_AutoMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AutoMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 7 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AutoMachining() {
    }

    /// <summary>
    /// The copy constructor has nothing to transfer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AutoMachining(Req_AutoMachining other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AutoMachining Clone() {
      return new Req_AutoMachining(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AutoMachining);
    }

    /// <summary>
    /// Every non-null instance is equal to every other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AutoMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// A constant 1 for every instance.
    /// </summary>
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
    /// Encodes to zero bytes, matching CalculateSize below.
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
    public void MergeFrom(Req_AutoMachining other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Consumes and drops every field it finds, stopping when ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_AutoMachining : pb::IMessage<Res_AutoMachining> {
    /// <summary>
    /// Parser for the response that carries a code (field 1), a MachinesInfo list (field 2), a long
    /// amount (field 3) and a flag (field 4).
    /// </summary>
    private static readonly pb::MessageParser<Res_AutoMachining> _parser = new pb::MessageParser<Res_AutoMachining>(() => new Res_AutoMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AutoMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 8 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AutoMachining() {
    }

    /// <summary>
    /// Copies the three scalars and takes a Clone of the list. Without the Clone, the copy and the
    /// source would share one list, and additions to either would show in both.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AutoMachining(Res_AutoMachining other) : this() {
      code_ = other.code_;
      machinesInfo_ = other.machinesInfo_.Clone();
      profit_ = other.profit_;
      isAutoMachining_ = other.isAutoMachining_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AutoMachining Clone() {
      return new Res_AutoMachining(this);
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

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2, length-delimited, in this message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MachinesInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 3;
    /// <summary>
    /// Field 3, a 64-bit amount. A negative value encodes as 10 varint bytes plus the tag.
    /// </summary>
    private long profit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    /// <summary>Field number for the "isAutoMachining" field.</summary>
    public const int IsAutoMachiningFieldNumber = 4;
    /// <summary>
    /// Field 4. Only true is ever written; false is the same as absent.
    /// </summary>
    private bool isAutoMachining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoMachining {
      get { return isAutoMachining_; }
      set {
        isAutoMachining_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AutoMachining);
    }

    /// <summary>
    /// All four fields must match, with the list compared entry by entry in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AutoMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (Profit != other.Profit) return false;
      if (IsAutoMachining != other.IsAutoMachining) return false;
      return true;
    }

    /// <summary>
    /// For Code 2, an empty list, Profit 0 and IsAutoMachining true, the result is 1 ^ 2 ^ listHash
    /// ^ 1, where true hashes to 1 and listHash comes from RepeatedField.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= machinesInfo_.GetHashCode();
      if (Profit != 0L) hash ^= Profit.GetHashCode();
      if (IsAutoMachining != false) hash ^= IsAutoMachining.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order. Tag 24 is field 3 and tag 32 is field 4, both varint,
    /// and WriteBool emits a single byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (Profit != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Profit);
      }
      if (IsAutoMachining != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsAutoMachining);
      }
    }

    /// <summary>
    /// Code 1, no entries, Profit 1000 and the flag true give (1 + 1) + 0 + (1 + 2) + (1 + 1) = 7
    /// bytes. The value 1000 needs two varint bytes because it is above 127.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (Profit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Profit);
      }
      if (IsAutoMachining != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Because only a true flag overwrites, a merge can set IsAutoMachining but never clear it.
    /// Profit is replaced rather than added to, and list entries are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AutoMachining other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      machinesInfo_.Add(other.machinesInfo_);
      if (other.Profit != 0L) {
        Profit = other.Profit;
      }
      if (other.IsAutoMachining != false) {
        IsAutoMachining = other.IsAutoMachining;
      }
    }

    /// <summary>
    /// The four cases mirror WriteTo's tags. A field that appears twice keeps its last value,
    /// except the list, which appends.
    /// </summary>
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
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 24: {
            Profit = input.ReadInt64();
            break;
          }
          case 32: {
            IsAutoMachining = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CancleAutoMachining : pb::IMessage<Req_CancleAutoMachining> {
    /// <summary>
    /// Parser for a third field-less request; any bytes it reads are discarded.
    /// </summary>
    private static readonly pb::MessageParser<Req_CancleAutoMachining> _parser = new pb::MessageParser<Req_CancleAutoMachining>(() => new Req_CancleAutoMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CancleAutoMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 9 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CancleAutoMachining() {
    }

    /// <summary>
    /// The copy constructor has nothing to transfer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CancleAutoMachining(Req_CancleAutoMachining other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CancleAutoMachining Clone() {
      return new Req_CancleAutoMachining(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CancleAutoMachining);
    }

    /// <summary>
    /// Any two non-null instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CancleAutoMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always returns 1.
    /// </summary>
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
    /// Zero bytes on the wire.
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
    public void MergeFrom(Req_CancleAutoMachining other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Skips every field until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CancleAutoMachining : pb::IMessage<Res_CancleAutoMachining> {
    /// <summary>
    /// Parser for the response that carries a code in field 1 and a flag in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_CancleAutoMachining> _parser = new pb::MessageParser<Res_CancleAutoMachining>(() => new Res_CancleAutoMachining());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CancleAutoMachining> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 10 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CancleAutoMachining() {
    }

    /// <summary>
    /// Both fields are value types, so this copy is complete and independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CancleAutoMachining(Res_CancleAutoMachining other) : this() {
      code_ = other.code_;
      isAutoMachining_ = other.isAutoMachining_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CancleAutoMachining Clone() {
      return new Res_CancleAutoMachining(this);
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

    /// <summary>Field number for the "isAutoMachining" field.</summary>
    public const int IsAutoMachiningFieldNumber = 2;
    /// <summary>
    /// This flag is field 2, with tag 16, whereas the flag of the same name in Res_AutoMachining is
    /// field 4. The two messages' bytes cannot be swapped for each other.
    /// </summary>
    private bool isAutoMachining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoMachining {
      get { return isAutoMachining_; }
      set {
        isAutoMachining_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CancleAutoMachining);
    }

    /// <summary>
    /// Equal only when both the code and the flag match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CancleAutoMachining other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (IsAutoMachining != other.IsAutoMachining) return false;
      return true;
    }

    /// <summary>
    /// true hashes to 1, so Code 2 with the flag set gives 1 ^ 2 ^ 1 = 2, and Code 0 with the flag
    /// set gives 1 ^ 1 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (IsAutoMachining != false) hash ^= IsAutoMachining.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries the code and tag 16 the flag, both varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (IsAutoMachining != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAutoMachining);
      }
    }

    /// <summary>
    /// Code 5 with the flag set is (1 + 1) + (1 + 1) = 4 bytes. Code -5 would take 1 + 10 + 2 = 13
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (IsAutoMachining != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false flag in other leaves this instance's flag as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CancleAutoMachining other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.IsAutoMachining != false) {
        IsAutoMachining = other.IsAutoMachining;
      }
    }

    /// <summary>
    /// Reads the code and the flag until the input ends; any other tag is skipped.
    /// </summary>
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
          // Tag 16 here is the bool in field 2.
          case 16: {
            IsAutoMachining = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ReceiveProfit : pb::IMessage<Req_ReceiveProfit> {
    /// <summary>
    /// Parser for a request that carries a flag in field 1 and an int32 id in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_ReceiveProfit> _parser = new pb::MessageParser<Req_ReceiveProfit>(() => new Req_ReceiveProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ReceiveProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 11 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ReceiveProfit() {
    }

    /// <summary>
    /// Copies both value fields, so the new instance is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ReceiveProfit(Req_ReceiveProfit other) : this() {
      isWhole_ = other.isWhole_;
      machineId_ = other.machineId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ReceiveProfit Clone() {
      return new Req_ReceiveProfit(this);
    }

    /// <summary>Field number for the "isWhole" field.</summary>
    public const int IsWholeFieldNumber = 1;
    /// <summary>
    /// Field 1, written with tag 8 only when true.
    /// </summary>
    private bool isWhole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsWhole {
      get { return isWhole_; }
      set {
        isWhole_ = value;
      }
    }

    /// <summary>Field number for the "machineId" field.</summary>
    public const int MachineIdFieldNumber = 2;
    /// <summary>
    /// Field 2, written with tag 16 only when non-zero.
    /// </summary>
    private int machineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ReceiveProfit);
    }

    /// <summary>
    /// Equal only when both the flag and the id match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ReceiveProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsWhole != other.IsWhole) return false;
      if (MachineId != other.MachineId) return false;
      return true;
    }

    /// <summary>
    /// IsWhole true with MachineId 7 gives 1 ^ 1 ^ 7 = 7, since true hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsWhole != false) hash ^= IsWhole.GetHashCode();
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Here the bool comes first, as tag 8, and the int32 second, as tag 16, following field-number
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsWhole != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsWhole);
      }
      if (MachineId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MachineId);
      }
    }

    /// <summary>
    /// IsWhole true with MachineId 7 is (1 + 1) + (1 + 1) = 4 bytes. A default instance is 0 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsWhole != false) {
        size += 1 + 1;
      }
      if (MachineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      return size;
    }

    /// <summary>
    /// Merging cannot clear IsWhole or set MachineId back to 0, because only true and non-zero
    /// values are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ReceiveProfit other) {
      if (other == null) {
        return;
      }
      if (other.IsWhole != false) {
        IsWhole = other.IsWhole;
      }
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
    }

    /// <summary>
    /// Reads the bool from tag 8 and the int from tag 16; any other tag is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsWhole = input.ReadBool();
            break;
          }
          case 16: {
            MachineId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ReceiveProfit : pb::IMessage<Res_ReceiveProfit> {
    /// <summary>
    /// Parser for the response that carries a code (1), a long amount (2), a MachinesInfo list (3)
    /// and a flag (4).
    /// </summary>
    private static readonly pb::MessageParser<Res_ReceiveProfit> _parser = new pb::MessageParser<Res_ReceiveProfit>(() => new Res_ReceiveProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ReceiveProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 12 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ReceiveProfit() {
    }

    /// <summary>
    /// Copies the scalars and replaces the initialised list with a Clone of other's list, so the
    /// two instances do not share entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ReceiveProfit(Res_ReceiveProfit other) : this() {
      code_ = other.code_;
      profit_ = other.profit_;
      machinesInfo_ = other.machinesInfo_.Clone();
      isAutoMachining_ = other.isAutoMachining_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ReceiveProfit Clone() {
      return new Res_ReceiveProfit(this);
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

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 2;
    /// <summary>
    /// Field 2, with tag 16. Profit sits at field 3 in Res_AutoMachining, so the two layouts
    /// differ.
    /// </summary>
    private long profit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited, which is (3 &lt;&lt; 3) | 2. This codec differs from
    /// the tag-18 codecs in the other list-bearing messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MachinesInfo.Parser);
    /// <summary>
    /// Never null, for the same reason as the other readonly lists: it is created with the instance
    /// and cannot be reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "isAutoMachining" field.</summary>
    public const int IsAutoMachiningFieldNumber = 4;
    private bool isAutoMachining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoMachining {
      get { return isAutoMachining_; }
      set {
        isAutoMachining_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ReceiveProfit);
    }

    /// <summary>
    /// Compares in field order: code, amount, list entries in sequence, then the flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ReceiveProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Profit != other.Profit) return false;
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (IsAutoMachining != other.IsAutoMachining) return false;
      return true;
    }

    /// <summary>
    /// Only the list's hash is mixed in unconditionally; each scalar is skipped when it holds its
    /// default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Profit != 0L) hash ^= Profit.GetHashCode();
      hash ^= machinesInfo_.GetHashCode();
      if (IsAutoMachining != false) hash ^= IsAutoMachining.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order. The list entries sit between the amount (tag 16) and
    /// the flag (tag 32), each entry under tag 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Profit != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Profit);
      }
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsAutoMachining);
      }
    }

    /// <summary>
    /// Code 1, Profit 50, one 3-byte entry and the flag true give 2 + 2 + (1 + 1 + 3) + 2 = 11
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Profit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Profit);
      }
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// The amount is replaced, not summed, when other's is non-zero, and other's entries are
    /// appended after the existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ReceiveProfit other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Profit != 0L) {
        Profit = other.Profit;
      }
      machinesInfo_.Add(other.machinesInfo_);
      if (other.IsAutoMachining != false) {
        IsAutoMachining = other.IsAutoMachining;
      }
    }

    /// <summary>
    /// Case 16 reads a long here, not a bool, because field 2 is the amount in this message.
    /// </summary>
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
            Profit = input.ReadInt64();
            break;
          }
          // Each tag 26 appends one decoded entry to the list.
          case 26: {
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 32: {
            IsAutoMachining = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_Quicken : pb::IMessage<Req_Quicken> {
    /// <summary>
    /// Parser for a request with the same layout as Req_ReceiveProfit: a flag in field 1 and an
    /// int32 id in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_Quicken> _parser = new pb::MessageParser<Req_Quicken>(() => new Req_Quicken());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_Quicken> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 13 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Quicken() {
    }

    /// <summary>
    /// Copies both value fields, so the new instance is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Quicken(Req_Quicken other) : this() {
      isWhole_ = other.isWhole_;
      machineId_ = other.machineId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Quicken Clone() {
      return new Req_Quicken(this);
    }

    /// <summary>Field number for the "isWhole" field.</summary>
    public const int IsWholeFieldNumber = 1;
    /// <summary>
    /// Field 1. Only true is written.
    /// </summary>
    private bool isWhole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsWhole {
      get { return isWhole_; }
      set {
        isWhole_ = value;
      }
    }

    /// <summary>Field number for the "machineId" field.</summary>
    public const int MachineIdFieldNumber = 2;
    /// <summary>
    /// Field 2. Zero is not written.
    /// </summary>
    private int machineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_Quicken);
    }

    /// <summary>
    /// The flag and the id must both match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_Quicken other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsWhole != other.IsWhole) return false;
      if (MachineId != other.MachineId) return false;
      return true;
    }

    /// <summary>
    /// IsWhole false with MachineId 4 gives 1 ^ 4 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsWhole != false) hash ^= IsWhole.GetHashCode();
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries the flag and tag 16 the id. Both fields are omitted when they hold defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsWhole != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsWhole);
      }
      if (MachineId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MachineId);
      }
    }

    /// <summary>
    /// The flag costs a fixed 2 bytes. The id costs 1 plus its varint length, so MachineId 200
    /// takes 1 + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsWhole != false) {
        size += 1 + 1;
      }
      if (MachineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      return size;
    }

    /// <summary>
    /// Only true and non-zero values from other are copied over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_Quicken other) {
      if (other == null) {
        return;
      }
      if (other.IsWhole != false) {
        IsWhole = other.IsWhole;
      }
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
    }

    /// <summary>
    /// Unknown tags are consumed and dropped; repeated known tags keep their last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsWhole = input.ReadBool();
            break;
          }
          case 16: {
            MachineId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_Quicken : pb::IMessage<Res_Quicken> {
    /// <summary>
    /// Parser for the response that carries a code (1), a long time value (2), a MachinesInfo list
    /// (3) and a flag (4).
    /// </summary>
    private static readonly pb::MessageParser<Res_Quicken> _parser = new pb::MessageParser<Res_Quicken>(() => new Res_Quicken());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_Quicken> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects position 14 in the reflection descriptor's message list.
      get { return global::ProtoMessage.MachiningMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Quicken() {
    }

    /// <summary>
    /// Copies the scalars and takes a Clone of the list, so edits to one instance's list do not
    /// reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Quicken(Res_Quicken other) : this() {
      code_ = other.code_;
      reduceTime_ = other.reduceTime_;
      machinesInfo_ = other.machinesInfo_.Clone();
      isAutoMachining_ = other.isAutoMachining_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Quicken Clone() {
      return new Res_Quicken(this);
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

    /// <summary>Field number for the "reduceTime" field.</summary>
    public const int ReduceTimeFieldNumber = 2;
    /// <summary>
    /// Field 2, a 64-bit varint. ReduceTime -1 costs 1 + 10 = 11 bytes, and 0 is not written.
    /// </summary>
    private long reduceTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReduceTime {
      get { return reduceTime_; }
      set {
        reduceTime_ = value;
      }
    }

    /// <summary>Field number for the "machinesInfo" field.</summary>
    public const int MachinesInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26, field 3 length-delimited, the same framing as the list in Res_ReceiveProfit.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachinesInfo> _repeated_machinesInfo_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MachinesInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MachinesInfo> machinesInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachinesInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachinesInfo> MachinesInfo {
      get { return machinesInfo_; }
    }

    /// <summary>Field number for the "isAutoMachining" field.</summary>
    public const int IsAutoMachiningFieldNumber = 4;
    private bool isAutoMachining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoMachining {
      get { return isAutoMachining_; }
      set {
        isAutoMachining_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_Quicken);
    }

    /// <summary>
    /// Compares the code, the time value, the list in order, then the flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_Quicken other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (ReduceTime != other.ReduceTime) return false;
      if(!machinesInfo_.Equals(other.machinesInfo_)) return false;
      if (IsAutoMachining != other.IsAutoMachining) return false;
      return true;
    }

    /// <summary>
    /// With every scalar at its default, the result is 1 ^ listHash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (ReduceTime != 0L) hash ^= ReduceTime.GetHashCode();
      hash ^= machinesInfo_.GetHashCode();
      if (IsAutoMachining != false) hash ^= IsAutoMachining.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: tag 8, tag 16, each list entry under tag 26, then tag 32.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (ReduceTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ReduceTime);
      }
      machinesInfo_.WriteTo(output, _repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsAutoMachining);
      }
    }

    /// <summary>
    /// Code 0, ReduceTime 60, no entries and the flag false give 1 + 1 = 2 bytes, since 60 fits in
    /// one varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (ReduceTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReduceTime);
      }
      size += machinesInfo_.CalculateSize(_repeated_machinesInfo_codec);
      if (IsAutoMachining != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// ReduceTime is overwritten only by a non-zero value, and list entries are appended after the
    /// existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_Quicken other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.ReduceTime != 0L) {
        ReduceTime = other.ReduceTime;
      }
      machinesInfo_.Add(other.machinesInfo_);
      if (other.IsAutoMachining != false) {
        IsAutoMachining = other.IsAutoMachining;
      }
    }

    /// <summary>
    /// Reads the four known tags in any order they arrive; all other tags are skipped.
    /// </summary>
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
            ReduceTime = input.ReadInt64();
            break;
          }
          // Each tag 26 occurrence appends one more entry, so entries split across the stream
          // still end up in a single list.
          case 26: {
            machinesInfo_.AddEntriesFrom(input, _repeated_machinesInfo_codec);
            break;
          }
          case 32: {
            IsAutoMachining = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
