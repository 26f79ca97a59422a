/*
 * Defines protobuf message classes for goods items, string key/value pairs, charge items, role
 * info, ranking entries and a rank-list request/response pair, plus a formation-type enum, all
 * bound to one file descriptor that CommonTypesReflection builds from embedded descriptor bytes.
 * Each message class hands out a shared MessageParser and points its Descriptor at its own
 * position in that file descriptor. Each class also follows the same cycle: WriteTo and
 * CalculateSize emit scalar and message fields only when they are set, and the stream MergeFrom
 * dispatches on wire tags and skips unknown ones. RankItem embeds RoleInfo, and
 * Res_SC_GetRankListMessage holds a list of RankItem plus one more RankItem, so copying, equality,
 * hashing and merging recurse into those nested messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from CommonTypes.proto</summary>
  public static partial class CommonTypesReflection {

    #region Descriptor
    /// <summary>File descriptor for CommonTypes.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter's first use, so callers always see the
      // descriptor already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor. Every message class's Descriptor property reads its
    /// own entry from this object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, the first time the class is touched. Message Descriptor properties rely on it
    /// having finished.
    /// </summary>
    static CommonTypesReflection() {
      // The string pieces are joined and then Base64-decoded as one block, so the split points
      // carry no meaning. Changing any piece changes the descriptor that every message below
      // depends on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDb21tb25UeXBlcy5wcm90bxIMUHJvdG9NZXNzYWdlInMKCUdvb2RzSXRl",
            "bRIOCgJpZBgBIAEoA1ICaWQSHgoKdGVtcGxhdGVJRBgCIAEoBVIKdGVtcGxh",
            "dGVJRBIWCgZhbW91bnQYAyABKANSBmFtb3VudBIeCgpwcm9wZXJ0aWVzGAQg",
            "AygFUgpwcm9wZXJ0aWVzIjoKEFN0cmluZ0RpY3Rpb25hcnkSEAoDa2V5GAEg",
            "ASgJUgNrZXkSFAoFdmFsdWUYAiABKAlSBXZhbHVlIjgKCkNoYXJnZUl0ZW0S",
            "EAoDcGlkGAEgASgFUgNwaWQSGAoHaXNGaXJzdBgCIAEoCFIHaXNGaXJzdCJu",
            "CghSb2xlSW5mbxIWCgZyb2xlSUQYASABKANSBnJvbGVJRBIaCghuaWNrbmFt",
            "ZRgCIAEoCVIIbmlja25hbWUSFAoFbGV2ZWwYAyABKAVSBWxldmVsEhgKB2hl",
            "YWRpY28YBCABKAVSB2hlYWRpY28ibgoIUmFua0l0ZW0SGAoHcmFua2luZxgB",
            "IAEoBVIHcmFua2luZxIUCgVzY29yZRgCIAEoA1IFc2NvcmUSMgoIYmFzZUlu",
            "Zm8YAyABKAsyFi5Qcm90b01lc3NhZ2UuUm9sZUluZm9SCGJhc2VJbmZvIncK",
            "GVJlcV9DU19HZXRSYW5rTGlzdE1lc3NhZ2USGgoIcmFua1R5cGUYASABKAVS",
            "CHJhbmtUeXBlEhQKBXN0YXJ0GAIgASgFUgVzdGFydBIQCgNlbmQYAyABKAVS",
            "A2VuZBIWCgZyb2xlSUQYBCABKANSBnJvbGVJRCKnAQoZUmVzX1NDX0dldFJh",
            "bmtMaXN0TWVzc2FnZRIaCghyYW5rVHlwZRgBIAEoBVIIcmFua1R5cGUSMgoI",
            "cmFua0xpc3QYAiADKAsyFi5Qcm90b01lc3NhZ2UuUmFua0l0ZW1SCHJhbmtM",
            "aXN0EjoKDHNlbGZSYW5raW5mbxgDIAEoCzIWLlByb3RvTWVzc2FnZS5SYW5r",
            "SXRlbVIMc2VsZlJhbmtpbmZvKnkKDUV2ZW50VHlwZUVudW0SEgoOU01BTExf",
            "U1VQUExJRVMQABIQCgxCSUdfU1VQUExJRVMQARIPCgtCRUdJTl9QT0lOVBAC",
            "Eg0KCUVORF9QT0lOVBADEgcKA0JPWBAEEgwKCFJFU09VUkNFEAUSCwoHTU9O",
            "U1RFUhAGKlwKEUZvcm1hdGlvblR5cGVFbnVtEh8KG0ZPUk1BVElPTl9UWVBF",
            "X0VOVU1fRFVOR0VPThAAEiYKIkZPUk1BVElPTl9UWVBFX0VOVU1fQ0xJTUJJ",
            "TkdfVE9XRVIQAmIGcHJvdG8z"));
      // The empty FileDescriptor array means this descriptor imports no other files. The message
      // entries follow the MessageTypes indexes that the classes below read, from GoodsItem at 0
      // to Res_SC_GetRankListMessage at 6. Each name array lists the CLR properties matched to
      // that message's fields, in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.EventTypeEnum), typeof(global::ProtoMessage.FormationTypeEnum), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.GoodsItem), global::ProtoMessage.GoodsItem.Parser, new[]{ "Id", "TemplateID", "Amount", "Properties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.StringDictionary), global::ProtoMessage.StringDictionary.Parser, new[]{ "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChargeItem), global::ProtoMessage.ChargeItem.Parser, new[]{ "Pid", "IsFirst" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.RoleInfo), global::ProtoMessage.RoleInfo.Parser, new[]{ "RoleID", "Nickname", "Level", "Headico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.RankItem), global::ProtoMessage.RankItem.Parser, new[]{ "Ranking", "Score", "BaseInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetRankListMessage), global::ProtoMessage.Req_CS_GetRankListMessage.Parser, new[]{ "RankType", "Start", "End", "RoleID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_GetRankListMessage), global::ProtoMessage.Res_SC_GetRankListMessage.Parser, new[]{ "RankType", "RankList", "SelfRankinfo" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// OriginalName keeps the proto-side names for reflection and JSON formatting, while C# code uses
  /// the short member names.
  /// </summary>
  public enum FormationTypeEnum {
    [pbr::OriginalName("FORMATION_TYPE_ENUM_DUNGEON")] Dungeon = 0,
    /// <summary>
    /// The values are not contiguous: 1 has no name. Code that loops over 0..max or uses these
    /// values as array indexes must allow for the gap.
    /// </summary>
    [pbr::OriginalName("FORMATION_TYPE_ENUM_CLIMBING_TOWER")] ClimbingTower = 2,
  }

  #endregion

  #region Messages
  public sealed partial class GoodsItem : pb::IMessage<GoodsItem> {
    /// <summary>
    /// A single static parser is shared by all callers. Its factory makes a new empty GoodsItem for
    /// every parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GoodsItem> _parser = new pb::MessageParser<GoodsItem>(() => new GoodsItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GoodsItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties GoodsItem to the first message type in the file descriptor. Reordering the
      // registration list in CommonTypesReflection would break this link.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member lets code that holds only an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Field initialisers already give zero scalars and an empty Properties list, so nothing more
    /// is needed here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsItem() {
    }

    /// <summary>
    /// Scalars are copied by value. Properties is cloned into a new list, so adding to or removing
    /// from the copy leaves the original unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsItem(GoodsItem other) : this() {
      id_ = other.id_;
      templateID_ = other.templateID_;
      amount_ = other.amount_;
      // properties_ is readonly and has no setter, so the copy must own a separate list. Sharing
      // one would tie both messages' Properties together.
      properties_ = other.properties_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GoodsItem Clone() {
      return new GoodsItem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo skips it, and a missing field reads back as
    /// 0. This means an explicit 0 cannot be told apart from an absent one.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "templateID" field.</summary>
    public const int TemplateIDFieldNumber = 2;
    private int templateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TemplateID {
      get { return templateID_; }
      set {
        templateID_ = value;
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 3;
    private long amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4&lt;&lt;3|2), so Properties are written packed in one
    /// length-delimited block. Example: [1, 2, 300] becomes tag, length 4, then 1+1+2 payload
    /// bytes, 6 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_properties_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// There is no setter. Callers change the contents in place, and MergeFrom appends to this same
    /// instance.
    /// </summary>
    private readonly pbc::RepeatedField<int> properties_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Properties {
      get { return properties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // `as` gives null for any other type, and the typed Equals returns false for null.
      return Equals(other as GoodsItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GoodsItem other) {
      // A null argument is never equal; comparing an instance with itself short-circuits to true.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TemplateID != other.TemplateID) return false;
      if (Amount != other.Amount) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are
      // different.
      if(!properties_.Equals(other.properties_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default scalars, so fields left at zero do not
      // change it. The list hash is always mixed in.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (TemplateID != 0) hash ^= TemplateID.GetHashCode();
      if (Amount != 0L) hash ^= Amount.GetHashCode();
      hash ^= properties_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON view for logs and debugging; it is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is field number<<3 | wire type. 8 is field 1 as a varint. Fields are written in
      // field-number order.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (TemplateID != 0) {
        // 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(TemplateID);
      }
      if (Amount != 0L) {
        // 24 is field 3 as a varint. A zero Amount writes nothing at all.
        output.WriteRawTag(24);
        output.WriteInt64(Amount);
      }
      // The codec adds tag 34 and a length prefix. An empty list writes no bytes.
      properties_.WriteTo(output, _repeated_properties_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (TemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TemplateID);
      }
      if (Amount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Amount);
      }
      size += properties_.CalculateSize(_repeated_properties_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GoodsItem other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a source with Id = 0 leaves this Id as it was.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.TemplateID != 0) {
        TemplateID = other.TemplateID;
      }
      if (other.Amount != 0L) {
        Amount = other.Amount;
      }
      // Appends rather than replaces. Example: this holds [1] and other holds [2,3], which gives
      // [1,2,3].
      properties_.Add(other.properties_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field repeats on the
      // wire, the last scalar read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag has its value consumed according to its wire type and is dropped.
            // This lets data with extra fields still parse.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            TemplateID = input.ReadInt32();
            break;
          }
          case 24: {
            Amount = input.ReadInt64();
            break;
          }
          // Both packed (34) and unpacked (32, field 4 as a varint) encodings are accepted.
          // AddEntriesFrom appends, so several blocks add up.
          case 34:
          case 32: {
            properties_.AddEntriesFrom(input, _repeated_properties_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class StringDictionary : pb::IMessage<StringDictionary> {
    /// <summary>
    /// A shared static parser; each parse starts from a new empty StringDictionary.
    /// </summary>
    private static readonly pb::MessageParser<StringDictionary> _parser = new pb::MessageParser<StringDictionary>(() => new StringDictionary());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StringDictionary> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor's message list.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringDictionary() {
    }

    /// <summary>
    /// Strings are immutable, so copying the references gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringDictionary(StringDictionary other) : this() {
      key_ = other.key_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringDictionary Clone() {
      return new StringDictionary(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Starts as empty and can never become null, because the setter rejects null. This is why the
    /// Length checks below cannot throw.
    /// </summary>
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Assign "" to clear the field
        // instead.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StringDictionary);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StringDictionary other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison.
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are treated as unset and leave the hash unchanged, so a default instance
      // hashes to 1.
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2: a varint length followed by the UTF-8 bytes.
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        // The size counts UTF-8 bytes, not characters, plus the length prefix. Example: Key "ab"
        // costs 1 tag + 1 length + 2 bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StringDictionary other) {
      if (other == null) {
        return;
      }
      // An empty source string does not overwrite, so merging can set a string but never clear it.
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Value.Length != 0) {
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
          // 10 and 18 are fields 1 and 2, both length-delimited strings.
          case 10: {
            Key = input.ReadString();
            break;
          }
          case 18: {
            Value = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ChargeItem : pb::IMessage<ChargeItem> {
    /// <summary>
    /// A shared static parser; each parse starts from a new empty ChargeItem.
    /// </summary>
    private static readonly pb::MessageParser<ChargeItem> _parser = new pb::MessageParser<ChargeItem>(() => new ChargeItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChargeItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file descriptor's message list.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChargeItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChargeItem(ChargeItem other) : this() {
      // Both fields are value types, so a field-by-field copy is a full copy.
      pid_ = other.pid_;
      isFirst_ = other.isFirst_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChargeItem Clone() {
      return new ChargeItem(this);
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

    /// <summary>Field number for the "isFirst" field.</summary>
    public const int IsFirstFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so an absent field reads back as false.
    /// </summary>
    private bool isFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirst {
      get { return isFirst_; }
      set {
        isFirst_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChargeItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChargeItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      // Both fields must match for equality, and there are no nested members to recurse into.
      if (IsFirst != other.IsFirst) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // Only true alters the hash, so a default ChargeItem hashes to 1.
      if (IsFirst != false) hash ^= IsFirst.GetHashCode();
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
      // 16 is field 2 as a varint. A bool is encoded as the single byte 1.
      if (IsFirst != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFirst);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (IsFirst != false) {
        // One tag byte plus one value byte. Only true reaches this branch, so this field always
        // adds exactly 2.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChargeItem other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Merging can set IsFirst to true but never back to false, because false in the source is
      // skipped.
      if (other.IsFirst != false) {
        IsFirst = other.IsFirst;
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
          // 8 and 16 are fields 1 and 2; any other tag falls to the default branch and is skipped.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            IsFirst = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class RoleInfo : pb::IMessage<RoleInfo> {
    /// <summary>
    /// A shared static parser; each parse starts from a new empty RoleInfo.
    /// </summary>
    private static readonly pb::MessageParser<RoleInfo> _parser = new pb::MessageParser<RoleInfo>(() => new RoleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the file descriptor's message list. RankItem's BaseInfo points at this type.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo(RoleInfo other) : this() {
      // Value fields and an immutable string, so this copy does not share mutable state.
      roleID_ = other.roleID_;
      nickname_ = other.nickname_;
      level_ = other.level_;
      headico_ = other.headico_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo Clone() {
      return new RoleInfo(this);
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

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        // Null is rejected with ArgumentNullException, which keeps Nickname.Length safe to read
        // everywhere below.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "headico" field.</summary>
    public const int HeadicoFieldNumber = 4;
    private int headico_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Headico {
      get { return headico_; }
      set {
        headico_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      // Ordinal string comparison, so nicknames that differ only in case are not equal.
      if (Nickname != other.Nickname) return false;
      if (Level != other.Level) return false;
      if (Headico != other.Headico) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are mixed in, so this matches Equals: equal messages get the same
      // hash.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Headico != 0) hash ^= Headico.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 4, and each is skipped at its default.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Nickname.Length != 0) {
        // 18 is field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Headico != 0) {
        // 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(Headico);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Level != 0) {
        // A negative int32 is sign-extended to a 10-byte varint. Example: Level 150 takes 2 bytes
        // plus the tag, 3 in total, while Level -1 takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Headico != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Headico);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfo other) {
      // Null is ignored. Each field below overwrites only when the source holds a non-default
      // value.
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // An empty source Nickname keeps the current one, so merging cannot clear a name.
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Headico != 0) {
        Headico = other.Headico;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Inside a nested read this happens at the end of the
      // length-limited region, so a RoleInfo embedded in RankItem stops at its own boundary.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          // 18 is field 2 (Nickname), 24 is field 3 and 32 is field 4, all matching the tags
          // WriteTo emits.
          case 18: {
            Nickname = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            Headico = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class RankItem : pb::IMessage<RankItem> {
    /// <summary>
    /// A shared static parser; each parse starts from a new RankItem with no BaseInfo.
    /// </summary>
    private static readonly pb::MessageParser<RankItem> _parser = new pb::MessageParser<RankItem>(() => new RankItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the file descriptor's message list.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem(RankItem other) : this() {
      ranking_ = other.ranking_;
      score_ = other.score_;
      // BaseInfo is deep-cloned when present, and null stays null, so an absent RoleInfo stays
      // absent in the copy.
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem Clone() {
      return new RankItem(this);
    }

    /// <summary>Field number for the "ranking" field.</summary>
    public const int RankingFieldNumber = 1;
    private int ranking_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ranking {
      get { return ranking_; }
      set {
        ranking_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    private long score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "baseInfo" field.</summary>
    public const int BaseInfoFieldNumber = 3;
    /// <summary>
    /// Null means absent. Unlike the scalars, a message field keeps presence, so an empty RoleInfo
    /// differs from none.
    /// </summary>
    private global::ProtoMessage.RoleInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.RoleInfo BaseInfo {
      get { return baseInfo_; }
      // Null is allowed and clears the field. The reference is stored as given, so later changes
      // to the assigned RoleInfo show through here.
      set {
        baseInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ranking != other.Ranking) return false;
      if (Score != other.Score) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls
      // RoleInfo.Equals field by field.
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Ranking != 0) hash ^= Ranking.GetHashCode();
      if (Score != 0L) hash ^= Score.GetHashCode();
      // BaseInfo is mixed in only when present, recursing into RoleInfo's own hash.
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ranking != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Ranking);
      }
      if (Score != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Score);
      }
      if (baseInfo_ != null) {
        // 26 is field 3, length-delimited. WriteMessage writes the nested size and then its
        // fields, so an empty but non-null RoleInfo still goes out as tag 26 plus length 0.
        output.WriteRawTag(26);
        output.WriteMessage(BaseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ranking != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ranking);
      }
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (baseInfo_ != null) {
        // Counts the length prefix plus the nested size. Example: an empty RoleInfo adds 1 tag + 1
        // length byte = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankItem other) {
      if (other == null) {
        return;
      }
      if (other.Ranking != 0) {
        Ranking = other.Ranking;
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
      // A present source BaseInfo is merged field by field into this one, creating an empty
      // RoleInfo first if needed. Existing nested values survive wherever the source holds
      // defaults.
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          BaseInfo = new global::ProtoMessage.RoleInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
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
            Ranking = input.ReadInt32();
            break;
          }
          case 16: {
            Score = input.ReadInt64();
            break;
          }
          case 26: {
            // If field 3 appears more than once on the wire, later occurrences merge into the same
            // RoleInfo rather than replacing it.
            if (baseInfo_ == null) {
              BaseInfo = new global::ProtoMessage.RoleInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(BaseInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_GetRankListMessage : pb::IMessage<Req_CS_GetRankListMessage> {
    /// <summary>
    /// A shared static parser; each parse starts from a new empty request.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_GetRankListMessage> _parser = new pb::MessageParser<Req_CS_GetRankListMessage>(() => new Req_CS_GetRankListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_GetRankListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the file descriptor's message list.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRankListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRankListMessage(Req_CS_GetRankListMessage other) : this() {
      // All four fields are value types, so this copy is complete.
      rankType_ = other.rankType_;
      start_ = other.start_;
      end_ = other.end_;
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRankListMessage Clone() {
      return new Req_CS_GetRankListMessage(this);
    }

    /// <summary>Field number for the "rankType" field.</summary>
    public const int RankTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is omitted on the wire. No range or order check ties Start to End in
    /// this class.
    /// </summary>
    private int rankType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    /// <summary>Field number for the "start" field.</summary>
    public const int StartFieldNumber = 2;
    private int start_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Start {
      get { return start_; }
      set {
        start_ = value;
      }
    }

    /// <summary>Field number for the "end" field.</summary>
    public const int EndFieldNumber = 3;
    private int end_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int End {
      get { return end_; }
      set {
        end_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 4;
    /// <summary>
    /// A 64-bit field, unlike the three 32-bit ones before it. WriteTo and MergeFrom use the Int64
    /// calls for it.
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
      return Equals(other as Req_CS_GetRankListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetRankListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match, compared in field-number order.
      if (RankType != other.RankType) return false;
      if (Start != other.Start) return false;
      if (End != other.End) return false;
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so a default request hashes to 1.
      if (RankType != 0) hash ^= RankType.GetHashCode();
      if (Start != 0) hash ^= Start.GetHashCode();
      if (End != 0) hash ^= End.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags 8, 16, 24 and 32 are fields 1 to 4, each as a varint.
      if (RankType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankType);
      }
      if (Start != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Start);
      }
      if (End != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(End);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankType);
      }
      if (Start != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Start);
      }
      if (End != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(End);
      }
      if (RoleID != 0L) {
        // Example: RoleID 1 takes 1 tag + 1 value byte = 2. Larger IDs grow 1 byte per 7 bits of
        // value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetRankListMessage other) {
      // Null is ignored. Zero-valued source fields leave the current values in place, so merging
      // cannot reset a field to 0.
      if (other == null) {
        return;
      }
      if (other.RankType != 0) {
        RankType = other.RankType;
      }
      if (other.Start != 0) {
        Start = other.Start;
      }
      if (other.End != 0) {
        End = other.End;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped, and a repeated scalar tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankType = input.ReadInt32();
            break;
          }
          case 16: {
            Start = input.ReadInt32();
            break;
          }
          case 24: {
            End = input.ReadInt32();
            break;
          }
          case 32: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_GetRankListMessage : pb::IMessage<Res_SC_GetRankListMessage> {
    /// <summary>
    /// A shared static parser; each parse starts with an empty RankList and no SelfRankinfo.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_GetRankListMessage> _parser = new pb::MessageParser<Res_SC_GetRankListMessage>(() => new Res_SC_GetRankListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_GetRankListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6, the last entry in the file descriptor's message list.
      get { return global::ProtoMessage.CommonTypesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRankListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRankListMessage(Res_SC_GetRankListMessage other) : this() {
      rankType_ = other.rankType_;
      // The list is cloned rather than shared, so adding or removing entries in the copy leaves
      // the original list unchanged.
      rankList_ = other.rankList_.Clone();
      // SelfRankinfo is deep-cloned when present, and null stays null.
      selfRankinfo_ = other.selfRankinfo_ != null ? other.selfRankinfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRankListMessage Clone() {
      return new Res_SC_GetRankListMessage(this);
    }

    /// <summary>Field number for the "rankType" field.</summary>
    public const int RankTypeFieldNumber = 1;
    private int rankType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Each RankItem is written as its own tag, length and
    /// body, so two items give two tag-18 entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.RankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.RankItem.Parser);
    /// <summary>
    /// Readonly with no setter. Callers fill it in place, and merging appends to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.RankItem> rankList_ = new pbc::RepeatedField<global::ProtoMessage.RankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.RankItem> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "selfRankinfo" field.</summary>
    public const int SelfRankinfoFieldNumber = 3;
    /// <summary>
    /// Null means absent, separate from a RankItem whose fields are all default.
    /// </summary>
    private global::ProtoMessage.RankItem selfRankinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.RankItem SelfRankinfo {
      get { return selfRankinfo_; }
      set {
        selfRankinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_GetRankListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_GetRankListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankType != other.RankType) return false;
      // List equality is order-sensitive, so the same items in another order are unequal.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (!object.Equals(SelfRankinfo, other.SelfRankinfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankType != 0) hash ^= RankType.GetHashCode();
      // The list hash is always mixed in. SelfRankinfo is included only when present.
      hash ^= rankList_.GetHashCode();
      if (selfRankinfo_ != null) hash ^= SelfRankinfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankType);
      }
      // The list is written between fields 1 and 3 to keep field-number order. An empty list
      // writes nothing.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (selfRankinfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SelfRankinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankType);
      }
      // The codec's size includes a tag and length prefix for each RankItem.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (selfRankinfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankinfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_GetRankListMessage other) {
      if (other == null) {
        return;
      }
      if (other.RankType != 0) {
        RankType = other.RankType;
      }
      // The lists are concatenated, not replaced. Example: merging a 10-item response into a
      // 10-item one gives 20 items.
      rankList_.Add(other.rankList_);
      if (other.selfRankinfo_ != null) {
        // This builds an empty RankItem if needed and then merges into it, which in turn merges
        // its BaseInfo.
        if (selfRankinfo_ == null) {
          SelfRankinfo = new global::ProtoMessage.RankItem();
        }
        SelfRankinfo.MergeFrom(other.SelfRankinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of the input. The cases match the tags WriteTo emits: 8, 18 and 26.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankType = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 entry parses one RankItem and appends it, keeping the order of the wire.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into the existing SelfRankinfo instead of
            // replacing it.
            if (selfRankinfo_ == null) {
              SelfRankinfo = new global::ProtoMessage.RankItem();
            }
            input.ReadMessage(SelfRankinfo);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
