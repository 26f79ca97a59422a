/*
 * Defines the protobuf message classes for battle data; each one copies, compares, hashes, sizes,
 * writes and parses itself through the Google.Protobuf runtime and finds its descriptor by
 * position in BattleMessageReflection. CalculateSize and WriteTo send a message and
 * MergeFrom(CodedInputStream) receives it, so all three must agree on tags and byte counts.
 * WriteTo, CalculateSize and MergeFrom(other) skip any field holding the proto3 default (zero,
 * false, empty string, null, empty list), so a default value and an absent field look the same.
 * Messages nest: Res_BattleScript holds FighterScript entries, which hold ResultItem entries
 * carrying a DemoResult and a DemoExecute list, and Req_CS_BattleSettlement holds a SandTable of
 * SandElement entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_AssistPointer : pb::IMessage<Req_CS_AssistPointer> {
    /// <summary>
    /// One parser is shared by every caller. Its factory builds a fresh empty instance for each
    /// parse, and the parser then merges the input bytes into that instance, so two parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AssistPointer> _parser = new pb::MessageParser<Req_CS_AssistPointer>(() => new Req_CS_AssistPointer());
    /// <summary>
    /// The attribute marks the member as non-user code, so a debugger set to Just My Code steps
    /// over it instead of into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AssistPointer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the list of message types in the file descriptor. It
      // has to match the message's position in the schema that BattleMessageReflection was built
      // from, because reflection and JSON output read field names and numbers from whatever
      // descriptor this returns.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[6]; }
    }

    /// <summary>
    /// An explicit interface implementation, so code that holds the message only as an IMessage
    /// (such as JsonFormatter) reaches the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistPointer() {
    }

    /// <summary>
    /// All three fields are int value types, so assigning them makes a full, independent copy.
    /// Clone relies on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistPointer(Req_CS_AssistPointer other) : this() {
      position_ = other.position_;
      shape_ = other.shape_;
      clearNum_ = other.clearNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistPointer Clone() {
      return new Req_CS_AssistPointer(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. WriteTo leaves a zero out and MergeFrom(other) does not copy
    /// one, so a Position of 0 and a Position that was never set cannot be told apart.
    /// </summary>
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "shape" field.</summary>
    public const int ShapeFieldNumber = 2;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "clearNum" field.</summary>
    public const int ClearNumFieldNumber = 3;
    private int clearNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClearNum {
      get { return clearNum_; }
      set {
        clearNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AssistPointer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AssistPointer other) {
      // The null check comes first so that Equals(null) returns false instead of throwing. The
      // reference check lets comparing an instance with itself skip the per-field tests.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (Shape != other.Shape) return false;
      if (ClearNum != other.ClearNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field, and an int hashes to its own value.
      // Position 3, Shape 5 and ClearNum 0 give 1^3^5 = 7. Skipping zeros leaves an empty message
      // at 1, and equal messages always hash equal. Equal values in two fields cancel each other,
      // so this affects only how hashes spread, not equality.
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      if (ClearNum != 0) hash ^= ClearNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is (field number << 3) | wire type, so 8 is field 1 with wire type 0 (varint).
      // Fields go out in field-number order, and an all-zero message writes no bytes at all.
      if (Position != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Position);
      }
      if (Shape != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Shape);
      }
      if (ClearNum != 0) {
        // 16 is field 2 and 24 is field 3, both varint. The same numbers appear as the case labels
        // in MergeFrom(CodedInputStream) and must change together with them.
        output.WriteRawTag(24);
        output.WriteInt32(ClearNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each non-zero field costs one tag byte (field numbers below 16 fit in one byte) plus its
      // varint length. Position 300 takes 2 varint bytes, so 3 in total. A negative int32 is
      // sign-extended to 64 bits and always takes 10 bytes. The result must match exactly what
      // WriteTo emits, or a length prefix computed from it would be wrong.
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      if (ClearNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClearNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AssistPointer other) {
      // A null source leaves this instance unchanged. Only non-zero fields are copied, so a zero
      // in the source never clears a value here: with this.Shape = 4 and other.Shape = 0, Shape
      // stays 4 after the merge.
      if (other == null) {
        return;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      if (other.ClearNum != 0) {
        ClearNum = other.ClearNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // message when this one is nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped by their wire type. This covers fields from a newer schema
            // and also a known field number sent with a different wire type, such as tag 10 for
            // field 1, which is dropped rather than misread.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each read overwrites the last, so
            // the final value wins.
            Position = input.ReadInt32();
            break;
          }
          case 16: {
            Shape = input.ReadInt32();
            break;
          }
          case 24: {
            ClearNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_AssistPointer : pb::IMessage<Res_CS_AssistPointer> {
    /// <summary>
    /// The parser for the message that wraps one AssistPointer. Each parse yields a new instance
    /// whose nested message is created only if the input carries field 1.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_AssistPointer> _parser = new pb::MessageParser<Res_CS_AssistPointer>(() => new Res_CS_AssistPointer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_AssistPointer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_AssistPointer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_AssistPointer(Res_CS_AssistPointer other) : this() {
      // The nested message is cloned rather than shared, so changes made through the copy's
      // AssistPointer never reach the original. A null source field stays null.
      assistPointer_ = other.assistPointer_ != null ? other.assistPointer_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_AssistPointer Clone() {
      return new Res_CS_AssistPointer(this);
    }

    /// <summary>Field number for the "assistPointer" field.</summary>
    public const int AssistPointerFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Unlike the scalar fields elsewhere, a message field can keep
    /// "present but empty" apart from "not set".
    /// </summary>
    private global::ProtoMessage.AssistPointer assistPointer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.AssistPointer AssistPointer {
      get { return assistPointer_; }
      set {
        // The setter stores the caller's instance itself, with no copy, so later changes to that
        // object show through this message. Assigning null clears the field.
        assistPointer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_AssistPointer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_AssistPointer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is, and
      // otherwise calls AssistPointer.Equals for a field-by-field comparison.
      if (!object.Equals(AssistPointer, other.AssistPointer)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present nested message adds to the hash, so an absent field keeps the hash at 1, in
      // step with Equals treating two nulls as equal.
      if (assistPointer_ != null) hash ^= AssistPointer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (assistPointer_ != null) {
        // 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the nested size
        // as a varint and then the nested bytes, so an empty but non-null AssistPointer still goes
        // out as two bytes and stays present after a round trip.
        output.WriteRawTag(10);
        output.WriteMessage(AssistPointer);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (assistPointer_ != null) {
        // ComputeMessageSize covers the length prefix as well as the nested bytes. A nested
        // message of 5 bytes costs 1 tag byte + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AssistPointer);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_AssistPointer other) {
      if (other == null) {
        return;
      }
      // The source's nested message is merged into this one, which is created first if missing,
      // rather than being stored by reference. After the merge the two messages still share no
      // nested object.
      if (other.assistPointer_ != null) {
        if (assistPointer_ == null) {
          AssistPointer = new global::ProtoMessage.AssistPointer();
        }
        AssistPointer.MergeFrom(other.AssistPointer);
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
            // Each occurrence of field 1 merges into the existing nested instance instead of
            // replacing it, so two partial copies of the field in one stream combine into one
            // message.
            if (assistPointer_ == null) {
              AssistPointer = new global::ProtoMessage.AssistPointer();
            }
            input.ReadMessage(AssistPointer);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_MonsterProperty : pb::IMessage<Req_CS_MonsterProperty> {
    /// <summary>
    /// The parser for the request that carries a client id, two ints and three float coordinates.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_MonsterProperty> _parser = new pb::MessageParser<Req_CS_MonsterProperty>(() => new Req_CS_MonsterProperty());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_MonsterProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MonsterProperty() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MonsterProperty(Req_CS_MonsterProperty other) : this() {
      // Every field is a long, int or float value type, so plain assignment gives the clone its
      // own copy of each value.
      clientId_ = other.clientId_;
      position_ = other.position_;
      shape_ = other.shape_;
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MonsterProperty Clone() {
      return new Req_CS_MonsterProperty(this);
    }

    /// <summary>Field number for the "clientId" field.</summary>
    public const int ClientIdFieldNumber = 1;
    /// <summary>
    /// Held as a 64-bit value and written with the int64 varint encoding, so a negative id takes 10
    /// bytes on the wire.
    /// </summary>
    private long clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClientId {
      get { return clientId_; }
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "shape" field.</summary>
    public const int ShapeFieldNumber = 3;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 4;
    /// <summary>
    /// Floats use the fixed 32-bit wire type, so each non-zero coordinate always costs four data
    /// bytes, however small it is.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 5;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "z" field.</summary>
    public const int ZFieldNumber = 6;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_MonsterProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_MonsterProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientId != other.ClientId) return false;
      if (Position != other.Position) return false;
      if (Shape != other.Shape) return false;
      // The comparer tests the floats' bit patterns instead of using ==, so a NaN coordinate
      // equals an identical NaN and Equals stays reflexive for such messages, which == alone would
      // break.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClientId != 0L) hash ^= ClientId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      // Float hashes go through the same bitwise comparer as Equals, so two messages that compare
      // equal on their coordinates also hash alike.
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 8 is field 1 as a varint. ClientId is written as int64, so it must also be read with
      // ReadInt64, as MergeFrom(CodedInputStream) does.
      if (ClientId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ClientId);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
      if (Shape != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Shape);
      }
      if (X != 0F) {
        // 37 is field 4 (4 << 3 = 32) with wire type 5 (fixed 32-bit). Y follows as 45 (field 5)
        // and Z as 53 (field 6).
        output.WriteRawTag(37);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Z);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The int64 varint takes one byte per seven bits of the value: a ClientId of 1000 gives 2
      // bytes, 3 with the tag, and a negative id gives 10, 11 with the tag.
      if (ClientId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClientId);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      if (X != 0F) {
        // A non-zero float always costs a 1-byte tag and 4 fixed bytes, whatever its value, so X =
        // 1.5 adds 5 and three non-zero coordinates add 15.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_MonsterProperty other) {
      if (other == null) {
        return;
      }
      if (other.ClientId != 0L) {
        ClientId = other.ClientId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      // Only non-zero coordinates are copied, so a source at the origin leaves this message's
      // coordinates unchanged. A NaN is not equal to 0F, so a NaN coordinate is copied.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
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
            ClientId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
          case 24: {
            Shape = input.ReadInt32();
            break;
          }
          // Wire type 5 means exactly four bytes, read as a little-endian float. A coordinate sent
          // under any other wire type falls to the default branch and is skipped.
          case 37: {
            X = input.ReadFloat();
            break;
          }
          case 45: {
            Y = input.ReadFloat();
            break;
          }
          case 53: {
            Z = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_MonsterProperty : pb::IMessage<Res_CS_MonsterProperty> {
    /// <summary>
    /// The parser for the response describing one monster, with two repeated fields, scalar ids,
    /// power, flags and coordinates.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_MonsterProperty> _parser = new pb::MessageParser<Res_CS_MonsterProperty>(() => new Res_CS_MonsterProperty());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_MonsterProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MonsterProperty() {
    }

    /// <summary>
    /// The repeated fields are cloned, so the copy owns separate lists and adding to one list
    /// leaves the other alone. The scalars are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MonsterProperty(Res_CS_MonsterProperty other) : this() {
      clientId_ = other.clientId_;
      position_ = other.position_;
      transId_ = other.transId_;
      propertyEntrys_ = other.propertyEntrys_.Clone();
      pid_ = other.pid_;
      battlePower_ = other.battlePower_;
      isSelf_ = other.isSelf_;
      shape_ = other.shape_;
      skills_ = other.skills_.Clone();
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MonsterProperty Clone() {
      return new Res_CS_MonsterProperty(this);
    }

    /// <summary>Field number for the "clientId" field.</summary>
    public const int ClientIdFieldNumber = 1;
    private long clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClientId {
      get { return clientId_; }
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "transId" field.</summary>
    public const int TransIdFieldNumber = 3;
    private int transId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TransId {
      get { return transId_; }
      set {
        transId_ = value;
      }
    }

    /// <summary>Field number for the "propertyEntrys" field.</summary>
    public const int PropertyEntrysFieldNumber = 4;
    /// <summary>
    /// The codec pairs tag 34 (field 4, wire type 2) with the PropertyEntry parser. On write every
    /// element gets its own tag and length prefix, and on read every tag-34 occurrence becomes one
    /// new element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PropertyEntry> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.PropertyEntry.Parser);
    /// <summary>
    /// The list is readonly and its property has no setter, so callers change the contents with
    /// Add, Clear or an indexer but can never swap the list itself. Only the copy constructor
    /// assigns this field after initialization.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PropertyEntry> propertyEntrys_ = new pbc::RepeatedField<global::ProtoMessage.PropertyEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PropertyEntry> PropertyEntrys {
      get { return propertyEntrys_; }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 5;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 6;
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    /// <summary>Field number for the "isSelf" field.</summary>
    public const int IsSelfFieldNumber = 7;
    /// <summary>
    /// False is the default for a bool, so only true is ever written. Once read back, false and
    /// absent are the same value.
    /// </summary>
    private bool isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSelf {
      get { return isSelf_; }
      set {
        isSelf_ = value;
      }
    }

    /// <summary>Field number for the "shape" field.</summary>
    public const int ShapeFieldNumber = 8;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "skills" field.</summary>
    public const int SkillsFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2, which selects the packed encoding: one tag, one total
    /// length, then the values as concatenated varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skills_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> skills_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Skills {
      get { return skills_; }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 10;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 11;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "z" field.</summary>
    public const int ZFieldNumber = 12;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_MonsterProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_MonsterProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientId != other.ClientId) return false;
      if (Position != other.Position) return false;
      if (TransId != other.TransId) return false;
      // RepeatedField.Equals compares the counts and then each element in order, so lists holding
      // the same entries in a different order are unequal.
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      if (Pid != other.Pid) return false;
      if (BattlePower != other.BattlePower) return false;
      if (IsSelf != other.IsSelf) return false;
      if (Shape != other.Shape) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClientId != 0L) hash ^= ClientId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (TransId != 0) hash ^= TransId.GetHashCode();
      // The list hash is XORed in without a default check because it already depends only on the
      // list's elements, so two lists that are equal contribute the same value.
      hash ^= propertyEntrys_.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (IsSelf != false) hash ^= IsSelf.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      hash ^= skills_.GetHashCode();
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ClientId);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
      if (TransId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TransId);
      }
      // Written between field 3 and field 5 so the output stays in field-number order. An empty
      // list writes nothing, and each element is written as tag 34, its length, then its bytes.
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (Pid != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Pid);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BattlePower);
      }
      if (IsSelf != false) {
        output.WriteRawTag(56);
        // 56 is field 7 as a varint, and WriteBool writes a single byte, 1 for true, since false
        // is never written.
        output.WriteBool(IsSelf);
      }
      if (Shape != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Shape);
      }
      // Packed output: Skills [1, 300] becomes 1 tag byte, 1 length byte, then 1 + 2 varint bytes,
      // 5 bytes in total. An empty list writes neither the tag nor the length.
      skills_.WriteTo(output, _repeated_skills_codec);
      if (X != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(Z);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClientId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClientId);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (TransId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransId);
      }
      // The codec-based size counts each element's tag, length prefix and body, so it equals the
      // bytes the matching WriteTo call emits.
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (IsSelf != false) {
        // A true bool costs one tag byte and one value byte. False costs nothing because it is not
        // written.
        size += 1 + 1;
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      // For the packed list the size covers one tag, the varint length and the sum of the element
      // varints; negative skill values take 10 bytes each.
      size += skills_.CalculateSize(_repeated_skills_codec);
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_MonsterProperty other) {
      if (other == null) {
        return;
      }
      if (other.ClientId != 0L) {
        ClientId = other.ClientId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.TransId != 0) {
        TransId = other.TransId;
      }
      // Repeated fields are appended, not replaced or de-duplicated: with this list [3] and the
      // source list [3, 4], the result is [3, 3, 4], in that order.
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.IsSelf != false) {
        IsSelf = other.IsSelf;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      // Skills are appended in the same way, so merging one source twice doubles its entries.
      skills_.Add(other.skills_);
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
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
            ClientId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
          case 24: {
            TransId = input.ReadInt32();
            break;
          }
          case 34: {
            // Each tag-34 occurrence adds exactly one PropertyEntry, so entries spread across the
            // stream, even between other fields, all end up in the list in the order read.
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 40: {
            Pid = input.ReadInt32();
            break;
          }
          case 48: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 56: {
            IsSelf = input.ReadBool();
            break;
          }
          case 64: {
            Shape = input.ReadInt32();
            break;
          }
          // Both encodings of field 9 are accepted: 74 is the packed, length-delimited form and 72
          // is field 9 as a single varint. The codec reads according to the tag actually seen, so
          // input from writers using either style parses. Output here is always packed.
          case 74:
          case 72: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 85: {
            // 85 is field 10 (10 << 3 = 80) plus wire type 5. Y and Z follow as 93 and 101, and
            // all three still fit in one tag byte, which the sizes in CalculateSize count on.
            X = input.ReadFloat();
            break;
          }
          case 93: {
            Y = input.ReadFloat();
            break;
          }
          case 101: {
            Z = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_StepsNum : pb::IMessage<Req_CS_StepsNum> {
    /// <summary>
    /// The parser for a request holding a single turns count.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_StepsNum> _parser = new pb::MessageParser<Req_CS_StepsNum>(() => new Req_CS_StepsNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_StepsNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_StepsNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_StepsNum(Req_CS_StepsNum other) : this() {
      // The only field is an int, so the copy shares nothing with its source.
      turns_ = other.turns_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_StepsNum Clone() {
      return new Req_CS_StepsNum(this);
    }

    /// <summary>Field number for the "turns" field.</summary>
    public const int TurnsFieldNumber = 1;
    private int turns_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Turns {
      get { return turns_; }
      set {
        turns_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_StepsNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_StepsNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Turns != other.Turns) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Turns 6 gives a hash of 1 ^ 6 = 7, while Turns 0 leaves the hash at 1, the same as a fresh
      // instance, matching Equals.
      if (Turns != 0) hash ^= Turns.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A message with Turns 0 serializes to zero bytes, and parsing zero bytes gives back an
      // equal message.
      if (Turns != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Turns);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Turns != 0) {
        // Turns 127 fits in one varint byte (2 with the tag), 128 needs two (3 with the tag), and
        // any negative value needs 10 (11 with the tag).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Turns);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_StepsNum other) {
      if (other == null) {
        return;
      }
      // A zero Turns in the source is treated as unset and does not overwrite the current value.
      if (other.Turns != 0) {
        Turns = other.Turns;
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
            // A repeated tag 8 overwrites Turns each time, so only the last value in the stream is
            // kept.
            Turns = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_StepsNum : pb::IMessage<Res_CS_StepsNum> {
    /// <summary>
    /// The parser for the response carrying a step count and a turns count.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_StepsNum> _parser = new pb::MessageParser<Res_CS_StepsNum>(() => new Res_CS_StepsNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_StepsNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_StepsNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_StepsNum(Res_CS_StepsNum other) : this() {
      // Both fields are ints copied by value, so the clone is fully independent.
      stepsNum_ = other.stepsNum_;
      turns_ = other.turns_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_StepsNum Clone() {
      return new Res_CS_StepsNum(this);
    }

    /// <summary>Field number for the "stepsNum" field.</summary>
    public const int StepsNumFieldNumber = 1;
    private int stepsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StepsNum {
      get { return stepsNum_; }
      set {
        stepsNum_ = value;
      }
    }

    /// <summary>Field number for the "turns" field.</summary>
    public const int TurnsFieldNumber = 2;
    private int turns_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Turns {
      get { return turns_; }
      set {
        turns_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_StepsNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_StepsNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StepsNum != other.StepsNum) return false;
      if (Turns != other.Turns) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal values cancel under XOR: StepsNum 4 and Turns 4 give 1 ^ 4 ^ 4 = 1, the same hash as
      // an empty message. Equals still separates the two.
      if (StepsNum != 0) hash ^= StepsNum.GetHashCode();
      if (Turns != 0) hash ^= Turns.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // StepsNum goes out under tag 8 (field 1) and Turns under tag 16 (field 2), both varints,
      // and each only when non-zero.
      if (StepsNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StepsNum);
      }
      if (Turns != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Turns);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // StepsNum 10 with Turns 0 costs 1 + 1 = 2 bytes, since the zero Turns is not counted, just
      // as WriteTo does not write it.
      if (StepsNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StepsNum);
      }
      if (Turns != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Turns);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_StepsNum other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source value is non-zero, so the merge can raise, lower
      // or negate a count but can never reset it to zero.
      if (other.StepsNum != 0) {
        StepsNum = other.StepsNum;
      }
      if (other.Turns != 0) {
        Turns = other.Turns;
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
            StepsNum = input.ReadInt32();
            break;
          }
          // The loop takes fields in any order, so Turns may arrive before StepsNum without
          // changing the result.
          case 16: {
            Turns = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SandTable : pb::IMessage<SandTable> {
    /// <summary>
    /// The parser for a table of elements with a column count, a name and a size.
    /// </summary>
    private static readonly pb::MessageParser<SandTable> _parser = new pb::MessageParser<SandTable>(() => new SandTable());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SandTable> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SandTable() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SandTable(SandTable other) : this() {
      // The element list is cloned so the copy has its own list. The name string is immutable, so
      // sharing the reference cannot pass changes between the two.
      elements_ = other.elements_.Clone();
      colCount_ = other.colCount_;
      name_ = other.name_;
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SandTable Clone() {
      return new SandTable(this);
    }

    /// <summary>Field number for the "elements" field.</summary>
    public const int ElementsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, wire type 2. Each SandElement is written as tag, length and body, and
    /// read back with SandElement.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SandTable.Types.SandElement> _repeated_elements_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.SandTable.Types.SandElement.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SandTable.Types.SandElement> elements_ = new pbc::RepeatedField<global::ProtoMessage.SandTable.Types.SandElement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SandTable.Types.SandElement> Elements {
      get { return elements_; }
    }

    /// <summary>Field number for the "colCount" field.</summary>
    public const int ColCountFieldNumber = 2;
    private int colCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ColCount {
      get { return colCount_; }
      set {
        colCount_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so Name.Length can be read at any time without a
    /// null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps Name non-null. Setting
        // "" is the way to clear it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 4;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SandTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SandTable other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!elements_.Equals(other.elements_)) return false;
      if (ColCount != other.ColCount) return false;
      // The C# string != is an ordinal, case-sensitive comparison, so names differing only in
      // letter case make the tables unequal.
      if (Name != other.Name) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= elements_.GetHashCode();
      if (ColCount != 0) hash ^= ColCount.GetHashCode();
      // For a string the default is the empty string, so only a non-empty name changes the hash,
      // consistent with how WriteTo skips it.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The element list comes first because it is field 1. An empty list writes nothing.
      elements_.WriteTo(output, _repeated_elements_codec);
      if (ColCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ColCount);
      }
      if (Name.Length != 0) {
        // 26 is field 3 with wire type 2. WriteString writes the UTF-8 byte length as a varint and
        // then those bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Size != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Size);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += elements_.CalculateSize(_repeated_elements_codec);
      if (ColCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ColCount);
      }
      if (Name.Length != 0) {
        // The size counts UTF-8 bytes, not characters: "ab" takes 1 length byte + 2 data bytes + 1
        // tag byte = 4, and a non-ASCII character adds two or more bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SandTable other) {
      if (other == null) {
        return;
      }
      // Elements from the source are appended after the existing ones, so merging two tables
      // concatenates their elements in order.
      elements_.Add(other.elements_);
      if (other.ColCount != 0) {
        ColCount = other.ColCount;
      }
      // An empty source name is treated as unset and keeps the current name. A non-empty one
      // replaces it through the null-checking setter.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Size != 0) {
        Size = other.Size;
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
            // Each tag-10 occurrence parses one SandElement and appends it, so the element order
            // in the stream is the order in the list.
            elements_.AddEntriesFrom(input, _repeated_elements_codec);
            break;
          }
          case 16: {
            ColCount = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes into a new string, which the Name
            // setter then stores.
            Name = input.ReadString();
            break;
          }
          case 32: {
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SandTable message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class SandElement : pb::IMessage<SandElement> {
        /// <summary>
        /// The parser for one table element, which holds five int fields.
        /// </summary>
        private static readonly pb::MessageParser<SandElement> _parser = new pb::MessageParser<SandElement>(() => new SandElement());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SandElement> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor comes from the first nested type of SandTable's own descriptor, not
          // from the file-level list, so it depends on SandTable.Descriptor resolving first.
          get { return global::ProtoMessage.SandTable.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SandElement() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SandElement(SandElement other) : this() {
          // All five fields are ints, so the copy is complete and independent.
          type_ = other.type_;
          id_ = other.id_;
          quality_ = other.quality_;
          itemID_ = other.itemID_;
          itemHp_ = other.itemHp_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SandElement Clone() {
          return new SandElement(this);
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

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 2;
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "quality" field.</summary>
        public const int QualityFieldNumber = 3;
        private int quality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Quality {
          get { return quality_; }
          set {
            quality_ = value;
          }
        }

        /// <summary>Field number for the "itemID" field.</summary>
        public const int ItemIDFieldNumber = 4;
        private int itemID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemID {
          get { return itemID_; }
          set {
            itemID_ = value;
          }
        }

        /// <summary>Field number for the "itemHp" field.</summary>
        public const int ItemHpFieldNumber = 5;
        private int itemHp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemHp {
          get { return itemHp_; }
          set {
            itemHp_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SandElement);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SandElement other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (Id != other.Id) return false;
          if (Quality != other.Quality) return false;
          if (ItemID != other.ItemID) return false;
          if (ItemHp != other.ItemHp) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero fields are left out of the XOR, so an element with every field at 0 hashes to 1,
          // like a new instance.
          if (Type != 0) hash ^= Type.GetHashCode();
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Quality != 0) hash ^= Quality.GetHashCode();
          if (ItemID != 0) hash ^= ItemID.GetHashCode();
          if (ItemHp != 0) hash ^= ItemHp.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Type != 0) {
            // The tags run 8, 16, 24, 32, 40 for fields 1 to 5, all varints. Each field is written
            // only when non-zero, in field-number order.
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          if (Id != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Id);
          }
          if (Quality != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Quality);
          }
          if (ItemID != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(ItemID);
          }
          if (ItemHp != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(ItemHp);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Type != 0) {
            // Each non-zero field costs one tag byte plus its varint size: Type 2 and ItemHp 500
            // give (1 + 1) + (1 + 2) = 5.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Quality != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
          }
          if (ItemID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
          }
          if (ItemHp != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemHp);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SandElement other) {
          if (other == null) {
            return;
          }
          // Each field is copied only when non-zero, so merging a source whose ItemHp is 0 leaves
          // this element's ItemHp unchanged.
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Quality != 0) {
            Quality = other.Quality;
          }
          if (other.ItemID != 0) {
            ItemID = other.ItemID;
          }
          if (other.ItemHp != 0) {
            ItemHp = other.ItemHp;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // The stream is read until ReadTag returns 0, which for a nested element is the end of
          // its length prefix, so parsing stops at the element's own boundary.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
              case 16: {
                Id = input.ReadInt32();
                break;
              }
              case 24: {
                Quality = input.ReadInt32();
                break;
              }
              case 32: {
                ItemID = input.ReadInt32();
                break;
              }
              case 40: {
                ItemHp = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  public sealed partial class Req_CS_ExitBattle : pb::IMessage<Req_CS_ExitBattle> {
    /// <summary>
    /// The parser for a request that has no fields; every parse yields an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ExitBattle> _parser = new pb::MessageParser<Req_CS_ExitBattle>(() => new Req_CS_ExitBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ExitBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ExitBattle() {
    }

    /// <summary>
    /// With no fields there is nothing to copy; the constructor only exists so Clone works as in
    /// the other messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ExitBattle(Req_CS_ExitBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ExitBattle Clone() {
      return new Req_CS_ExitBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ExitBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ExitBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Once the null check passes, any two instances are equal, because the message has no fields
      // that could differ.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is always 1, matching Equals treating every instance as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the serialized form is an empty byte sequence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, which agrees with WriteTo writing nothing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ExitBattle other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch and is skipped, so any well-formed input parses to
      // an empty message. Malformed bytes still make ReadTag or SkipLastField throw.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_BattleSettlement : pb::IMessage<Req_CS_BattleSettlement> {
    /// <summary>
    /// The parser for the request that carries a victory flag, two monster lists and an optional
    /// table.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BattleSettlement> _parser = new pb::MessageParser<Req_CS_BattleSettlement>(() => new Req_CS_BattleSettlement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BattleSettlement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSettlement(Req_CS_BattleSettlement other) : this() {
      // Both monster lists are cloned into separate lists, and the table is cloned when present,
      // so changes to the copy do not reach the original.
      victory_ = other.victory_;
      monsterTemp_ = other.monsterTemp_.Clone();
      callingMonsterTemp_ = other.callingMonsterTemp_.Clone();
      sandTableData_ = other.sandTableData_ != null ? other.sandTableData_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSettlement Clone() {
      return new Req_CS_BattleSettlement(this);
    }

    /// <summary>Field number for the "victory" field.</summary>
    public const int VictoryFieldNumber = 1;
    private bool victory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Victory {
      get { return victory_; }
      set {
        victory_ = value;
      }
    }

    /// <summary>Field number for the "monsterTemp" field.</summary>
    public const int MonsterTempFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2. The second list uses the same element type but its own
    /// codec, because its tag, 26 for field 3, differs.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_monsterTemp_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> monsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> MonsterTemp {
      get { return monsterTemp_; }
    }

    /// <summary>Field number for the "callingMonsterTemp" field.</summary>
    public const int CallingMonsterTempFieldNumber = 3;
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_callingMonsterTemp_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> callingMonsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> CallingMonsterTemp {
      get { return callingMonsterTemp_; }
    }

    /// <summary>Field number for the "sandTableData" field.</summary>
    public const int SandTableDataFieldNumber = 4;
    /// <summary>
    /// Null means the table is absent. WriteTo, CalculateSize, Equals and GetHashCode all check for
    /// null before using it.
    /// </summary>
    private global::ProtoMessage.SandTable sandTableData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SandTable SandTableData {
      get { return sandTableData_; }
      set {
        sandTableData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BattleSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BattleSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Victory != other.Victory) return false;
      // Each list is compared element by element in order, so the same monsters in a different
      // order make the requests unequal.
      if(!monsterTemp_.Equals(other.monsterTemp_)) return false;
      if(!callingMonsterTemp_.Equals(other.callingMonsterTemp_)) return false;
      // object.Equals treats two absent tables as equal and one absent as unequal before comparing
      // the tables' contents.
      if (!object.Equals(SandTableData, other.SandTableData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The flag adds to the hash only when true, and the table only when present, so a
      // default-valued request hashes the same as a new one.
      if (Victory != false) hash ^= Victory.GetHashCode();
      hash ^= monsterTemp_.GetHashCode();
      hash ^= callingMonsterTemp_.GetHashCode();
      if (sandTableData_ != null) hash ^= SandTableData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Victory != false) {
        output.WriteRawTag(8);
        // 8 is field 1 as a varint; only true is written.
        output.WriteBool(Victory);
      }
      // The two lists follow in field order, 2 and then 3, and each element is written under its
      // own list's tag.
      monsterTemp_.WriteTo(output, _repeated_monsterTemp_codec);
      callingMonsterTemp_.WriteTo(output, _repeated_callingMonsterTemp_codec);
      if (sandTableData_ != null) {
        // 34 is field 4, wire type 2. A present but empty table is still written, as a tag and a
        // zero length.
        output.WriteRawTag(34);
        output.WriteMessage(SandTableData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Victory != false) {
        // A true Victory costs 2 bytes; false adds nothing, matching WriteTo.
        size += 1 + 1;
      }
      size += monsterTemp_.CalculateSize(_repeated_monsterTemp_codec);
      size += callingMonsterTemp_.CalculateSize(_repeated_callingMonsterTemp_codec);
      if (sandTableData_ != null) {
        // The table's size plus its length prefix plus one tag byte, mirroring the nested
        // WriteMessage call.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SandTableData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BattleSettlement other) {
      if (other == null) {
        return;
      }
      if (other.Victory != false) {
        Victory = other.Victory;
      }
      // Both lists are appended rather than replaced, so with 2 monsters here and 3 in the source
      // the result has 5.
      monsterTemp_.Add(other.monsterTemp_);
      callingMonsterTemp_.Add(other.callingMonsterTemp_);
      if (other.sandTableData_ != null) {
        // The source table is merged into this request's own table, which is created first when
        // missing, instead of being shared by reference.
        if (sandTableData_ == null) {
          SandTableData = new global::ProtoMessage.SandTable();
        }
        SandTableData.MergeFrom(other.SandTableData);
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
            Victory = input.ReadBool();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one MonsterTemp to the first list and each tag-26
            // occurrence one to the second, so the two lists never mix.
            monsterTemp_.AddEntriesFrom(input, _repeated_monsterTemp_codec);
            break;
          }
          case 26: {
            callingMonsterTemp_.AddEntriesFrom(input, _repeated_callingMonsterTemp_codec);
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 merge into one table, so elements from each
            // occurrence are appended together.
            if (sandTableData_ == null) {
              SandTableData = new global::ProtoMessage.SandTable();
            }
            input.ReadMessage(SandTableData);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_BattleSettlement : pb::IMessage<Res_CS_BattleSettlement> {
    /// <summary>
    /// The parser for the settlement response, which has a reward list and ten scalar fields.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_BattleSettlement> _parser = new pb::MessageParser<Res_CS_BattleSettlement>(() => new Res_CS_BattleSettlement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_BattleSettlement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BattleSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BattleSettlement(Res_CS_BattleSettlement other) : this() {
      // The reward list is cloned and the ten scalars are copied by value, so the copy is
      // independent of its source.
      code_ = other.code_;
      rewardList_ = other.rewardList_.Clone();
      isVictory_ = other.isVictory_;
      fractionChange_ = other.fractionChange_;
      fraction_ = other.fraction_;
      streakFraction_ = other.streakFraction_;
      honorPointer_ = other.honorPointer_;
      isMaxHonor_ = other.isMaxHonor_;
      rankId_ = other.rankId_;
      battleFaildPackId_ = other.battleFaildPackId_;
      failPackDuetime_ = other.failPackDuetime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BattleSettlement Clone() {
      return new Res_CS_BattleSettlement(this);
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

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; each GoodsItem reward is written and read as its own
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "isVictory" field.</summary>
    public const int IsVictoryFieldNumber = 3;
    private bool isVictory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVictory {
      get { return isVictory_; }
      set {
        isVictory_ = value;
      }
    }

    /// <summary>Field number for the "fractionChange" field.</summary>
    public const int FractionChangeFieldNumber = 4;
    private int fractionChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FractionChange {
      get { return fractionChange_; }
      set {
        fractionChange_ = value;
      }
    }

    /// <summary>Field number for the "fraction" field.</summary>
    public const int FractionFieldNumber = 5;
    private int fraction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fraction {
      get { return fraction_; }
      set {
        fraction_ = value;
      }
    }

    /// <summary>Field number for the "streakFraction" field.</summary>
    public const int StreakFractionFieldNumber = 6;
    private int streakFraction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StreakFraction {
      get { return streakFraction_; }
      set {
        streakFraction_ = value;
      }
    }

    /// <summary>Field number for the "honorPointer" field.</summary>
    public const int HonorPointerFieldNumber = 7;
    private int honorPointer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HonorPointer {
      get { return honorPointer_; }
      set {
        honorPointer_ = value;
      }
    }

    /// <summary>Field number for the "isMaxHonor" field.</summary>
    public const int IsMaxHonorFieldNumber = 8;
    private bool isMaxHonor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMaxHonor {
      get { return isMaxHonor_; }
      set {
        isMaxHonor_ = value;
      }
    }

    /// <summary>Field number for the "rankId" field.</summary>
    public const int RankIdFieldNumber = 9;
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "battleFaildPackId" field.</summary>
    public const int BattleFaildPackIdFieldNumber = 10;
    private int battleFaildPackId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleFaildPackId {
      get { return battleFaildPackId_; }
      set {
        battleFaildPackId_ = value;
      }
    }

    /// <summary>Field number for the "failPackDuetime" field.</summary>
    public const int FailPackDuetimeFieldNumber = 11;
    /// <summary>
    /// A 64-bit value written as an int64 varint, so it costs up to 10 bytes with the tag counted
    /// separately.
    /// </summary>
    private long failPackDuetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FailPackDuetime {
      get { return failPackDuetime_; }
      set {
        failPackDuetime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_BattleSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_BattleSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared one after another and the first difference returns false, so the
      // later fields are not checked.
      if (Code != other.Code) return false;
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if (IsVictory != other.IsVictory) return false;
      if (FractionChange != other.FractionChange) return false;
      if (Fraction != other.Fraction) return false;
      if (StreakFraction != other.StreakFraction) return false;
      if (HonorPointer != other.HonorPointer) return false;
      if (IsMaxHonor != other.IsMaxHonor) return false;
      if (RankId != other.RankId) return false;
      if (BattleFaildPackId != other.BattleFaildPackId) return false;
      if (FailPackDuetime != other.FailPackDuetime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The reward list hash is included whatever the list holds; an equal list always contributes
      // the same value.
      hash ^= rewardList_.GetHashCode();
      if (IsVictory != false) hash ^= IsVictory.GetHashCode();
      if (FractionChange != 0) hash ^= FractionChange.GetHashCode();
      if (Fraction != 0) hash ^= Fraction.GetHashCode();
      if (StreakFraction != 0) hash ^= StreakFraction.GetHashCode();
      if (HonorPointer != 0) hash ^= HonorPointer.GetHashCode();
      if (IsMaxHonor != false) hash ^= IsMaxHonor.GetHashCode();
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (BattleFaildPackId != 0) hash ^= BattleFaildPackId.GetHashCode();
      if (FailPackDuetime != 0L) hash ^= FailPackDuetime.GetHashCode();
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
      // The rewards are written between Code and IsVictory, keeping field-number order. An empty
      // list adds nothing.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (IsVictory != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsVictory);
      }
      if (FractionChange != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(FractionChange);
      }
      if (Fraction != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Fraction);
      }
      if (StreakFraction != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(StreakFraction);
      }
      if (HonorPointer != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(HonorPointer);
      }
      if (IsMaxHonor != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsMaxHonor);
      }
      if (RankId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RankId);
      }
      if (BattleFaildPackId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BattleFaildPackId);
      }
      if (FailPackDuetime != 0L) {
        // 88 is field 11 (11 << 3) as a varint; the tag still fits in one byte.
        output.WriteRawTag(88);
        output.WriteInt64(FailPackDuetime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (IsVictory != false) {
        // Each true bool among IsVictory and IsMaxHonor adds 2 bytes.
        size += 1 + 1;
      }
      if (FractionChange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FractionChange);
      }
      if (Fraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fraction);
      }
      if (StreakFraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StreakFraction);
      }
      if (HonorPointer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HonorPointer);
      }
      if (IsMaxHonor != false) {
        size += 1 + 1;
      }
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (BattleFaildPackId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleFaildPackId);
      }
      if (FailPackDuetime != 0L) {
        // Varint size of a long: 1 byte up to 127 and 5 bytes around 2^31, with 10 for any
        // negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FailPackDuetime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_BattleSettlement other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Rewards are appended, so merging two settlement responses lists both sets of rewards.
      rewardList_.Add(other.rewardList_);
      if (other.IsVictory != false) {
        IsVictory = other.IsVictory;
      }
      if (other.FractionChange != 0) {
        FractionChange = other.FractionChange;
      }
      if (other.Fraction != 0) {
        Fraction = other.Fraction;
      }
      if (other.StreakFraction != 0) {
        StreakFraction = other.StreakFraction;
      }
      if (other.HonorPointer != 0) {
        HonorPointer = other.HonorPointer;
      }
      // The bools are copied only when true, so a merge can set IsVictory or IsMaxHonor but never
      // turn either back to false.
      if (other.IsMaxHonor != false) {
        IsMaxHonor = other.IsMaxHonor;
      }
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.BattleFaildPackId != 0) {
        BattleFaildPackId = other.BattleFaildPackId;
      }
      if (other.FailPackDuetime != 0L) {
        FailPackDuetime = other.FailPackDuetime;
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
            // Each tag-18 occurrence appends one reward, in stream order.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 24: {
            IsVictory = input.ReadBool();
            break;
          }
          case 32: {
            FractionChange = input.ReadInt32();
            break;
          }
          case 40: {
            Fraction = input.ReadInt32();
            break;
          }
          case 48: {
            StreakFraction = input.ReadInt32();
            break;
          }
          case 56: {
            HonorPointer = input.ReadInt32();
            break;
          }
          case 64: {
            IsMaxHonor = input.ReadBool();
            break;
          }
          case 72: {
            RankId = input.ReadInt32();
            break;
          }
          case 80: {
            BattleFaildPackId = input.ReadInt32();
            break;
          }
          case 88: {
            // Read as int64 to match WriteInt64; the final occurrence in the stream wins.
            FailPackDuetime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_DailyBattleReplay : pb::IMessage<Req_CS_DailyBattleReplay> {
    /// <summary>
    /// The parser for a request with no fields, which always parses to an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DailyBattleReplay> _parser = new pb::MessageParser<Req_CS_DailyBattleReplay>(() => new Req_CS_DailyBattleReplay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DailyBattleReplay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyBattleReplay() {
    }

    /// <summary>
    /// Nothing to copy, since the message has no fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyBattleReplay(Req_CS_DailyBattleReplay other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailyBattleReplay Clone() {
      return new Req_CS_DailyBattleReplay(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DailyBattleReplay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DailyBattleReplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal because there are no fields to compare.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash stays at its starting value of 1 for every instance.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized message is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, in line with the empty WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DailyBattleReplay other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, so any fields in the input are dropped, and the result equals a new
      // instance.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_FailPackage : pb::IMessage<Req_FailPackage> {
    /// <summary>
    /// The parser for another request with no fields.
    /// </summary>
    private static readonly pb::MessageParser<Req_FailPackage> _parser = new pb::MessageParser<Req_FailPackage>(() => new Req_FailPackage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_FailPackage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FailPackage() {
    }

    /// <summary>
    /// The copy constructor has no fields to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FailPackage(Req_FailPackage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FailPackage Clone() {
      return new Req_FailPackage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_FailPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_FailPackage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances compare equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, matching Equals.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size is always 0.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_FailPackage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Input fields are all skipped by wire type, so parsing never fills in anything.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_FailPackage : pb::IMessage<Res_FailPackage> {
    /// <summary>
    /// The parser for the response carrying a package id and a due time.
    /// </summary>
    private static readonly pb::MessageParser<Res_FailPackage> _parser = new pb::MessageParser<Res_FailPackage>(() => new Res_FailPackage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FailPackage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FailPackage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FailPackage(Res_FailPackage other) : this() {
      // An int and a long, both copied by value.
      packageID_ = other.packageID_;
      duetime_ = other.duetime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FailPackage Clone() {
      return new Res_FailPackage(this);
    }

    /// <summary>Field number for the "packageID" field.</summary>
    public const int PackageIDFieldNumber = 1;
    private int packageID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PackageID {
      get { return packageID_; }
      set {
        packageID_ = value;
      }
    }

    /// <summary>Field number for the "duetime" field.</summary>
    public const int DuetimeFieldNumber = 2;
    /// <summary>
    /// Stored as a long and written with the int64 varint encoding, the same encoding used for the
    /// due time in Res_CS_BattleSettlement.
    /// </summary>
    private long duetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Duetime {
      get { return duetime_; }
      set {
        duetime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_FailPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FailPackage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PackageID != other.PackageID) return false;
      if (Duetime != other.Duetime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int64.GetHashCode XORs the low and high 32 bits, so a Duetime of 5 contributes 5, and
      // values differing only in their high bits can still collide.
      if (PackageID != 0) hash ^= PackageID.GetHashCode();
      if (Duetime != 0L) hash ^= Duetime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PackageID != 0) {
        // 8 is field 1 and 16 is field 2, both varints. A zero in either field is not written.
        output.WriteRawTag(8);
        output.WriteInt32(PackageID);
      }
      if (Duetime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Duetime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PackageID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PackageID);
      }
      if (Duetime != 0L) {
        // The int64 varint grows with the value: 1 byte up to 127, 2 up to 16383, 10 for any
        // negative number.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Duetime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_FailPackage other) {
      if (other == null) {
        return;
      }
      if (other.PackageID != 0) {
        PackageID = other.PackageID;
      }
      // A zero Duetime in the source is treated as unset and keeps the current one.
      if (other.Duetime != 0L) {
        Duetime = other.Duetime;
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
            PackageID = input.ReadInt32();
            break;
          }
          case 16: {
            // Read with ReadInt64 to match the writer. A later occurrence overwrites an earlier
            // one.
            Duetime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_BattleScript : pb::IMessage<Res_BattleScript> {
    /// <summary>
    /// The parser for the response holding a list of fighter scripts.
    /// </summary>
    private static readonly pb::MessageParser<Res_BattleScript> _parser = new pb::MessageParser<Res_BattleScript>(() => new Res_BattleScript());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_BattleScript> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BattleScript() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BattleScript(Res_BattleScript other) : this() {
      // The list is cloned so the copy owns separate storage.
      fighterScripts_ = other.fighterScripts_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BattleScript Clone() {
      return new Res_BattleScript(this);
    }

    /// <summary>Field number for the "fighterScripts" field.</summary>
    public const int FighterScriptsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each FighterScript is parsed with its own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FighterScript> _repeated_fighterScripts_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FighterScript.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FighterScript> fighterScripts_ = new pbc::RepeatedField<global::ProtoMessage.FighterScript>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FighterScript> FighterScripts {
      get { return fighterScripts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_BattleScript);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_BattleScript other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length and in each position for the responses to be equal.
      if(!fighterScripts_.Equals(other.fighterScripts_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= fighterScripts_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each script goes out as tag 10, its length and its bytes. An empty list writes nothing, so
      // an empty response is zero bytes.
      fighterScripts_.WriteTo(output, _repeated_fighterScripts_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum over scripts of the tag byte, length prefix and body, including the
      // nested results in each.
      size += fighterScripts_.CalculateSize(_repeated_fighterScripts_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_BattleScript other) {
      if (other == null) {
        return;
      }
      // The source scripts are appended after the existing ones.
      fighterScripts_.Add(other.fighterScripts_);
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
            // Each tag-10 occurrence adds one script, so scripts keep the order they had in the
            // stream.
            fighterScripts_.AddEntriesFrom(input, _repeated_fighterScripts_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class FighterScript : pb::IMessage<FighterScript> {
    /// <summary>
    /// The parser for one script entry with a frame id, a time value and a list of results.
    /// </summary>
    private static readonly pb::MessageParser<FighterScript> _parser = new pb::MessageParser<FighterScript>(() => new FighterScript());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FighterScript> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FighterScript() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FighterScript(FighterScript other) : this() {
      // The two scalars are copied by value and the result list is cloned, giving the copy its own
      // list.
      frameId_ = other.frameId_;
      timeLine_ = other.timeLine_;
      resultItems_ = other.resultItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FighterScript Clone() {
      return new FighterScript(this);
    }

    /// <summary>Field number for the "frameId" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private int frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FrameId {
      get { return frameId_; }
      set {
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "timeLine" field.</summary>
    public const int TimeLineFieldNumber = 2;
    /// <summary>
    /// A 64-bit value sent as an int64 varint; 0 is the default and is not written.
    /// </summary>
    private long timeLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TimeLine {
      get { return timeLine_; }
      set {
        timeLine_ = value;
      }
    }

    /// <summary>Field number for the "resultItems" field.</summary>
    public const int ResultItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2; each ResultItem is written and read as its own
    /// length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ResultItem> _repeated_resultItems_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.ResultItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ResultItem> resultItems_ = new pbc::RepeatedField<global::ProtoMessage.ResultItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ResultItem> ResultItems {
      get { return resultItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FighterScript);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FighterScript other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FrameId != other.FrameId) return false;
      if (TimeLine != other.TimeLine) return false;
      // The result lists are compared element by element, so two scripts with the same results in
      // a different order are unequal.
      if(!resultItems_.Equals(other.resultItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FrameId != 0) hash ^= FrameId.GetHashCode();
      if (TimeLine != 0L) hash ^= TimeLine.GetHashCode();
      // The result list hash is XORed in after the scalars, so equal lists always contribute equal
      // values.
      hash ^= resultItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FrameId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FrameId);
      }
      if (TimeLine != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TimeLine);
      }
      // The results come last because they are field 3, after FrameId (tag 8) and TimeLine (tag
      // 16).
      resultItems_.WriteTo(output, _repeated_resultItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FrameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrameId);
      }
      if (TimeLine != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeLine);
      }
      // The list size counts every ResultItem in full, including each one's nested DemoResult and
      // DemoExecute list.
      size += resultItems_.CalculateSize(_repeated_resultItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FighterScript other) {
      if (other == null) {
        return;
      }
      if (other.FrameId != 0) {
        FrameId = other.FrameId;
      }
      if (other.TimeLine != 0L) {
        TimeLine = other.TimeLine;
      }
      // Results are appended to the existing list, and the scalars are replaced only by non-zero
      // source values.
      resultItems_.Add(other.resultItems_);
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
            FrameId = input.ReadInt32();
            break;
          }
          case 16: {
            TimeLine = input.ReadInt64();
            break;
          }
          case 26: {
            // Each tag-26 occurrence parses one ResultItem and appends it.
            resultItems_.AddEntriesFrom(input, _repeated_resultItems_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ResultItem : pb::IMessage<ResultItem> {
    /// <summary>
    /// The parser for one result entry, with ids, a position, an optional state and a list of
    /// executes.
    /// </summary>
    private static readonly pb::MessageParser<ResultItem> _parser = new pb::MessageParser<ResultItem>(() => new ResultItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResultItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResultItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResultItem(ResultItem other) : this() {
      clientId_ = other.clientId_;
      transId_ = other.transId_;
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
      // The nested DemoResult is cloned when present and the execute list is cloned, so the copy
      // shares neither with its source.
      demoResult_ = other.demoResult_ != null ? other.demoResult_.Clone() : null;
      demoExecutes_ = other.demoExecutes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResultItem Clone() {
      return new ResultItem(this);
    }

    /// <summary>Field number for the "clientId" field.</summary>
    public const int ClientIdFieldNumber = 1;
    /// <summary>
    /// An int32 id here, unlike the int64 ClientId in the monster property messages, so it is
    /// written with WriteInt32.
    /// </summary>
    private int clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientId {
      get { return clientId_; }
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "transId" field.</summary>
    public const int TransIdFieldNumber = 2;
    private int transId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TransId {
      get { return transId_; }
      set {
        transId_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 3;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 4;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "z" field.</summary>
    public const int ZFieldNumber = 5;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    /// <summary>Field number for the "demoResult" field.</summary>
    public const int DemoResultFieldNumber = 6;
    private global::ProtoMessage.DemoResult demoResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.DemoResult DemoResult {
      get { return demoResult_; }
      set {
        demoResult_ = value;
      }
    }

    /// <summary>Field number for the "demoExecutes" field.</summary>
    public const int DemoExecutesFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2; each DemoExecute becomes one length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.DemoExecute> _repeated_demoExecutes_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.DemoExecute.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.DemoExecute> demoExecutes_ = new pbc::RepeatedField<global::ProtoMessage.DemoExecute>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.DemoExecute> DemoExecutes {
      get { return demoExecutes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResultItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResultItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientId != other.ClientId) return false;
      if (TransId != other.TransId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      // object.Equals handles an absent DemoResult on either side before the nested comparison.
      if (!object.Equals(DemoResult, other.DemoResult)) return false;
      if(!demoExecutes_.Equals(other.demoExecutes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClientId != 0) hash ^= ClientId.GetHashCode();
      if (TransId != 0) hash ^= TransId.GetHashCode();
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      // The DemoResult adds to the hash only when present, so absent hashes the same as never set.
      if (demoResult_ != null) hash ^= DemoResult.GetHashCode();
      hash ^= demoExecutes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ClientId);
      }
      if (TransId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TransId);
      }
      if (X != 0F) {
        // 29 is field 3 (24) with wire type 5. Y is 37 and Z is 45; in Req_CS_MonsterProperty
        // those same numbers stand for X and Y, because field numbers differ between the two
        // messages.
        output.WriteRawTag(29);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Z);
      }
      if (demoResult_ != null) {
        // 50 is field 6 with wire type 2. The nested message is written even if all its fields are
        // at default.
        output.WriteRawTag(50);
        output.WriteMessage(DemoResult);
      }
      // The executes come last as field 7; an empty list writes nothing.
      demoExecutes_.WriteTo(output, _repeated_demoExecutes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClientId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientId);
      }
      if (TransId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransId);
      }
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (demoResult_ != null) {
        // The nested size plus its length prefix plus one tag byte, matching the WriteMessage
        // call.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DemoResult);
      }
      size += demoExecutes_.CalculateSize(_repeated_demoExecutes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResultItem other) {
      if (other == null) {
        return;
      }
      if (other.ClientId != 0) {
        ClientId = other.ClientId;
      }
      if (other.TransId != 0) {
        TransId = other.TransId;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      // The source DemoResult is merged into this entry's own instance, created first when
      // missing, so the two entries never share one.
      if (other.demoResult_ != null) {
        if (demoResult_ == null) {
          DemoResult = new global::ProtoMessage.DemoResult();
        }
        DemoResult.MergeFrom(other.DemoResult);
      }
      // Executes are appended; merging two entries with 2 and 3 executes leaves 5.
      demoExecutes_.Add(other.demoExecutes_);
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
            ClientId = input.ReadInt32();
            break;
          }
          case 16: {
            TransId = input.ReadInt32();
            break;
          }
          // The three coordinates use wire type 5 and are read as 4-byte floats.
          case 29: {
            X = input.ReadFloat();
            break;
          }
          case 37: {
            Y = input.ReadFloat();
            break;
          }
          case 45: {
            Z = input.ReadFloat();
            break;
          }
          case 50: {
            // Repeated occurrences of field 6 merge into the same DemoResult, so the last
            // non-default state read is kept.
            if (demoResult_ == null) {
              DemoResult = new global::ProtoMessage.DemoResult();
            }
            input.ReadMessage(DemoResult);
            break;
          }
          case 58: {
            // Each tag-58 occurrence adds one DemoExecute in stream order.
            demoExecutes_.AddEntriesFrom(input, _repeated_demoExecutes_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class DemoResult : pb::IMessage<DemoResult> {
    /// <summary>
    /// The parser for the message that wraps a single fighter state.
    /// </summary>
    private static readonly pb::MessageParser<DemoResult> _parser = new pb::MessageParser<DemoResult>(() => new DemoResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DemoResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoResult(DemoResult other) : this() {
      // The enum value is copied directly; it is a value type, so nothing is shared.
      fighterState_ = other.fighterState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoResult Clone() {
      return new DemoResult(this);
    }

    /// <summary>Field number for the "fighterState" field.</summary>
    public const int FighterStateFieldNumber = 1;
    /// <summary>
    /// Initialized to IdleState, which this class treats as the default everywhere: an IdleState
    /// value is never written, so it reads back the same as an absent field.
    /// </summary>
    private global::ProtoMessage.FighterStateEnum fighterState_ = global::ProtoMessage.FighterStateEnum.IdleState;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FighterStateEnum FighterState {
      get { return fighterState_; }
      set {
        fighterState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DemoResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DemoResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FighterState != other.FighterState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a state other than IdleState changes the hash, so IdleState and a new instance both
      // hash to 1.
      if (FighterState != global::ProtoMessage.FighterStateEnum.IdleState) hash ^= FighterState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FighterState != global::ProtoMessage.FighterStateEnum.IdleState) {
        output.WriteRawTag(8);
        // WriteEnum writes the enum's integer value as a varint under tag 8 (field 1).
        output.WriteEnum((int) FighterState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FighterState != global::ProtoMessage.FighterStateEnum.IdleState) {
        // ComputeEnumSize gives the varint size of the integer value, plus one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FighterState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DemoResult other) {
      if (other == null) {
        return;
      }
      // An IdleState in the source is treated as unset and never overwrites a different state
      // here.
      if (other.FighterState != global::ProtoMessage.FighterStateEnum.IdleState) {
        FighterState = other.FighterState;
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
            // ReadEnum returns the raw integer, and the cast keeps even numbers the enum does not
            // name, so an unknown state survives the parse and is written back unchanged.
            FighterState = (global::ProtoMessage.FighterStateEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DemoExecute : pb::IMessage<DemoExecute> {
    /// <summary>
    /// The parser for one execute entry with two int values.
    /// </summary>
    private static readonly pb::MessageParser<DemoExecute> _parser = new pb::MessageParser<DemoExecute>(() => new DemoExecute());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DemoExecute> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoExecute() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoExecute(DemoExecute other) : this() {
      // Both fields are ints, copied by value.
      hpConsume_ = other.hpConsume_;
      hp_ = other.hp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DemoExecute Clone() {
      return new DemoExecute(this);
    }

    /// <summary>Field number for the "hpConsume" field.</summary>
    public const int HpConsumeFieldNumber = 1;
    private int hpConsume_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HpConsume {
      get { return hpConsume_; }
      set {
        hpConsume_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 2;
    private int hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DemoExecute);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DemoExecute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HpConsume != other.HpConsume) return false;
      if (Hp != other.Hp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // HpConsume 10 and Hp 90 give 1 ^ 10 = 11, then 11 ^ 90 = 81.
      if (HpConsume != 0) hash ^= HpConsume.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HpConsume != 0) {
        // 8 for HpConsume (field 1) and 16 for Hp (field 2), both varints. A zero in either field
        // is not written.
        output.WriteRawTag(8);
        output.WriteInt32(HpConsume);
      }
      if (Hp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Hp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HpConsume != 0) {
        // A negative value such as Hp = -5 is sign-extended to 64 bits and takes 10 varint bytes,
        // 11 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpConsume);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DemoExecute other) {
      if (other == null) {
        return;
      }
      // Zeros in the source are treated as unset, so an Hp of 0 cannot be carried over by merging.
      if (other.HpConsume != 0) {
        HpConsume = other.HpConsume;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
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
          // Each value is read as int32, truncating a wider varint to 32 bits as the int32
          // encoding expects.
          case 8: {
            HpConsume = input.ReadInt32();
            break;
          }
          case 16: {
            Hp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SyncDamageData : pb::IMessage<Req_SyncDamageData> {
    /// <summary>
    /// The parser for the request holding a list of damage entries.
    /// </summary>
    private static readonly pb::MessageParser<Req_SyncDamageData> _parser = new pb::MessageParser<Req_SyncDamageData>(() => new Req_SyncDamageData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SyncDamageData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SyncDamageData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SyncDamageData(Req_SyncDamageData other) : this() {
      // The list is cloned so the copy owns separate storage for its entries.
      damageData_ = other.damageData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SyncDamageData Clone() {
      return new Req_SyncDamageData(this);
    }

    /// <summary>Field number for the "damageData" field.</summary>
    public const int DamageDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each DamageData is written and read as its own
    /// length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.DamageData> _repeated_damageData_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.DamageData.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.DamageData> damageData_ = new pbc::RepeatedField<global::ProtoMessage.DamageData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.DamageData> DamageData {
      get { return damageData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SyncDamageData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SyncDamageData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The requests are equal only when both lists have the same length and equal entries at each
      // position.
      if(!damageData_.Equals(other.damageData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= damageData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry goes out under tag 10 with its length. An empty list writes nothing, so the
      // whole request is then zero bytes.
      damageData_.WriteTo(output, _repeated_damageData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum of every entry's tag byte, length prefix and body, matching what
      // WriteTo emits.
      size += damageData_.CalculateSize(_repeated_damageData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SyncDamageData other) {
      if (other == null) {
        return;
      }
      // The source entries are appended after the existing ones, keeping their order.
      damageData_.Add(other.damageData_);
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
            // Each tag-10 occurrence appends one DamageData, so entries stay in the order they
            // arrived.
            damageData_.AddEntriesFrom(input, _repeated_damageData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
