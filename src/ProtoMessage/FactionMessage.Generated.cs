/*
 * Implements the protobuf wire format for a set of faction request and response messages and the
 * record types they nest. Each class exposes a static Parser that creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo serializes the message, and CalculateSize
 * predicts the exact byte count WriteTo will produce. Clone copies a message deeply, and
 * Descriptor links each class to FactionMessageReflection. Fields holding their default (0, "",
 * false, ChangeName or null) are skipped on write, in hashing and when merging.
 * Res_SC_FactionPromote holds a FactionInfo list, Res_SC_FactionRankInfo holds FactionRankInfo
 * rows, and Res_SC_FactionBossUpdate wraps a FactionBossInfo, which in turn holds
 * FactionMemberHurtInfo entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_FactionManage : pb::IMessage<Req_CS_FactionManage> {
    /// <summary>
    /// Carries a FactionManageType and a string Param. The shared parser builds an empty instance
    /// and fills it through MergeFrom(CodedInputStream) below, so that reader and WriteTo must
    /// agree on the tags used.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionManage> _parser = new pb::MessageParser<Req_CS_FactionManage>(() => new Req_CS_FactionManage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionManage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the descriptor built by FactionMessageReflection. It
      // must stay in step with the order of message types there, or reflection, JSON formatting
      // and ToString would describe the wrong message.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionManage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionManage(Req_CS_FactionManage other) : this() {
      // Both fields are a value type and an immutable string, so plain assignment already gives a
      // copy that is independent of the source.
      type_ = other.type_;
      param_ = other.param_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionManage Clone() {
      return new Req_CS_FactionManage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// ChangeName serves as the "unset" value in every method below. It is not written, not hashed
    /// and not merged, and a parsed message keeps it when the input carries no field 1.
    /// </summary>
    private global::ProtoMessage.FactionManageType type_ = global::ProtoMessage.FactionManageType.ChangeName;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionManageType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 2;
    private string param_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param {
      get { return param_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Param is never null and the Length
        // checks below cannot fail. To clear the field, assign "" instead.
        param_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as Req_CS_FactionManage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionManage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first difference returns false. String ==
      // in C# is an ordinal comparison, so case and culture are not folded.
      if (Type != other.Type) return false;
      if (Param != other.Param) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only. A default field therefore
      // contributes nothing, and instances that are equal under Equals get the same hash.
      int hash = 1;
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) hash ^= Type.GetHashCode();
      if (Param.Length != 0) hash ^= Param.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type. The enum goes out as
      // its int value, and a message holding only defaults serializes to zero bytes.
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Param.Length != 0) {
        // Tag 18 is (2 << 3) | 2, which is field 2 with the length-delimited wire type.
        // WriteString emits the UTF-8 byte count followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Param);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) {
        // The leading 1 counts the one-byte tag, since field numbers below 16 fit in one byte.
        // This sum must match what WriteTo emits, because the library sizes its output buffers
        // from it. For example, Type with int value 1 and Param "ab" give (1 + 1) + (1 + 1 + 2) =
        // 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Param.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionManage other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset Type to ChangeName or
      // Param to "". Assign the properties directly when a reset is needed.
      if (other.Type != global::ProtoMessage.FactionManageType.ChangeName) {
        Type = other.Type;
      }
      if (other.Param.Length != 0) {
        Param = other.Param;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If the same field appears
      // twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped rather than rejected, so input that carries extra
            // fields still parses. This includes a known field number sent with a different wire
            // type.
            input.SkipLastField();
            break;
          case 8: {
            // ReadEnum returns a raw int. The cast keeps numbers that FactionManageType does not
            // name, since a C# enum variable can hold any int.
            Type = (global::ProtoMessage.FactionManageType) input.ReadEnum();
            break;
          }
          case 18: {
            Param = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionManage : pb::IMessage<Res_SC_FactionManage> {
    /// <summary>
    /// Mirrors the request's Type and Param and adds ErrorCode as field 3, using the same
    /// ChangeName, "" and 0 defaults to decide what is written, hashed and merged.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionManage> _parser = new pb::MessageParser<Res_SC_FactionManage>(() => new Res_SC_FactionManage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionManage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionManage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionManage(Res_SC_FactionManage other) : this() {
      // All three fields are values or strings, so assignment alone produces an independent copy.
      type_ = other.type_;
      param_ = other.param_;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionManage Clone() {
      return new Res_SC_FactionManage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::ProtoMessage.FactionManageType type_ = global::ProtoMessage.FactionManageType.ChangeName;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionManageType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 2;
    private string param_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param {
      get { return param_; }
      set {
        param_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 3;
    /// <summary>
    /// ErrorCode 0 is the default and is never serialized, so a reader cannot tell an explicit 0
    /// from a missing field 3.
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
      return Equals(other as Res_SC_FactionManage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionManage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equals compares ErrorCode as well, so two responses with the same Type and Param but
      // different codes are unequal.
      if (Type != other.Type) return false;
      if (Param != other.Param) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) hash ^= Type.GetHashCode();
      if (Param.Length != 0) hash ^= Param.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Param.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Param);
      }
      if (ErrorCode != 0) {
        // Tag 24 is (3 << 3) | 0. WriteInt32 sign-extends negative values to 64 bits before varint
        // encoding, so any negative code costs ten bytes on the wire.
        output.WriteRawTag(24);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::ProtoMessage.FactionManageType.ChangeName) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Param.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param);
      }
      if (ErrorCode != 0) {
        // For example, ErrorCode 300 needs two varint bytes, so this field adds 1 + 2 = 3 bytes. A
        // value of -1 adds 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionManage other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::ProtoMessage.FactionManageType.ChangeName) {
        Type = other.Type;
      }
      if (other.Param.Length != 0) {
        Param = other.Param;
      }
      // Because 0 is skipped, merging in a response whose ErrorCode is 0 leaves any earlier
      // non-zero code in place.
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
            Type = (global::ProtoMessage.FactionManageType) input.ReadEnum();
            break;
          }
          case 18: {
            Param = input.ReadString();
            break;
          }
          case 24: {
            // ReadInt32 reads the full varint and keeps its low 32 bits, which restores negative
            // codes written as ten bytes.
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FactionPromote : pb::IMessage<Req_CS_FactionPromote> {
    /// <summary>
    /// Carries a single string, FactionNameOrID, as field 1. The empty string counts as absent, so
    /// an instance left empty writes nothing at all.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionPromote> _parser = new pb::MessageParser<Req_CS_FactionPromote>(() => new Req_CS_FactionPromote());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionPromote> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionPromote() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionPromote(Req_CS_FactionPromote other) : this() {
      factionNameOrID_ = other.factionNameOrID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionPromote Clone() {
      return new Req_CS_FactionPromote(this);
    }

    /// <summary>Field number for the "factionNameOrID" field.</summary>
    public const int FactionNameOrIDFieldNumber = 1;
    /// <summary>
    /// The field starts as "" rather than null, and the setter rejects null, so the Length tests
    /// below never need a null check.
    /// </summary>
    private string factionNameOrID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FactionNameOrID {
      get { return factionNameOrID_; }
      set {
        factionNameOrID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FactionPromote);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionPromote other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison is ordinal on the whole string, so values differing only in case are unequal.
      if (FactionNameOrID != other.FactionNameOrID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FactionNameOrID.Length != 0) hash ^= FactionNameOrID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FactionNameOrID.Length != 0) {
        // Tag 10 is (1 << 3) | 2, the length-delimited wire type for field 1.
        output.WriteRawTag(10);
        output.WriteString(FactionNameOrID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FactionNameOrID.Length != 0) {
        // For example, "abcde" costs 1 tag byte + 1 length byte + 5 data bytes = 7 bytes.
        // ComputeStringSize counts UTF-8 bytes, so each non-ASCII character takes more than one.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FactionNameOrID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionPromote other) {
      if (other == null) {
        return;
      }
      if (other.FactionNameOrID.Length != 0) {
        // A source holding "" leaves the target's value unchanged. Only a non-empty string
        // replaces it.
        FactionNameOrID = other.FactionNameOrID;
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
            // If several field-1 entries arrive, the last one read is kept.
            FactionNameOrID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionPromote : pb::IMessage<Res_SC_FactionPromote> {
    /// <summary>
    /// Returns a repeated list of FactionInfo (field 1) and an ErrorCode (field 2). Each list
    /// element is parsed by FactionInfo.Parser, so that type defines the element's format.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionPromote> _parser = new pb::MessageParser<Res_SC_FactionPromote>(() => new Res_SC_FactionPromote());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionPromote> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionPromote() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionPromote(Res_SC_FactionPromote other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy's
      // FactionInfo list leaves the source's list unchanged.
      factionInfo_ = other.factionInfo_.Clone();
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionPromote Clone() {
      return new Res_SC_FactionPromote(this);
    }

    /// <summary>Field number for the "factionInfo" field.</summary>
    public const int FactionInfoFieldNumber = 1;
    /// <summary>
    /// The codec binds the element parser to tag 10, which is (1 &lt;&lt; 3) | 2. WriteTo,
    /// CalculateSize and AddEntriesFrom all use this same codec, so every path agrees on how each
    /// element is framed.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FactionInfo> _repeated_factionInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FactionInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter. Callers change its contents with Add, Clear and
    /// similar calls, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.FactionInfo> factionInfo_ = new pbc::RepeatedField<global::ProtoMessage.FactionInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FactionInfo> FactionInfo {
      get { return factionInfo_; }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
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
      return Equals(other as Res_SC_FactionPromote);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionPromote other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality requires the same count and equal elements at each position, so the
      // same entries in a different order are unequal.
      if(!factionInfo_.Equals(other.factionInfo_)) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in unconditionally, even when the list is empty, unlike the
      // scalar field below.
      hash ^= factionInfo_.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag 10, then a length prefix, then the element bytes.
      // An empty list writes nothing.
      factionInfo_.WriteTo(output, _repeated_factionInfo_codec);
      if (ErrorCode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element adds 1 tag byte, a varint length and its own size. For example, two entries
      // of 20 bytes each add 2 × (1 + 1 + 20) = 44 bytes.
      size += factionInfo_.CalculateSize(_repeated_factionInfo_codec);
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionPromote other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces. A target with 3 entries merged with a source of 2
      // ends up with 5, in target-then-source order, and nothing is deduplicated.
      factionInfo_.Add(other.factionInfo_);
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
          case 10: {
            // Each tag-10 occurrence appends one parsed element. Elements may be interleaved with
            // field 2 in the input and still keep their relative order.
            factionInfo_.AddEntriesFrom(input, _repeated_factionInfo_codec);
            break;
          }
          case 16: {
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FactionApply : pb::IMessage<Req_CS_FactionApply> {
    /// <summary>
    /// Carries one long, FactionID, as field 1. The value 0L counts as absent and is not written.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionApply> _parser = new pb::MessageParser<Req_CS_FactionApply>(() => new Req_CS_FactionApply());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionApply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApply(Req_CS_FactionApply other) : this() {
      // A single long field, so assignment is a complete copy.
      factionID_ = other.factionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApply Clone() {
      return new Req_CS_FactionApply(this);
    }

    /// <summary>Field number for the "factionID" field.</summary>
    public const int FactionIDFieldNumber = 1;
    private long factionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FactionID {
      get { return factionID_; }
      set {
        factionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FactionApply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionApply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FactionID != other.FactionID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FactionID != 0L) hash ^= FactionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FactionID != 0L) {
        output.WriteRawTag(8);
        // WriteInt64 uses a varint. For example, 1000 takes 2 bytes plus the tag, while a negative
        // id takes 10 bytes plus the tag.
        output.WriteInt64(FactionID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FactionID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FactionID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionApply other) {
      if (other == null) {
        return;
      }
      if (other.FactionID != 0L) {
        // Merging cannot set FactionID back to 0, because a source value of 0L is skipped.
        FactionID = other.FactionID;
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
            // The last field-1 value in the input wins.
            FactionID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionApply : pb::IMessage<Res_SC_FactionApply> {
    /// <summary>
    /// Pairs a FactionID (field 1, long) with an ErrorCode (field 2, int). Both use 0 as absent, so
    /// a response holding both zeros serializes to no bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionApply> _parser = new pb::MessageParser<Res_SC_FactionApply>(() => new Res_SC_FactionApply());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionApply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApply(Res_SC_FactionApply other) : this() {
      factionID_ = other.factionID_;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApply Clone() {
      return new Res_SC_FactionApply(this);
    }

    /// <summary>Field number for the "factionID" field.</summary>
    public const int FactionIDFieldNumber = 1;
    private long factionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FactionID {
      get { return factionID_; }
      set {
        factionID_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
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
      return Equals(other as Res_SC_FactionApply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionApply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FactionID != other.FactionID) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into the starting value 1, so an all-default instance hashes
      // to 1.
      if (FactionID != 0L) hash ^= FactionID.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FactionID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(FactionID);
      }
      if (ErrorCode != 0) {
        // Tag 16 is (2 << 3) | 0, the varint wire type for field 2.
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FactionID != 0L) {
        // FactionID 1000 with ErrorCode 0 totals 1 + 2 = 3 bytes, because the zero code adds
        // nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FactionID);
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionApply other) {
      if (other == null) {
        return;
      }
      if (other.FactionID != 0L) {
        FactionID = other.FactionID;
      }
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
            // Fields may arrive in any order, since each tag is matched independently of what came
            // before.
            FactionID = input.ReadInt64();
            break;
          }
          case 16: {
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FactionRankInfo : pb::IMessage<Req_CS_FactionRankInfo> {
    /// <summary>
    /// Has no fields. It serializes to zero bytes, every instance is equal to every other and
    /// hashes to 1, and parsing skips any fields present in the input.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionRankInfo> _parser = new pb::MessageParser<Req_CS_FactionRankInfo>(() => new Req_CS_FactionRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionRankInfo() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so the clone is simply a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionRankInfo(Req_CS_FactionRankInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionRankInfo Clone() {
      return new Req_CS_FactionRankInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FactionRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Apart from the null check, any instance equals any other of this type.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionRankInfo other) {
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
            // Every tag reaches the default branch, so all input content is consumed and
            // discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionRankInfo : pb::IMessage<Res_SC_FactionRankInfo> {
    /// <summary>
    /// Returns a repeated list of FactionRankInfo rows (field 1) plus a single optional
    /// FactionRankInfo, MyRankInfo (field 2). A null MyRankInfo means field 2 is absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionRankInfo> _parser = new pb::MessageParser<Res_SC_FactionRankInfo>(() => new Res_SC_FactionRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionRankInfo(Res_SC_FactionRankInfo other) : this() {
      // The list is cloned, and the single entry is cloned only when present, so null stays null
      // in the copy.
      rankInfo_ = other.rankInfo_.Clone();
      myRankInfo_ = other.myRankInfo_ != null ? other.myRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionRankInfo Clone() {
      return new Res_SC_FactionRankInfo(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Binds FactionRankInfo.Parser to tag 10, the length-delimited tag of field 1, for writing,
    /// sizing and reading the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FactionRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FactionRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FactionRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.FactionRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FactionRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "myRankInfo" field.</summary>
    public const int MyRankInfoFieldNumber = 2;
    /// <summary>
    /// No default instance is created. MyRankInfo reads as null on a fresh message or on one parsed
    /// without field 2, so callers must check it for null.
    /// </summary>
    private global::ProtoMessage.FactionRankInfo myRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionRankInfo MyRankInfo {
      get { return myRankInfo_; }
      set {
        myRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_FactionRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      // object.Equals handles either side being null, and otherwise defers to
      // FactionRankInfo.Equals for a field-by-field comparison.
      if (!object.Equals(MyRankInfo, other.MyRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // MyRankInfo is hashed only when present. An absent entry and the list's hash leave the
      // starting value 1 otherwise untouched.
      if (myRankInfo_ != null) hash ^= MyRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (myRankInfo_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is (2 << 3) | 2. WriteMessage writes the nested size and then its bytes. A
        // present but empty MyRankInfo is still written, as the tag plus a zero length, which
        // differs from how scalar defaults are handled.
        output.WriteMessage(MyRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (myRankInfo_ != null) {
        // ComputeMessageSize includes the length prefix. For example, an entry whose own size is
        // 10 adds 1 + 1 + 10 = 12 bytes, and an empty entry adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MyRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionRankInfo other) {
      if (other == null) {
        return;
      }
      // The source's rows are appended after the existing ones. No matching by FactionID or Rank
      // takes place.
      rankInfo_.Add(other.rankInfo_);
      if (other.myRankInfo_ != null) {
        // When the target has no entry yet, an empty one is created first, so the merge below
        // copies only the source's non-default fields into it.
        if (myRankInfo_ == null) {
          MyRankInfo = new global::ProtoMessage.FactionRankInfo();
        }
        // This merges field by field into the existing object rather than replacing it. For
        // example, a target Rank of 4 survives when the source's Rank is 0.
        MyRankInfo.MergeFrom(other.MyRankInfo);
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
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // A second field-2 occurrence merges into the entry already read instead of replacing
            // it, following protobuf's rule for repeated singular message fields.
            if (myRankInfo_ == null) {
              MyRankInfo = new global::ProtoMessage.FactionRankInfo();
            }
            input.ReadMessage(MyRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class FactionRankInfo : pb::IMessage<FactionRankInfo> {
    /// <summary>
    /// Holds seven scalar fields numbered 1 to 7 in declaration order. Each treats 0, 0L or "" as
    /// absent for writing, hashing and merging.
    /// </summary>
    private static readonly pb::MessageParser<FactionRankInfo> _parser = new pb::MessageParser<FactionRankInfo>(() => new FactionRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FactionRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionRankInfo() {
    }

    /// <summary>
    /// All seven fields are value types or strings, so plain assignment makes a full independent
    /// copy without any Clone calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionRankInfo(FactionRankInfo other) : this() {
      factionID_ = other.factionID_;
      factionName_ = other.factionName_;
      avataID_ = other.avataID_;
      level_ = other.level_;
      totalBattlePower_ = other.totalBattlePower_;
      bossLevel_ = other.bossLevel_;
      rank_ = other.rank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionRankInfo Clone() {
      return new FactionRankInfo(this);
    }

    /// <summary>Field number for the "factionID" field.</summary>
    public const int FactionIDFieldNumber = 1;
    private long factionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FactionID {
      get { return factionID_; }
      set {
        factionID_ = value;
      }
    }

    /// <summary>Field number for the "factionName" field.</summary>
    public const int FactionNameFieldNumber = 2;
    private string factionName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FactionName {
      get { return factionName_; }
      set {
        factionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avataID" field.</summary>
    public const int AvataIDFieldNumber = 3;
    private int avataID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvataID {
      get { return avataID_; }
      set {
        avataID_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "totalBattlePower" field.</summary>
    public const int TotalBattlePowerFieldNumber = 5;
    /// <summary>
    /// TotalBattlePower is a long, so values beyond the int range survive serialization as a varint
    /// of up to 10 bytes.
    /// </summary>
    private long totalBattlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalBattlePower {
      get { return totalBattlePower_; }
      set {
        totalBattlePower_ = value;
      }
    }

    /// <summary>Field number for the "bossLevel" field.</summary>
    public const int BossLevelFieldNumber = 6;
    private int bossLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossLevel {
      get { return bossLevel_; }
      set {
        bossLevel_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 7;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FactionRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FactionRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields must match, in declaration order. The first mismatch returns false.
      if (FactionID != other.FactionID) return false;
      if (FactionName != other.FactionName) return false;
      if (AvataID != other.AvataID) return false;
      if (Level != other.Level) return false;
      if (TotalBattlePower != other.TotalBattlePower) return false;
      if (BossLevel != other.BossLevel) return false;
      if (Rank != other.Rank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in, so a row holding only FactionID 0 and an empty name
      // hashes to 1.
      if (FactionID != 0L) hash ^= FactionID.GetHashCode();
      if (FactionName.Length != 0) hash ^= FactionName.GetHashCode();
      if (AvataID != 0) hash ^= AvataID.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (TotalBattlePower != 0L) hash ^= TotalBattlePower.GetHashCode();
      if (BossLevel != 0) hash ^= BossLevel.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FactionID != 0L) {
        // The tags follow (field << 3) | wire type: 8, 18, 24, 32, 40, 48, 56. WriteTo emits them
        // in field order, while the reader accepts any order.
        output.WriteRawTag(8);
        output.WriteInt64(FactionID);
      }
      if (FactionName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FactionName);
      }
      if (AvataID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AvataID);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (TotalBattlePower != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TotalBattlePower);
      }
      if (BossLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BossLevel);
      }
      if (Rank != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Rank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, FactionID 5, FactionName "ab" and Level 3 with the other fields at 0 give (1
      // + 1) + (1 + 1 + 2) + (1 + 1) = 8 bytes.
      if (FactionID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FactionID);
      }
      if (FactionName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FactionName);
      }
      if (AvataID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvataID);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (TotalBattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalBattlePower);
      }
      if (BossLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossLevel);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FactionRankInfo other) {
      if (other == null) {
        return;
      }
      // Each field is merged independently. A source with only Rank set changes only Rank and
      // leaves the other six target values as they were.
      if (other.FactionID != 0L) {
        FactionID = other.FactionID;
      }
      if (other.FactionName.Length != 0) {
        FactionName = other.FactionName;
      }
      if (other.AvataID != 0) {
        AvataID = other.AvataID;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.TotalBattlePower != 0L) {
        TotalBattlePower = other.TotalBattlePower;
      }
      if (other.BossLevel != 0) {
        BossLevel = other.BossLevel;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Each case mirrors one tag in WriteTo. Adding a field means updating WriteTo,
        // CalculateSize, both MergeFrom methods, Equals, GetHashCode and the copy constructor
        // together.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FactionID = input.ReadInt64();
            break;
          }
          case 18: {
            FactionName = input.ReadString();
            break;
          }
          case 24: {
            AvataID = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            TotalBattlePower = input.ReadInt64();
            break;
          }
          case 48: {
            BossLevel = input.ReadInt32();
            break;
          }
          case 56: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FactionContribution : pb::IMessage<Req_CS_FactionContribution> {
    /// <summary>
    /// Carries a single plain int, ContributionType, as field 1. No enum restricts its range, and 0
    /// counts as absent.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionContribution> _parser = new pb::MessageParser<Req_CS_FactionContribution>(() => new Req_CS_FactionContribution());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionContribution> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionContribution() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionContribution(Req_CS_FactionContribution other) : this() {
      contributionType_ = other.contributionType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionContribution Clone() {
      return new Req_CS_FactionContribution(this);
    }

    /// <summary>Field number for the "contributionType" field.</summary>
    public const int ContributionTypeFieldNumber = 1;
    private int contributionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContributionType {
      get { return contributionType_; }
      set {
        contributionType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FactionContribution);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionContribution other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ContributionType != other.ContributionType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ContributionType != 0) hash ^= ContributionType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ContributionType != 0) {
        output.WriteRawTag(8);
        // Tag 8 is (1 << 3) | 0. A negative ContributionType costs 10 varint bytes.
        output.WriteInt32(ContributionType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContributionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContributionType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionContribution other) {
      if (other == null) {
        return;
      }
      if (other.ContributionType != 0) {
        // A source value of 0 does not overwrite the target.
        ContributionType = other.ContributionType;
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
            ContributionType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionContribution : pb::IMessage<Res_SC_FactionContribution> {
    /// <summary>
    /// Echoes ContributionType as field 1 and adds ErrorCode as field 2. Both are ints with 0 as
    /// the default.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionContribution> _parser = new pb::MessageParser<Res_SC_FactionContribution>(() => new Res_SC_FactionContribution());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionContribution> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionContribution() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionContribution(Res_SC_FactionContribution other) : this() {
      contributionType_ = other.contributionType_;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionContribution Clone() {
      return new Res_SC_FactionContribution(this);
    }

    /// <summary>Field number for the "contributionType" field.</summary>
    public const int ContributionTypeFieldNumber = 1;
    private int contributionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContributionType {
      get { return contributionType_; }
      set {
        contributionType_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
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
      return Equals(other as Res_SC_FactionContribution);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionContribution other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ContributionType != other.ContributionType) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ContributionType != 0) hash ^= ContributionType.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ContributionType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ContributionType);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 with the varint wire type, matching the case 16 in the reader below.
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContributionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContributionType);
      }
      if (ErrorCode != 0) {
        // ContributionType 2 with ErrorCode 0 gives 1 + 1 = 2 bytes in total, since the zero code
        // is not counted.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionContribution other) {
      if (other == null) {
        return;
      }
      if (other.ContributionType != 0) {
        ContributionType = other.ContributionType;
      }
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
            ContributionType = input.ReadInt32();
            break;
          }
          case 16: {
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_FactionBossUpdate : pb::IMessage<Req_CS_FactionBossUpdate> {
    /// <summary>
    /// Has no fields, like Req_CS_FactionRankInfo. It always serializes to zero bytes, and its
    /// reader discards whatever it receives.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionBossUpdate> _parser = new pb::MessageParser<Req_CS_FactionBossUpdate>(() => new Req_CS_FactionBossUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionBossUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionBossUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionBossUpdate(Req_CS_FactionBossUpdate other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionBossUpdate Clone() {
      return new Req_CS_FactionBossUpdate(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_FactionBossUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionBossUpdate other) {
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
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionBossUpdate other) {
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
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionBossUpdate : pb::IMessage<Res_SC_FactionBossUpdate> {
    /// <summary>
    /// Wraps one optional FactionBossInfo as field 1. A null BossInfo means absent and makes the
    /// whole message zero bytes long.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionBossUpdate> _parser = new pb::MessageParser<Res_SC_FactionBossUpdate>(() => new Res_SC_FactionBossUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionBossUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionBossUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionBossUpdate(Res_SC_FactionBossUpdate other) : this() {
      // The nested info is cloned when present, so changes to the copy's boss data do not reach
      // the source.
      bossInfo_ = other.bossInfo_ != null ? other.bossInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionBossUpdate Clone() {
      return new Res_SC_FactionBossUpdate(this);
    }

    /// <summary>Field number for the "bossInfo" field.</summary>
    public const int BossInfoFieldNumber = 1;
    private global::ProtoMessage.FactionBossInfo bossInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionBossInfo BossInfo {
      get { return bossInfo_; }
      set {
        bossInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_FactionBossUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionBossUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality delegates to FactionBossInfo.Equals, which compares every nested field and list
      // element.
      if (!object.Equals(BossInfo, other.BossInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (bossInfo_ != null) hash ^= BossInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (bossInfo_ != null) {
        output.WriteRawTag(10);
        // Tag 10 is (1 << 3) | 2. The nested message goes out length-prefixed even when all its
        // own fields are default.
        output.WriteMessage(BossInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (bossInfo_ != null) {
        // The 1 is the tag byte, and ComputeMessageSize adds the length prefix plus the nested
        // CalculateSize result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BossInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionBossUpdate other) {
      if (other == null) {
        return;
      }
      if (other.bossInfo_ != null) {
        // A missing target BossInfo is created empty before merging, so the result holds exactly
        // the source's non-default fields, with the hurt list appended.
        if (bossInfo_ == null) {
          BossInfo = new global::ProtoMessage.FactionBossInfo();
        }
        BossInfo.MergeFrom(other.BossInfo);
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
            // Repeated field-1 occurrences merge into one BossInfo. Their hurt lists are
            // concatenated and their scalars are overwritten by later non-default values.
            if (bossInfo_ == null) {
              BossInfo = new global::ProtoMessage.FactionBossInfo();
            }
            input.ReadMessage(BossInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class FactionBossInfo : pb::IMessage<FactionBossInfo> {
    /// <summary>
    /// Combines BossID (int), Hp (float), a repeated FactionMemberHurtInfo list and a single
    /// optional MyHurtInfo. Scalars treat zero as absent, and MyHurtInfo is absent when null.
    /// </summary>
    private static readonly pb::MessageParser<FactionBossInfo> _parser = new pb::MessageParser<FactionBossInfo>(() => new FactionBossInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FactionBossInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionBossInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionBossInfo(FactionBossInfo other) : this() {
      bossID_ = other.bossID_;
      hp_ = other.hp_;
      // Both the hurt list and MyHurtInfo are cloned, so the copy's hurt data does not share these
      // objects with the source.
      hurtInfoList_ = other.hurtInfoList_.Clone();
      myHurtInfo_ = other.myHurtInfo_ != null ? other.myHurtInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionBossInfo Clone() {
      return new FactionBossInfo(this);
    }

    /// <summary>Field number for the "bossID" field.</summary>
    public const int BossIDFieldNumber = 1;
    private int bossID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossID {
      get { return bossID_; }
      set {
        bossID_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 2;
    /// <summary>
    /// Hp is a float and goes out as a fixed 4-byte value rather than a varint.
    /// </summary>
    private float hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "hurtInfoList" field.</summary>
    public const int HurtInfoListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2. The codec frames each list element with that tag and a length
    /// prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FactionMemberHurtInfo> _repeated_hurtInfoList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.FactionMemberHurtInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FactionMemberHurtInfo> hurtInfoList_ = new pbc::RepeatedField<global::ProtoMessage.FactionMemberHurtInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FactionMemberHurtInfo> HurtInfoList {
      get { return hurtInfoList_; }
    }

    /// <summary>Field number for the "myHurtInfo" field.</summary>
    public const int MyHurtInfoFieldNumber = 4;
    private global::ProtoMessage.FactionMemberHurtInfo myHurtInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionMemberHurtInfo MyHurtInfo {
      get { return myHurtInfo_; }
      set {
        myHurtInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FactionBossInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FactionBossInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossID != other.BossID) return false;
      // The bitwise comparer compares raw bit patterns. A NaN therefore equals a NaN with
      // identical bits, and +0.0 differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Hp, other.Hp)) return false;
      if(!hurtInfoList_.Equals(other.hurtInfoList_)) return false;
      if (!object.Equals(MyHurtInfo, other.MyHurtInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BossID != 0) hash ^= BossID.GetHashCode();
      // The test uses ordinary float comparison, so -0.0F equals 0F here. A -0.0 Hp is therefore
      // neither hashed nor, in WriteTo, written.
      if (Hp != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Hp);
      hash ^= hurtInfoList_.GetHashCode();
      if (myHurtInfo_ != null) hash ^= MyHurtInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BossID);
      }
      if (Hp != 0F) {
        // Tag 21 is (2 << 3) | 5, the 32-bit fixed wire type. WriteFloat always writes 4
        // little-endian bytes.
        output.WriteRawTag(21);
        output.WriteFloat(Hp);
      }
      // The list is written between Hp and MyHurtInfo, one tag-26 record per element, and nothing
      // is written for an empty list.
      hurtInfoList_.WriteTo(output, _repeated_hurtInfoList_codec);
      if (myHurtInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(MyHurtInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BossID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossID);
      }
      if (Hp != 0F) {
        // A float always costs 1 tag byte + 4 data bytes. For example, BossID 7, Hp 0.5 and one
        // hurt entry of size 12 give (1 + 1) + (1 + 4) + (1 + 1 + 12) = 21 bytes.
        size += 1 + 4;
      }
      size += hurtInfoList_.CalculateSize(_repeated_hurtInfoList_codec);
      if (myHurtInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MyHurtInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FactionBossInfo other) {
      if (other == null) {
        return;
      }
      if (other.BossID != 0) {
        BossID = other.BossID;
      }
      if (other.Hp != 0F) {
        Hp = other.Hp;
      }
      // Hurt entries are appended, so merging two boss updates concatenates their lists and keeps
      // any duplicates.
      hurtInfoList_.Add(other.hurtInfoList_);
      if (other.myHurtInfo_ != null) {
        // An empty MyHurtInfo is created when missing, so the source's fields merge into a fresh
        // object rather than being shared with it.
        if (myHurtInfo_ == null) {
          MyHurtInfo = new global::ProtoMessage.FactionMemberHurtInfo();
        }
        MyHurtInfo.MergeFrom(other.MyHurtInfo);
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
            BossID = input.ReadInt32();
            break;
          }
          case 21: {
            // ReadFloat reads exactly 4 bytes, matching tag 21's fixed width.
            Hp = input.ReadFloat();
            break;
          }
          case 26: {
            hurtInfoList_.AddEntriesFrom(input, _repeated_hurtInfoList_codec);
            break;
          }
          case 34: {
            // A repeated field-4 occurrence merges into the MyHurtInfo already read.
            if (myHurtInfo_ == null) {
              MyHurtInfo = new global::ProtoMessage.FactionMemberHurtInfo();
            }
            input.ReadMessage(MyHurtInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class FactionMemberHurtInfo : pb::IMessage<FactionMemberHurtInfo> {
    /// <summary>
    /// Holds six scalar fields: NickName (string), TotalHurt (long), Dps (float), EnhanceID (int),
    /// BattlePower (long) and Rank (int). Each is skipped on write when it equals "", 0 or 0F.
    /// </summary>
    private static readonly pb::MessageParser<FactionMemberHurtInfo> _parser = new pb::MessageParser<FactionMemberHurtInfo>(() => new FactionMemberHurtInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FactionMemberHurtInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberHurtInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberHurtInfo(FactionMemberHurtInfo other) : this() {
      // Every field is a value type or a string, so assignment alone gives an independent copy.
      nickName_ = other.nickName_;
      totalHurt_ = other.totalHurt_;
      dps_ = other.dps_;
      enhanceID_ = other.enhanceID_;
      battlePower_ = other.battlePower_;
      rank_ = other.rank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberHurtInfo Clone() {
      return new FactionMemberHurtInfo(this);
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 1;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "totalHurt" field.</summary>
    public const int TotalHurtFieldNumber = 2;
    private long totalHurt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalHurt {
      get { return totalHurt_; }
      set {
        totalHurt_ = value;
      }
    }

    /// <summary>Field number for the "dps" field.</summary>
    public const int DpsFieldNumber = 3;
    /// <summary>
    /// Dps is a float, so it is encoded as a fixed 4 bytes, compared bitwise in Equals and skipped
    /// when it equals 0F.
    /// </summary>
    private float dps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Dps {
      get { return dps_; }
      set {
        dps_ = value;
      }
    }

    /// <summary>Field number for the "enhanceID" field.</summary>
    public const int EnhanceIDFieldNumber = 4;
    private int enhanceID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnhanceID {
      get { return enhanceID_; }
      set {
        enhanceID_ = value;
      }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 5;
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 6;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FactionMemberHurtInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FactionMemberHurtInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NickName != other.NickName) return false;
      if (TotalHurt != other.TotalHurt) return false;
      // Bitwise float comparison means a NaN Dps compares equal to itself, which the == operator
      // would not allow.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Dps, other.Dps)) return false;
      if (EnhanceID != other.EnhanceID) return false;
      if (BattlePower != other.BattlePower) return false;
      if (Rank != other.Rank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (TotalHurt != 0L) hash ^= TotalHurt.GetHashCode();
      // The hash uses the same bitwise comparer as Equals, so values that Equals treats as equal
      // hash alike.
      if (Dps != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Dps);
      if (EnhanceID != 0) hash ^= EnhanceID.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NickName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
      if (TotalHurt != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TotalHurt);
      }
      if (Dps != 0F) {
        // Tag 29 is (3 << 3) | 5, the fixed 32-bit wire type for field 3.
        output.WriteRawTag(29);
        output.WriteFloat(Dps);
      }
      if (EnhanceID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EnhanceID);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(BattlePower);
      }
      if (Rank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Rank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, NickName "abc", TotalHurt 1000, Dps 2.5 and Rank 1 give (1 + 1 + 3) + (1 + 2)
      // + (1 + 4) + (1 + 1) = 15 bytes.
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (TotalHurt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalHurt);
      }
      if (Dps != 0F) {
        size += 1 + 4;
      }
      if (EnhanceID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnhanceID);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FactionMemberHurtInfo other) {
      if (other == null) {
        return;
      }
      // Non-default source values overwrite and default ones are ignored, so a source with Dps 0F
      // keeps the target's Dps.
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.TotalHurt != 0L) {
        TotalHurt = other.TotalHurt;
      }
      if (other.Dps != 0F) {
        Dps = other.Dps;
      }
      if (other.EnhanceID != 0) {
        EnhanceID = other.EnhanceID;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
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
            NickName = input.ReadString();
            break;
          }
          case 16: {
            TotalHurt = input.ReadInt64();
            break;
          }
          case 29: {
            // ReadFloat consumes exactly 4 bytes, matching the fixed width chosen in WriteTo.
            Dps = input.ReadFloat();
            break;
          }
          case 32: {
            EnhanceID = input.ReadInt32();
            break;
          }
          case 40: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 48: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_FactionEnterBossBattle : pb::IMessage<Res_CS_FactionEnterBossBattle> {
    /// <summary>
    /// Carries a single bool, ReCall, as field 1. false counts as absent, so a message with ReCall
    /// false is zero bytes long.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_FactionEnterBossBattle> _parser = new pb::MessageParser<Res_CS_FactionEnterBossBattle>(() => new Res_CS_FactionEnterBossBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_FactionEnterBossBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_FactionEnterBossBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_FactionEnterBossBattle(Res_CS_FactionEnterBossBattle other) : this() {
      reCall_ = other.reCall_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_FactionEnterBossBattle Clone() {
      return new Res_CS_FactionEnterBossBattle(this);
    }

    /// <summary>Field number for the "reCall" field.</summary>
    public const int ReCallFieldNumber = 1;
    private bool reCall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ReCall {
      get { return reCall_; }
      set {
        reCall_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_FactionEnterBossBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_FactionEnterBossBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ReCall != other.ReCall) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a true value affects the hash, so every instance with ReCall false hashes to 1.
      if (ReCall != false) hash ^= ReCall.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ReCall != false) {
        output.WriteRawTag(8);
        // WriteBool writes a one-byte varint, 1 for true.
        output.WriteBool(ReCall);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ReCall != false) {
        // Always 2 bytes when ReCall is true, one for the tag and one for the value, and 0
        // otherwise.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_FactionEnterBossBattle other) {
      if (other == null) {
        return;
      }
      if (other.ReCall != false) {
        // Merging can switch ReCall to true but never back to false.
        ReCall = other.ReCall;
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
            // ReadBool decodes a varint and yields true for any non-zero value.
            ReCall = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_FactionEnterBossBattle : pb::IMessage<Res_SC_FactionEnterBossBattle> {
    /// <summary>
    /// Carries only ErrorCode, numbered 2, so its tag is 16. Input containing a field-1 value falls
    /// to the default branch and is skipped.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_FactionEnterBossBattle> _parser = new pb::MessageParser<Res_SC_FactionEnterBossBattle>(() => new Res_SC_FactionEnterBossBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionEnterBossBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionEnterBossBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionEnterBossBattle(Res_SC_FactionEnterBossBattle other) : this() {
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionEnterBossBattle Clone() {
      return new Res_SC_FactionEnterBossBattle(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
    /// <summary>
    /// The default 0 means no code is written, and the message then serializes to zero bytes.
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
      return Equals(other as Res_SC_FactionEnterBossBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionEnterBossBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != 0) {
        // Tag 16 is (2 << 3) | 0. A negative code costs 10 varint bytes.
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != 0) {
        // For example, ErrorCode 5 adds 1 + 1 = 2 bytes, and ErrorCode 0 adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionEnterBossBattle other) {
      if (other == null) {
        return;
      }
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
          case 16: {
            // The last field-2 value read wins.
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
