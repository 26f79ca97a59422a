/*
 * Declares ten Protocol Buffers message classes, each implementing IMessage<T>, that turn their
 * fields into protobuf wire bytes and back. Outgoing data goes through CalculateSize, which
 * WriteTo must match byte for byte. Incoming bytes go through the static Parser, which creates an
 * empty instance and fills it with MergeFrom(CodedInputStream), one tag at a time. HorseSprite is
 * used as a repeated field inside Res_SC_PanelSpriteInfo and as a single field inside
 * Res_SC_UpLevelSprite. Res_SC_TrainHorse holds one PanelMainInfo. Every class reads its
 * descriptor from HorseMessageReflection.Descriptor, using its own fixed index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_SC_TrainHorse : pb::IMessage<Res_SC_TrainHorse> {
    /// <summary>
    /// The parser is shared by every parse of this type. Its factory gives it a new empty instance,
    /// which ParseFrom then fills by calling MergeFrom(CodedInputStream), so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_TrainHorse> _parser = new pb::MessageParser<Res_SC_TrainHorse>(() => new Res_SC_TrainHorse());
    /// <summary>
    /// DebuggerNonUserCode, here and on every member below, lets a debugger step over these members
    /// instead of stopping inside them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_TrainHorse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this class's descriptor from the file descriptor's message list.
      // Reflection-based code, such as the JSON formatter behind ToString, relies on this index
      // pointing at the matching message definition.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code holding only an
      // IMessage reaches it too.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_TrainHorse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_TrainHorse(Res_SC_TrainHorse other) : this() {
      // The nested message is cloned, so changes to the copy never reach the original. A null
      // field stays null, which means the field is unset.
      mainPanelInfo_ = other.mainPanelInfo_ != null ? other.mainPanelInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_TrainHorse Clone() {
      return new Res_SC_TrainHorse(this);
    }

    /// <summary>Field number for the "mainPanelInfo" field.</summary>
    public const int MainPanelInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads all check for null before touching it.
    /// </summary>
    private global::ProtoMessage.PanelMainInfo mainPanelInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PanelMainInfo MainPanelInfo {
      get { return mainPanelInfo_; }
      set {
        // Assigning null clears the field, so it is left out of the next serialization.
        mainPanelInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns an object of any other type into null, so comparing against a
      // different type returns false through the null check below.
      return Equals(other as Res_SC_TrainHorse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_TrainHorse other) {
      // Null is never equal. The same reference is equal at once, without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Only when both fields are
      // set does it call PanelMainInfo's own Equals.
      if (!object.Equals(MainPanelInfo, other.MainPanelInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and each set field is XORed in. A message with the field unset
      // therefore hashes to 1, which fits Equals treating all such messages as equal.
      int hash = 1;
      if (mainPanelInfo_ != null) hash ^= MainPanelInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // This returns JSON text for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (mainPanelInfo_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type. WriteMessage then
        // writes the nested message's length as a varint, followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(MainPanelInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mainPanelInfo_ != null) {
        // One byte for the tag, plus ComputeMessageSize, which counts both the length prefix and
        // the body. For example, a 5-byte PanelMainInfo gives 1 + 1 + 5 = 7. This must match what
        // WriteTo emits, or the framing of the enclosing data breaks.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MainPanelInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_TrainHorse other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.mainPanelInfo_ != null) {
        // The other message's value is merged into our own instance instead of assigning its
        // reference. Fields we already hold that the other leaves unset are kept, and this message
        // does not end up holding the other's PanelMainInfo object.
        if (mainPanelInfo_ == null) {
          MainPanelInfo = new global::ProtoMessage.PanelMainInfo();
        }
        MainPanelInfo.MergeFrom(other.MainPanelInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept. Serializing the message again therefore
            // drops them.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences merge into the instance created
            // by the first. This is the protobuf rule for embedded messages, not last-one-wins.
            if (mainPanelInfo_ == null) {
              MainPanelInfo = new global::ProtoMessage.PanelMainInfo();
            }
            input.ReadMessage(MainPanelInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_RideHorse : pb::IMessage<Req_CS_RideHorse> {
    /// <summary>
    /// This parser works the same way as the one above. With no fields, parsing only consumes and
    /// discards the input.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_RideHorse> _parser = new pb::MessageParser<Req_CS_RideHorse>(() => new Req_CS_RideHorse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RideHorse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RideHorse() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to copy and the clone is simply a
    /// new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RideHorse(Req_CS_RideHorse other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RideHorse Clone() {
      return new Req_CS_RideHorse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RideHorse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RideHorse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances compare equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is always 1, since no field contributes to it.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so an instance serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is always 0, matching the empty WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_RideHorse other) {
      // A non-null message has no fields to merge, so this only guards against null.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every field in the input is skipped. Any well-formed input parses into the same
            // empty instance.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_RideHorse : pb::IMessage<Res_SC_RideHorse> {
    private static readonly pb::MessageParser<Res_SC_RideHorse> _parser = new pb::MessageParser<Res_SC_RideHorse>(() => new Res_SC_RideHorse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_RideHorse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RideHorse() {
    }

    /// <summary>
    /// Like Req_CS_RideHorse, this type has no fields, so the copy is an empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RideHorse(Res_SC_RideHorse other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_RideHorse Clone() {
      return new Res_SC_RideHorse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_RideHorse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_RideHorse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, equality depends only on the other object being a non-null
      // Res_SC_RideHorse.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is a constant 1, the same for every instance.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// No bytes are written, so an instance of this type is empty on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is always 0, consistent with WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_RideHorse other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is skipped, so field content in the input is lost.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_switchModel : pb::IMessage<Req_CS_switchModel> {
    private static readonly pb::MessageParser<Req_CS_switchModel> _parser = new pb::MessageParser<Req_CS_switchModel>(() => new Req_CS_switchModel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_switchModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_switchModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_switchModel(Req_CS_switchModel other) : this() {
      // Both fields are value types, so plain assignment makes a full, independent copy.
      roleID_ = other.roleID_;
      modelPid_ = other.modelPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_switchModel Clone() {
      return new Req_CS_switchModel(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// 0 is the proto3 default. It is never written, so a receiver cannot tell an explicit 0 from
    /// an absent field.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "modelPid" field.</summary>
    public const int ModelPidFieldNumber = 2;
    /// <summary>
    /// An int32 field. Like RoleID, a value of 0 is left off the wire.
    /// </summary>
    private int modelPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelPid {
      get { return modelPid_; }
      set {
        modelPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_switchModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_switchModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one. Returning early on the first mismatch skips the rest.
      if (RoleID != other.RoleID) return false;
      if (ModelPid != other.ModelPid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are left out of the hash, so a message with both fields at 0 hashes to 1, the
      // same starting value every type here uses.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (ModelPid != 0) hash ^= ModelPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint), and tag 16 below is field 2, also varint.
      // Fields are written in ascending number order, but the reader accepts any order.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (ModelPid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ModelPid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // Each set field costs one tag byte plus its varint. For example, RoleID 300 needs 2
        // varint bytes, for 3 bytes in total. ModelPid -1 is sign-extended to 64 bits and needs 10
        // bytes, for 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (ModelPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ModelPid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_switchModel other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite ours, so merging can never reset a field to 0. To clear a
      // field, assign the property directly.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.ModelPid != 0) {
        ModelPid = other.ModelPid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If a tag repeats in the input, each read overwrites the previous value, so the last
      // occurrence wins.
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
            ModelPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_switchModel : pb::IMessage<Res_SC_switchModel> {
    private static readonly pb::MessageParser<Res_SC_switchModel> _parser = new pb::MessageParser<Res_SC_switchModel>(() => new Res_SC_switchModel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_switchModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_switchModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_switchModel(Res_SC_switchModel other) : this() {
      // Copying the single int field by value completes the clone.
      curModelPid_ = other.curModelPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_switchModel Clone() {
      return new Res_SC_switchModel(this);
    }

    /// <summary>Field number for the "curModelPid" field.</summary>
    public const int CurModelPidFieldNumber = 3;
    /// <summary>
    /// The field number here is 3, so its tag is 3 &lt;&lt; 3 | 0 = 24. The case label in MergeFrom
    /// and the raw tag in WriteTo must both change if the number changes.
    /// </summary>
    private int curModelPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurModelPid {
      get { return curModelPid_; }
      set {
        curModelPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_switchModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_switchModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on CurModelPid.
      if (CurModelPid != other.CurModelPid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero value leaves the hash at 1.
      if (CurModelPid != 0) hash ^= CurModelPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurModelPid != 0) {
        // Tag 24 carries field 3 as a varint. It is written only when the value is non-zero.
        output.WriteRawTag(24);
        output.WriteInt32(CurModelPid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurModelPid != 0) {
        // For example, CurModelPid 5 fits in one varint byte, so the size is 1 + 1 = 2. A value of
        // 0 gives a size of 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurModelPid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_switchModel other) {
      if (other == null) {
        return;
      }
      // A zero in the other message never overwrites a non-zero value here.
      if (other.CurModelPid != 0) {
        CurModelPid = other.CurModelPid;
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
          case 24: {
            // This reads field 3. Repeated occurrences overwrite each other, so the last one wins.
            CurModelPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_PanelSpriteInfo : pb::IMessage<Req_CS_PanelSpriteInfo> {
    private static readonly pb::MessageParser<Req_CS_PanelSpriteInfo> _parser = new pb::MessageParser<Req_CS_PanelSpriteInfo>(() => new Req_CS_PanelSpriteInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_PanelSpriteInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelSpriteInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelSpriteInfo(Req_CS_PanelSpriteInfo other) : this() {
      // RoleID is the only field, and it is copied by value.
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelSpriteInfo Clone() {
      return new Req_CS_PanelSpriteInfo(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_PanelSpriteInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_PanelSpriteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their RoleID values match.
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero RoleID is left out of the hash, in line with the other scalar messages here.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 is field 1 as a varint. A zero RoleID writes nothing.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // For example, RoleID 1 gives 1 tag byte + 1 varint byte = 2. A value at or above 128
        // needs a second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_PanelSpriteInfo other) {
      if (other == null) {
        return;
      }
      // Only a non-zero RoleID replaces ours.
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
            // The last occurrence of tag 8 in the input decides RoleID.
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_PanelSpriteInfo : pb::IMessage<Res_SC_PanelSpriteInfo> {
    private static readonly pb::MessageParser<Res_SC_PanelSpriteInfo> _parser = new pb::MessageParser<Res_SC_PanelSpriteInfo>(() => new Res_SC_PanelSpriteInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_PanelSpriteInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelSpriteInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelSpriteInfo(Res_SC_PanelSpriteInfo other) : this() {
      // No null check is needed, because the list field is initialized and readonly. Clone makes a
      // new list with cloned HorseSprite entries. Being in a constructor allows the readonly field
      // to be replaced here.
      horseSprite_ = other.horseSprite_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelSpriteInfo Clone() {
      return new Res_SC_PanelSpriteInfo(this);
    }

    /// <summary>Field number for the "horseSprite" field.</summary>
    public const int HorseSpriteFieldNumber = 1;
    /// <summary>
    /// This static codec pairs tag 10 with HorseSprite.Parser. WriteTo, CalculateSize and
    /// MergeFrom(CodedInputStream) all use it to handle each element, so all three agree on the
    /// element encoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.HorseSprite> _repeated_horseSprite_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.HorseSprite.Parser);
    /// <summary>
    /// The list is never null, and an empty list means no entries. There is no setter, so callers
    /// change the contents in place, for example with Add or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.HorseSprite> horseSprite_ = new pbc::RepeatedField<global::ProtoMessage.HorseSprite>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.HorseSprite> HorseSprite {
      get { return horseSprite_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_PanelSpriteInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_PanelSpriteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The RepeatedField comparison checks the count and then each element in order. The same
      // sprites in a different order are therefore not equal.
      if(!horseSprite_.Equals(other.horseSprite_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always folded in, because the list is never null.
      hash ^= horseSprite_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag-10, length-prefixed record. An empty list writes
      // nothing.
      horseSprite_.WriteTo(output, _repeated_horseSprite_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs a tag, a length prefix and its body. For example, entries of 4 and 2
      // bytes give (1 + 1 + 4) + (1 + 1 + 2) = 10.
      size += horseSprite_.CalculateSize(_repeated_horseSprite_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_PanelSpriteInfo other) {
      if (other == null) {
        return;
      }
      // The other message's entries are appended after ours. Nothing is replaced or removed as a
      // duplicate, so merging the same message twice doubles those entries.
      horseSprite_.Add(other.horseSprite_);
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
            // Each tag-10 record read from the input appends one HorseSprite to the list. Records
            // need not be adjacent.
            horseSprite_.AddEntriesFrom(input, _repeated_horseSprite_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_UpLevelSprite : pb::IMessage<Req_CS_UpLevelSprite> {
    private static readonly pb::MessageParser<Req_CS_UpLevelSprite> _parser = new pb::MessageParser<Req_CS_UpLevelSprite>(() => new Req_CS_UpLevelSprite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_UpLevelSprite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpLevelSprite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpLevelSprite(Req_CS_UpLevelSprite other) : this() {
      // Both fields are value types, so assigning them makes an independent copy.
      roleID_ = other.roleID_;
      spritePid_ = other.spritePid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UpLevelSprite Clone() {
      return new Req_CS_UpLevelSprite(this);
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

    /// <summary>Field number for the "spritePid" field.</summary>
    public const int SpritePidFieldNumber = 2;
    private int spritePid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpritePid {
      get { return spritePid_; }
      set {
        spritePid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_UpLevelSprite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_UpLevelSprite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for the messages to be equal.
      if (RoleID != other.RoleID) return false;
      if (SpritePid != other.SpritePid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // Non-zero fields are XORed into a hash that starts at 1. If both fields are zero, the hash
      // stays 1.
      if (SpritePid != 0) hash ^= SpritePid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries RoleID as an int64 varint, and tag 16 carries SpritePid as an int32 varint.
      // Zero values are left out.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (SpritePid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpritePid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // For example, RoleID 1 and SpritePid 150 give (1 + 1) + (1 + 2) = 5, because 150 is above
        // 127 and needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (SpritePid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpritePid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_UpLevelSprite other) {
      if (other == null) {
        return;
      }
      // A merge takes only the non-zero fields of the other message, so a zero never erases a
      // value we already hold.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.SpritePid != 0) {
        SpritePid = other.SpritePid;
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
            // Each case overwrites its field, so the last value in the input wins.
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            SpritePid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_UpLevelSprite : pb::IMessage<Res_SC_UpLevelSprite> {
    private static readonly pb::MessageParser<Res_SC_UpLevelSprite> _parser = new pb::MessageParser<Res_SC_UpLevelSprite>(() => new Res_SC_UpLevelSprite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_UpLevelSprite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpLevelSprite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpLevelSprite(Res_SC_UpLevelSprite other) : this() {
      // The nested HorseSprite is cloned when present, and null is kept as null, the unset state.
      horseSprite_ = other.horseSprite_ != null ? other.horseSprite_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UpLevelSprite Clone() {
      return new Res_SC_UpLevelSprite(this);
    }

    /// <summary>Field number for the "horseSprite" field.</summary>
    public const int HorseSpriteFieldNumber = 1;
    /// <summary>
    /// This is a single nested sprite, unlike the list in Res_SC_PanelSpriteInfo. Null means the
    /// field is absent.
    /// </summary>
    private global::ProtoMessage.HorseSprite horseSprite_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.HorseSprite HorseSprite {
      get { return horseSprite_; }
      set {
        horseSprite_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_UpLevelSprite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_UpLevelSprite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null on both sides counts as equal. Otherwise HorseSprite.Equals compares Pid, CurNum and
      // Unlock.
      if (!object.Equals(HorseSprite, other.HorseSprite)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An unset sprite leaves the hash at 1.
      if (horseSprite_ != null) hash ^= HorseSprite.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (horseSprite_ != null) {
        // Tag 10 is field 1, length-delimited. WriteMessage writes the sprite's size and then its
        // fields.
        output.WriteRawTag(10);
        output.WriteMessage(HorseSprite);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (horseSprite_ != null) {
        // For example, a sprite with Pid 7 and Unlock true has a 4-byte body, so this adds 1 + 1 +
        // 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HorseSprite);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_UpLevelSprite other) {
      if (other == null) {
        return;
      }
      if (other.horseSprite_ != null) {
        // An empty sprite is created first, so the other message's fields are merged into an
        // instance this message owns, rather than taking the other's reference.
        if (horseSprite_ == null) {
          HorseSprite = new global::ProtoMessage.HorseSprite();
        }
        HorseSprite.MergeFrom(other.HorseSprite);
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
            // A repeated field 1 in the input merges into the sprite already read, so fields
            // missing from the later record keep their earlier values.
            if (horseSprite_ == null) {
              HorseSprite = new global::ProtoMessage.HorseSprite();
            }
            input.ReadMessage(HorseSprite);
            break;
          }
        }
      }
    }

  }

  public sealed partial class HorseSprite : pb::IMessage<HorseSprite> {
    private static readonly pb::MessageParser<HorseSprite> _parser = new pb::MessageParser<HorseSprite>(() => new HorseSprite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HorseSprite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the file descriptor's message list selects this type's descriptor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HorseSprite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HorseSprite(HorseSprite other) : this() {
      // All three fields are value types, so the clone is fully independent of the original.
      pid_ = other.pid_;
      curNum_ = other.curNum_;
      unlock_ = other.unlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HorseSprite Clone() {
      return new HorseSprite(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Like the other fields, a Pid of 0 is treated as unset and is not written.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "curNum" field.</summary>
    public const int CurNumFieldNumber = 2;
    private int curNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurNum {
      get { return curNum_; }
      set {
        curNum_ = value;
      }
    }

    /// <summary>Field number for the "unlock" field.</summary>
    public const int UnlockFieldNumber = 3;
    /// <summary>
    /// false is the bool default and is never written. Only true appears on the wire.
    /// </summary>
    private bool unlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HorseSprite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HorseSprite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Pid != other.Pid) return false;
      if (CurNum != other.CurNum) return false;
      if (Unlock != other.Unlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (CurNum != 0) hash ^= CurNum.GetHashCode();
      // Only non-default fields change the hash, so a default sprite hashes to 1.
      if (Unlock != false) hash ^= Unlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3, all varint. The bool is written as a single
        // varint byte with value 1.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (CurNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurNum);
      }
      if (Unlock != false) {
        output.WriteRawTag(24);
        output.WriteBool(Unlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked example: Pid 7, CurNum 0 and Unlock true give (1 + 1) + 0 + (1 + 1) = 4 bytes.
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (CurNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurNum);
      }
      if (Unlock != false) {
        // This is one tag byte plus one byte for true. Since false is never written, no other case
        // needs a size.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HorseSprite other) {
      if (other == null) {
        return;
      }
      // A merge copies only non-default values. It cannot reset Pid or CurNum to 0, or turn Unlock
      // back to false.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.CurNum != 0) {
        CurNum = other.CurNum;
      }
      if (other.Unlock != false) {
        Unlock = other.Unlock;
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
            CurNum = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadBool reads a varint and treats any non-zero value as true.
            Unlock = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
