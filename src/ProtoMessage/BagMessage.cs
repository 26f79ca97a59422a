/*
 * Defines four Google.Protobuf message types for item use and bag loading: a use-item request
 * carrying four scalars, its response carrying scalars plus lists of GoodsItem and CardInfo, an
 * empty load request, and a response holding a GoodsItem list. Each type encodes itself through
 * WriteTo, with CalculateSize returning the same byte count in advance. Each decodes through its
 * static Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
 * Scalars equal to zero are never written, and lists are appended to rather than replaced when
 * merging. The Descriptor of every type points into BagMessageReflection by position, which links
 * each class to its schema for reflection and JSON formatting.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_UseItemMessage : pb::IMessage<Req_CS_UseItemMessage> {
    /// <summary>
    /// The parser is static and shared by all callers; its factory creates a fresh empty message
    /// for every parse, so each ParseFrom call returns a new instance filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_UseItemMessage> _parser = new pb::MessageParser<Req_CS_UseItemMessage>(() => new Req_CS_UseItemMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_UseItemMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in BagMessageReflection's descriptor;
      // the four classes here use indexes 0 to 3, so they must follow the schema's message order
      // or reflection and JSON output will describe the wrong type.
      get { return global::ProtoMessage.BagMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseItemMessage() {
    }

    /// <summary>
    /// Every field is a value type, so plain assignment gives a fully independent copy; Clone
    /// depends on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseItemMessage(Req_CS_UseItemMessage other) : this() {
      itemTemplateID_ = other.itemTemplateID_;
      num_ = other.num_;
      useType_ = other.useType_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_UseItemMessage Clone() {
      return new Req_CS_UseItemMessage(this);
    }

    /// <summary>Field number for the "itemTemplateID" field.</summary>
    public const int ItemTemplateIDFieldNumber = 1;
    /// <summary>
    /// Holds field 1; zero is the proto3 default, so a zero here is indistinguishable from the
    /// field being absent on the wire.
    /// </summary>
    private int itemTemplateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemTemplateID {
      get { return itemTemplateID_; }
      set {
        itemTemplateID_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "useType" field.</summary>
    public const int UseTypeFieldNumber = 3;
    private int useType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UseType {
      get { return useType_; }
      set {
        useType_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 4;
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
      // The as-cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as Req_CS_UseItemMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_UseItemMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field; the first mismatch returns false, so two instances are equal exactly
      // when all four values match.
      if (ItemTemplateID != other.ItemTemplateID) return false;
      if (Num != other.Num) return false;
      if (UseType != other.UseType) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only nonzero fields, so a default message hashes to 1 and equal
      // messages always hash alike; values swapped between fields collide, e.g. ItemTemplateID 3
      // with Num 5 and ItemTemplateID 5 with Num 3 both give 1^3^5 = 7.
      int hash = 1;
      if (ItemTemplateID != 0) hash ^= ItemTemplateID.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (UseType != 0) hash ^= UseType.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging, using the descriptor to find
      // field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits ORed with wire type 0 (varint),
      // giving 8, 16, 24 and 32 for fields 1 to 4; skipping zero fields means a default message
      // writes no bytes at all.
      if (ItemTemplateID != 0) {
        output.WriteRawTag(8);
        // A negative Int32 is sign-extended and written as a 10-byte varint, so negative values
        // cost far more space than small positive ones.
        output.WriteInt32(ItemTemplateID);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (UseType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UseType);
      }
      if (Id != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte: each present field costs one tag byte plus its
      // varint length. For example, ItemTemplateID 300, Num 1 and the other two zero give (1+2) +
      // (1+1) = 5; Num -1 alone gives 1+10 = 11.
      int size = 0;
      if (ItemTemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemTemplateID);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (UseType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseType);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_UseItemMessage other) {
      // A null source is ignored. Only nonzero values overwrite the current ones, so merging can
      // never reset a field back to 0.
      if (other == null) {
        return;
      }
      if (other.ItemTemplateID != 0) {
        ItemTemplateID = other.ItemTemplateID;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.UseType != 0) {
        UseType = other.UseType;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each case label must equal
      // the tag WriteTo emits for that field. A field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped and dropped, so input carrying extra fields
            // still parses into the known ones.
            input.SkipLastField();
            break;
          case 8: {
            ItemTemplateID = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            UseType = input.ReadInt32();
            break;
          }
          case 32: {
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_UseItemMessage : pb::IMessage<Res_SC_UseItemMessage> {
    private static readonly pb::MessageParser<Res_SC_UseItemMessage> _parser = new pb::MessageParser<Res_SC_UseItemMessage>(() => new Res_SC_UseItemMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_UseItemMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this type's position in BagMessageReflection's descriptor.
      get { return global::ProtoMessage.BagMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UseItemMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UseItemMessage(Res_SC_UseItemMessage other) : this() {
      itemTemplateID_ = other.itemTemplateID_;
      // The lists are cloned, not shared, so adding or removing entries on a copy leaves the
      // source's lists unchanged.
      items_ = other.items_.Clone();
      useType_ = other.useType_;
      errorCode_ = other.errorCode_;
      cardInfos_ = other.cardInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UseItemMessage Clone() {
      return new Res_SC_UseItemMessage(this);
    }

    /// <summary>Field number for the "itemTemplateID" field.</summary>
    public const int ItemTemplateIDFieldNumber = 1;
    private int itemTemplateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemTemplateID {
      get { return itemTemplateID_; }
      set {
        itemTemplateID_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited); every GoodsItem is written as its own
    /// tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers change its contents
    /// rather than replacing it; copy, merge and parse all rely on this single instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "useType" field.</summary>
    public const int UseTypeFieldNumber = 3;
    private int useType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UseType {
      get { return useType_; }
      set {
        useType_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 4;
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "cardInfos" field.</summary>
    public const int CardInfosFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2, one length-prefixed CardInfo per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.CardInfo> _repeated_cardInfos_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.CardInfo> cardInfos_ = new pbc::RepeatedField<global::ProtoMessage.CardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.CardInfo> CardInfos {
      get { return cardInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_UseItemMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_UseItemMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemTemplateID != other.ItemTemplateID) return false;
      // RepeatedField equality compares counts and then elements in order, so the same items in a
      // different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      if (UseType != other.UseType) return false;
      if (ErrorCode != other.ErrorCode) return false;
      if(!cardInfos_.Equals(other.cardInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemTemplateID != 0) hash ^= ItemTemplateID.GetHashCode();
      // List hashes are XORed in unconditionally, since an empty list still has its own hash,
      // unlike the zero-skipped scalars.
      hash ^= items_.GetHashCode();
      if (UseType != 0) hash ^= UseType.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      hash ^= cardInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemTemplateID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemTemplateID);
      }
      // Writes one tagged entry per element and nothing for an empty list; fields go out in
      // field-number order 1 to 5.
      items_.WriteTo(output, _repeated_items_codec);
      if (UseType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UseType);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ErrorCode);
      }
      cardInfos_.WriteTo(output, _repeated_cardInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemTemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemTemplateID);
      }
      // The list size includes the tag and length prefix of every element, matching what
      // items_.WriteTo produces.
      size += items_.CalculateSize(_repeated_items_codec);
      if (UseType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseType);
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      size += cardInfos_.CalculateSize(_repeated_cardInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_UseItemMessage other) {
      if (other == null) {
        return;
      }
      if (other.ItemTemplateID != 0) {
        ItemTemplateID = other.ItemTemplateID;
      }
      // Lists are appended, not replaced: merging a source with 2 items into a message holding 3
      // leaves 5, and merging the same source twice duplicates its entries.
      items_.Add(other.items_);
      if (other.UseType != 0) {
        UseType = other.UseType;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
      }
      cardInfos_.Add(other.cardInfos_);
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
            ItemTemplateID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one parsed GoodsItem, so entries spread across the
            // input accumulate in arrival order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 24: {
            UseType = input.ReadInt32();
            break;
          }
          case 32: {
            ErrorCode = input.ReadInt32();
            break;
          }
          case 42: {
            // Same as the items case, appending one CardInfo per occurrence of tag 42.
            cardInfos_.AddEntriesFrom(input, _repeated_cardInfos_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LoadBagDataMessage : pb::IMessage<Req_CS_LoadBagDataMessage> {
    private static readonly pb::MessageParser<Req_CS_LoadBagDataMessage> _parser = new pb::MessageParser<Req_CS_LoadBagDataMessage>(() => new Req_CS_LoadBagDataMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LoadBagDataMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this type's position in BagMessageReflection's descriptor.
      get { return global::ProtoMessage.BagMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoadBagDataMessage() {
    }

    /// <summary>
    /// With no fields, the copy constructor has nothing to copy and Clone returns a new empty
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoadBagDataMessage(Req_CS_LoadBagDataMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoadBagDataMessage Clone() {
      return new Req_CS_LoadBagDataMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LoadBagDataMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LoadBagDataMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash keeps GetHashCode consistent with Equals, where all instances are equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded form is an empty byte sequence and CalculateSize returns 0 to
    /// match.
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
    public void MergeFrom(Req_CS_LoadBagDataMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is unknown to this type and skipped, so input with any content still parses to
      // an empty message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_LoadBageDataMessage : pb::IMessage<Res_SC_LoadBageDataMessage> {
    private static readonly pb::MessageParser<Res_SC_LoadBageDataMessage> _parser = new pb::MessageParser<Res_SC_LoadBageDataMessage>(() => new Res_SC_LoadBageDataMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_LoadBageDataMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this type's position in BagMessageReflection's descriptor.
      get { return global::ProtoMessage.BagMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoadBageDataMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoadBageDataMessage(Res_SC_LoadBageDataMessage other) : this() {
      // The list is cloned so the copy and the source do not share entries.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoadBageDataMessage Clone() {
      return new Res_SC_LoadBageDataMessage(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each GoodsItem is written as a separate length-prefixed
    /// entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_LoadBageDataMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_LoadBageDataMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal items in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the list contributes, so all instances with empty lists share one hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty bag encodes to zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_LoadBageDataMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source's items, so repeated merges accumulate duplicates instead of replacing
      // the bag contents.
      items_.Add(other.items_);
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
            // Each occurrence of tag 10 appends one GoodsItem; other tags are skipped by the
            // default case.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
