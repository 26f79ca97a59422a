/*
 * Defines the achievement messages exchanged with the server as Google.Protobuf IMessage types:
 * Achievement holds three int32 fields, two messages carry lists of Achievement, one request
 * carries nothing, and the GetReward pair carries one achievement id. Decoding goes through each
 * class's static parser into MergeFrom(CodedInputStream), and encoding through WriteTo, whose byte
 * count CalculateSize must match. Both sides follow proto3 rules: a field at 0 is neither written
 * nor counted, and an unknown tag is skipped. The Descriptor indices 0 to 5 tie each class to its
 * place in AchvMessageReflection, so class and message order must agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Achievement : pb::IMessage<Achievement> {
    /// <summary>
    /// The factory makes a fresh Achievement for each parse, and Parser.ParseFrom then fills it
    /// through MergeFrom(CodedInputStream), so parsing never reuses an earlier instance.
    /// </summary>
    private static readonly pb::MessageParser<Achievement> _parser = new pb::MessageParser<Achievement>(() => new Achievement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Achievement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the reflection descriptor's MessageTypes; the
      // classes below use 1 to 5 in the same order, and a wrong index would give a class another
      // message's descriptor.
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Achievement() {
    }

    /// <summary>
    /// Copies the three backing fields directly, bypassing the setters; as they are plain ints, a
    /// Clone shares nothing with the original and later changes to either side do not reach the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Achievement(Achievement other) : this() {
      achvPid_ = other.achvPid_;
      state_ = other.state_;
      dotValue_ = other.dotValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Achievement Clone() {
      return new Achievement(this);
    }

    /// <summary>Field number for the "achvPid" field.</summary>
    public const int AchvPidFieldNumber = 1;
    private int achvPid_;
    /// <summary>
    /// Like State and DotValue, AchvPid is a proto3 int32: it defaults to 0, the setter accepts any
    /// value including negatives, and a 0 cannot be told apart from an unset field on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchvPid {
      get { return achvPid_; }
      set {
        achvPid_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "dotValue" field.</summary>
    public const int DotValueFieldNumber = 3;
    private int dotValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DotValue {
      get { return dotValue_; }
      set {
        dotValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Achievement);
    }

    /// <summary>
    /// Two achievements are equal when all three fields match; a null argument gives false, and so
    /// does any non-Achievement passed to the object overload, since the cast there yields null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Achievement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AchvPid != other.AchvPid) return false;
      if (State != other.State) return false;
      if (DotValue != other.DotValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-zero fields, so a field at 0 leaves it
      // unchanged, in line with Equals: AchvPid 5 with the rest 0 gives 1 ^ 5 = 4, while AchvPid 5
      // with State 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an all-zero message.
      int hash = 1;
      if (AchvPid != 0) hash ^= AchvPid.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (DotValue != 0) hash ^= DotValue.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Formats the message as JSON text for logging and debugging; this string is not what WriteTo
    /// puts on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written as a tag byte and a varint; the tag is the field number shifted left
      // by three with wire type 0, so 8, 16 and 24 are fields 1, 2 and 3. A field at 0 is skipped,
      // so an all-zero Achievement writes no bytes.
      if (AchvPid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AchvPid);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
      if (DotValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DotValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must match what WriteTo emits: one tag byte plus the varint length per non-zero
      // field. AchvPid 5 adds 1 + 1 = 2, AchvPid 300 adds 1 + 2 = 3, and any negative value adds 1
      // + 10 = 11, since a negative int32 is sign-extended to ten varint bytes.
      int size = 0;
      if (AchvPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchvPid);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (DotValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DotValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Achievement other) {
      // Only the other message's non-zero fields are copied, so a merge can change a value but
      // never reset one to 0: merging {AchvPid 7, State 0} into {AchvPid 3, State 2} gives
      // {AchvPid 7, State 2}.
      if (other == null) {
        return;
      }
      if (other.AchvPid != 0) {
        AchvPid = other.AchvPid;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.DotValue != 0) {
        DotValue = other.DotValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag not listed,
      // including a known field number sent with another wire type, is passed over with
      // SkipLastField, and a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AchvPid = input.ReadInt32();
            break;
          }
          case 16: {
            State = input.ReadInt32();
            break;
          }
          case 24: {
            DotValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_AchvMessage : pb::IMessage<Req_CS_AchvMessage> {
    /// <summary>
    /// This request has no fields, yet it still has a parser and the full set of members, so it can
    /// be built, encoded and decoded like the other messages.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AchvMessage> _parser = new pb::MessageParser<Req_CS_AchvMessage>(() => new Req_CS_AchvMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AchvMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AchvMessage() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so Clone just returns a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AchvMessage(Req_CS_AchvMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AchvMessage Clone() {
      return new Req_CS_AchvMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AchvMessage);
    }

    /// <summary>
    /// Any two non-null instances are equal, and GetHashCode below always returns 1, which keeps
    /// the two consistent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AchvMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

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
    /// Writes nothing, and CalculateSize returns 0, so the encoded request is zero bytes long.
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
    public void MergeFrom(Req_CS_AchvMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag read falls to the default branch and is skipped, so decoding consumes the whole
    /// input and keeps nothing.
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

  public sealed partial class Res_SC_AchvMessage : pb::IMessage<Res_SC_AchvMessage> {
    private static readonly pb::MessageParser<Res_SC_AchvMessage> _parser = new pb::MessageParser<Res_SC_AchvMessage>(() => new Res_SC_AchvMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_AchvMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AchvMessage() {
    }

    /// <summary>
    /// The copy gets its own list through RepeatedField.Clone, so adding to or removing from one
    /// message's list does not change the other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AchvMessage(Res_SC_AchvMessage other) : this() {
      achvs_ = other.achvs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AchvMessage Clone() {
      return new Res_SC_AchvMessage(this);
    }

    /// <summary>Field number for the "achvs" field.</summary>
    public const int AchvsFieldNumber = 1;
    /// <summary>
    /// The codec writes each element under tag 10, field 1 with wire type 2 (length-delimited), and
    /// decodes each element with Achievement.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Achievement> _repeated_achvs_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.Achievement.Parser);
    /// <summary>
    /// The list is readonly and has no setter: callers change its contents through Achvs but cannot
    /// swap in another list, and it is never null, only empty.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.Achievement> achvs_ = new pbc::RepeatedField<global::ProtoMessage.Achievement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Achievement> Achvs {
      get { return achvs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_AchvMessage);
    }

    /// <summary>
    /// Lists are compared element by element in order using Achievement.Equals, so the same
    /// achievements in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_AchvMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!achvs_.Equals(other.achvs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= achvs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each element is written as tag 10, a length, then its own bytes; an empty list writes
    /// nothing, while an all-zero Achievement in the list still appears as a tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      achvs_.WriteTo(output, _repeated_achvs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, for each element, the tag byte, the length prefix and the element's own
      // CalculateSize, matching what WriteTo emits.
      size += achvs_.CalculateSize(_repeated_achvs_codec);
      return size;
    }

    /// <summary>
    /// The other list's entries are appended rather than replacing this one's, so merging the same
    /// reply twice leaves every achievement in the list twice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_AchvMessage other) {
      if (other == null) {
        return;
      }
      achvs_.Add(other.achvs_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag 10 adds one Achievement to the end, so entries keep their wire order and none
          // are combined by AchvPid; duplicates stay.
          case 10: {
            achvs_.AddEntriesFrom(input, _repeated_achvs_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_GetRewardMessage : pb::IMessage<Req_CS_GetRewardMessage> {
    /// <summary>
    /// Request naming one achievement by AchvPid; an AchvPid of 0 is not written, so it decodes the
    /// same as a request with the field unset.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_GetRewardMessage> _parser = new pb::MessageParser<Req_CS_GetRewardMessage>(() => new Req_CS_GetRewardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_GetRewardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRewardMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRewardMessage(Req_CS_GetRewardMessage other) : this() {
      achvPid_ = other.achvPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRewardMessage Clone() {
      return new Req_CS_GetRewardMessage(this);
    }

    /// <summary>Field number for the "achvPid" field.</summary>
    public const int AchvPidFieldNumber = 1;
    private int achvPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchvPid {
      get { return achvPid_; }
      set {
        achvPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_GetRewardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetRewardMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AchvPid != other.AchvPid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AchvPid != 0) hash ^= AchvPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // AchvPid goes out under tag 8 only when non-zero, so a request for id 0 encodes as zero
      // bytes, the same as a new empty message.
      if (AchvPid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AchvPid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AchvPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchvPid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetRewardMessage other) {
      if (other == null) {
        return;
      }
      if (other.AchvPid != 0) {
        AchvPid = other.AchvPid;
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
            AchvPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_GetRewardMessage : pb::IMessage<Res_SC_GetRewardMessage> {
    /// <summary>
    /// The reply has the same single int32 field under the same number as the request, so the bytes
    /// of either one parse as the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_GetRewardMessage> _parser = new pb::MessageParser<Res_SC_GetRewardMessage>(() => new Res_SC_GetRewardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_GetRewardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRewardMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRewardMessage(Res_SC_GetRewardMessage other) : this() {
      achvPid_ = other.achvPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRewardMessage Clone() {
      return new Res_SC_GetRewardMessage(this);
    }

    /// <summary>Field number for the "achvPid" field.</summary>
    public const int AchvPidFieldNumber = 1;
    private int achvPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchvPid {
      get { return achvPid_; }
      set {
        achvPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_GetRewardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_GetRewardMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AchvPid != other.AchvPid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AchvPid != 0) hash ^= AchvPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AchvPid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AchvPid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AchvPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchvPid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_GetRewardMessage other) {
      if (other == null) {
        return;
      }
      // A 0 in the other message leaves this AchvPid as it was.
      if (other.AchvPid != 0) {
        AchvPid = other.AchvPid;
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
            AchvPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_NewAchvMessage : pb::IMessage<Res_SC_NewAchvMessage> {
    /// <summary>
    /// Carries Achievement entries under the field named chievements, with the same wire layout as
    /// Res_SC_AchvMessage: tag 10, each element parsed by Achievement.Parser.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_NewAchvMessage> _parser = new pb::MessageParser<Res_SC_NewAchvMessage>(() => new Res_SC_NewAchvMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_NewAchvMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.AchvMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NewAchvMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NewAchvMessage(Res_SC_NewAchvMessage other) : this() {
      chievements_ = other.chievements_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NewAchvMessage Clone() {
      return new Res_SC_NewAchvMessage(this);
    }

    /// <summary>Field number for the "chievements" field.</summary>
    public const int ChievementsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoMessage.Achievement> _repeated_chievements_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.Achievement.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Achievement> chievements_ = new pbc::RepeatedField<global::ProtoMessage.Achievement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Achievement> Chievements {
      get { return chievements_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_NewAchvMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_NewAchvMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!chievements_.Equals(other.chievements_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= chievements_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      chievements_.WriteTo(output, _repeated_chievements_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += chievements_.CalculateSize(_repeated_chievements_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_NewAchvMessage other) {
      if (other == null) {
        return;
      }
      // Appends as in Res_SC_AchvMessage, so entries already present stay and duplicates
      // accumulate.
      chievements_.Add(other.chievements_);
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
            // Each occurrence of tag 10 appends one Achievement, so a push listing several
            // achievements yields them in the order sent.
            chievements_.AddEntriesFrom(input, _repeated_chievements_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
