/*
 * Defines five protobuf message types: two request/reply pairs and one single request. Each
 * implements Google.Protobuf's IMessage so the library can serialize, parse, compare and clone it.
 * Data leaves an instance through CalculateSize and WriteTo, which must agree byte for byte, and
 * enters through a static Parser or MergeFrom(CodedInputStream), which reads tags until the input
 * ends. WriteTo, CalculateSize, GetHashCode and MergeFrom(other) all skip scalar fields at their
 * proto3 default (0 or empty string) and a null sub-message. Each class reads its schema from a
 * fixed slot of ShopMessageReflection.Descriptor, so the type order there must stay in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  /// <summary>
  /// Holds three int32 fields numbered 1 to 3, all varint-encoded on the wire, so each present
  /// field costs one tag byte plus 1 to 10 value bytes.
  /// </summary>
  public sealed class Req_CS_CallHeroMessage : pb::IMessage<Req_CS_CallHeroMessage> {
    /// <summary>
    /// Shared parser whose factory lambda builds an empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_CallHeroMessage> _parser = new pb::MessageParser<Req_CS_CallHeroMessage>(() => new Req_CS_CallHeroMessage());
    public static pb::MessageParser<Req_CS_CallHeroMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Slot 5 of the reflection descriptor's message list; if the type order behind
    /// ShopMessageReflection changes, this index must follow or reflection users such as
    /// JsonFormatter will describe the wrong type.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Req_CS_CallHeroMessage() {
    }

    /// <summary>
    /// A plain value copy is a full copy here because every field is an int.
    /// </summary>
    public Req_CS_CallHeroMessage(Req_CS_CallHeroMessage other) : this() {
      callType_ = other.callType_;
      callTimes_ = other.callTimes_;
      itemID_ = other.itemID_;
    }

    public Req_CS_CallHeroMessage Clone() {
      return new Req_CS_CallHeroMessage(this);
    }

    /// <summary>Field number for the "CallType" field.</summary>
    public const int CallTypeFieldNumber = 1;
    private int callType_;
    public int CallType {
      get { return callType_; }
      set {
        callType_ = value;
      }
    }

    /// <summary>Field number for the "CallTimes" field.</summary>
    public const int CallTimesFieldNumber = 2;
    private int callTimes_;
    public int CallTimes {
      get { return callTimes_; }
      set {
        callTimes_ = value;
      }
    }

    /// <summary>Field number for the "ItemID" field.</summary>
    public const int ItemIDFieldNumber = 3;
    private int itemID_;
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Req_CS_CallHeroMessage);
    }

    /// <summary>
    /// Compares field by field; null is never equal, and the same reference short-circuits to true.
    /// </summary>
    public bool Equals(Req_CS_CallHeroMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CallType != other.CallType) return false;
      if (CallTimes != other.CallTimes) return false;
      if (ItemID != other.ItemID) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field, so an all-default message hashes to 1. Swapped
    /// values (CallType 3, CallTimes 5 versus 5 and 3) give the same hash, which is allowed because
    /// Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CallType != 0) hash ^= CallType.GetHashCode();
      if (CallTimes != 0) hash ^= CallTimes.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order and skips zero fields; a reader leaves an absent field at 0, so
    /// zero round-trips without being sent.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CallType != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with wire type varint. Tags 16 and 24 apply the
        // same rule to fields 2 and 3.
        output.WriteRawTag(8);
        output.WriteInt32(CallType);
      }
      if (CallTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CallTimes);
      }
      if (ItemID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemID);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly: each written field adds one tag byte plus its varint length.
    /// Example: CallType 5, CallTimes 300, ItemID 0 gives (1+1)+(1+2)+0 = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CallType != 0) {
        // ComputeInt32Size returns 10 for a negative value, because negative int32 varints are
        // sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallType);
      }
      if (CallTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallTimes);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero fields from other, so a zero there cannot clear a value here. A null
    /// other is ignored.
    /// </summary>
    public void MergeFrom(Req_CS_CallHeroMessage other) {
      if (other == null) {
        return;
      }
      if (other.CallType != 0) {
        CallType = other.CallType;
      }
      if (other.CallTimes != 0) {
        CallTimes = other.CallTimes;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. A tag seen twice overwrites the earlier
    /// value, so the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped rather than rejected, including a known field number sent
          // with another wire type, so extra fields from a sender do not break parsing.
          default:
            input.SkipLastField();
            break;
          case 8: {
            CallType = input.ReadInt32();
            break;
          }
          case 16: {
            CallTimes = input.ReadInt32();
            break;
          }
          case 24: {
            ItemID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply type with int32 fields 1 and 5, int64 fields 2 and 3, and a repeated list of CardInfo
  /// sub-messages as field 4.
  /// </summary>
  public sealed class Res_SC_CallHeroMessage : pb::IMessage<Res_SC_CallHeroMessage> {
    private static readonly pb::MessageParser<Res_SC_CallHeroMessage> _parser = new pb::MessageParser<Res_SC_CallHeroMessage>(() => new Res_SC_CallHeroMessage());
    public static pb::MessageParser<Res_SC_CallHeroMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Res_SC_CallHeroMessage() {
    }

    /// <summary>
    /// Scalars copy by value, while the CardInfo list is cloned, so adding or removing entries on
    /// the copy leaves other's list unchanged.
    /// </summary>
    public Res_SC_CallHeroMessage(Res_SC_CallHeroMessage other) : this() {
      callType_ = other.callType_;
      nextJuniorCallFreeTime_ = other.nextJuniorCallFreeTime_;
      nextSeniorCallFreeTime_ = other.nextSeniorCallFreeTime_;
      cardInfo_ = other.cardInfo_.Clone();
      callTimes_ = other.callTimes_;
    }

    public Res_SC_CallHeroMessage Clone() {
      return new Res_SC_CallHeroMessage(this);
    }

    /// <summary>Field number for the "CallType" field.</summary>
    public const int CallTypeFieldNumber = 1;
    private int callType_;
    public int CallType {
      get { return callType_; }
      set {
        callType_ = value;
      }
    }

    /// <summary>Field number for the "NextJuniorCallFreeTime" field.</summary>
    public const int NextJuniorCallFreeTimeFieldNumber = 2;
    private long nextJuniorCallFreeTime_;
    public long NextJuniorCallFreeTime {
      get { return nextJuniorCallFreeTime_; }
      set {
        nextJuniorCallFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "NextSeniorCallFreeTime" field.</summary>
    public const int NextSeniorCallFreeTimeFieldNumber = 3;
    private long nextSeniorCallFreeTime_;
    public long NextSeniorCallFreeTime {
      get { return nextSeniorCallFreeTime_; }
      set {
        nextSeniorCallFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "CardInfo" field.</summary>
    public const int CardInfoFieldNumber = 4;
    /// <summary>
    /// Codec for field 4 elements. Tag 34 is (4 &lt;&lt; 3) | 2, a length-delimited record, and
    /// each CardInfo is read back through CardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.CardInfo> _repeated_cardInfo_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.CardInfo.Parser);
    /// <summary>
    /// Readonly and never null; the property has only a getter, so callers change the list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.CardInfo> cardInfo_ = new pbc::RepeatedField<global::ProtoMessage.CardInfo>();
    public pbc::RepeatedField<global::ProtoMessage.CardInfo> CardInfo {
      get { return cardInfo_; }
    }

    /// <summary>Field number for the "CallTimes" field.</summary>
    public const int CallTimesFieldNumber = 5;
    private int callTimes_;
    public int CallTimes {
      get { return callTimes_; }
      set {
        callTimes_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Res_SC_CallHeroMessage);
    }

    public bool Equals(Res_SC_CallHeroMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CallType != other.CallType) return false;
      if (NextJuniorCallFreeTime != other.NextJuniorCallFreeTime) return false;
      if (NextSeniorCallFreeTime != other.NextSeniorCallFreeTime) return false;
      // RepeatedField equality compares count and elements in order, so the same cards in a
      // different order make the messages unequal.
      if(!cardInfo_.Equals(other.cardInfo_)) return false;
      if (CallTimes != other.CallTimes) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CallType != 0) hash ^= CallType.GetHashCode();
      if (NextJuniorCallFreeTime != 0L) hash ^= NextJuniorCallFreeTime.GetHashCode();
      if (NextSeniorCallFreeTime != 0L) hash ^= NextSeniorCallFreeTime.GetHashCode();
      // The list's hash is mixed in unconditionally, unlike the scalars, which are skipped at
      // zero.
      hash ^= cardInfo_.GetHashCode();
      if (CallTimes != 0) hash ^= CallTimes.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CallType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CallType);
      }
      if (NextJuniorCallFreeTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NextJuniorCallFreeTime);
      }
      if (NextSeniorCallFreeTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(NextSeniorCallFreeTime);
      }
      // Emits one tag-34 record per CardInfo, and an empty list writes nothing. It sits between
      // fields 3 and 5 to keep field-number order.
      cardInfo_.WriteTo(output, _repeated_cardInfo_codec);
      if (CallTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CallTimes);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CallType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallType);
      }
      if (NextJuniorCallFreeTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextJuniorCallFreeTime);
      }
      if (NextSeniorCallFreeTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextSeniorCallFreeTime);
      }
      // Adds the tag byte, length prefix and body of every element, matching what WriteTo emits
      // for the list.
      size += cardInfo_.CalculateSize(_repeated_cardInfo_codec);
      if (CallTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallTimes);
      }
      return size;
    }

    /// <summary>
    /// Scalars follow the non-zero rule, but other's CardInfo entries are appended after the
    /// existing ones. Example: 2 cards here merged with 3 in other leaves 5.
    /// </summary>
    public void MergeFrom(Res_SC_CallHeroMessage other) {
      if (other == null) {
        return;
      }
      if (other.CallType != 0) {
        CallType = other.CallType;
      }
      if (other.NextJuniorCallFreeTime != 0L) {
        NextJuniorCallFreeTime = other.NextJuniorCallFreeTime;
      }
      if (other.NextSeniorCallFreeTime != 0L) {
        NextSeniorCallFreeTime = other.NextSeniorCallFreeTime;
      }
      cardInfo_.Add(other.cardInfo_);
      if (other.CallTimes != 0) {
        CallTimes = other.CallTimes;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CallType = input.ReadInt32();
            break;
          }
          case 16: {
            NextJuniorCallFreeTime = input.ReadInt64();
            break;
          }
          case 24: {
            NextSeniorCallFreeTime = input.ReadInt64();
            break;
          }
          // Each tag-34 record appends to the list; entries are neither deduplicated nor matched
          // against existing ones.
          case 34: {
            cardInfo_.AddEntriesFrom(input, _repeated_cardInfo_codec);
            break;
          }
          case 40: {
            CallTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with an int64 CardID as field 1 and an int32 Oper as field 2.
  /// </summary>
  public sealed class Req_CS_ReplaceHeroMessage : pb::IMessage<Req_CS_ReplaceHeroMessage> {
    private static readonly pb::MessageParser<Req_CS_ReplaceHeroMessage> _parser = new pb::MessageParser<Req_CS_ReplaceHeroMessage>(() => new Req_CS_ReplaceHeroMessage());
    public static pb::MessageParser<Req_CS_ReplaceHeroMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Req_CS_ReplaceHeroMessage() {
    }

    public Req_CS_ReplaceHeroMessage(Req_CS_ReplaceHeroMessage other) : this() {
      cardID_ = other.cardID_;
      oper_ = other.oper_;
    }

    public Req_CS_ReplaceHeroMessage Clone() {
      return new Req_CS_ReplaceHeroMessage(this);
    }

    /// <summary>Field number for the "CardID" field.</summary>
    public const int CardIDFieldNumber = 1;
    /// <summary>
    /// 64-bit field, so every check is against 0L and sizing uses ComputeInt64Size; a negative
    /// CardID takes 10 value bytes.
    /// </summary>
    private long cardID_;
    public long CardID {
      get { return cardID_; }
      set {
        cardID_ = value;
      }
    }

    /// <summary>Field number for the "Oper" field.</summary>
    public const int OperFieldNumber = 2;
    private int oper_;
    public int Oper {
      get { return oper_; }
      set {
        oper_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Req_CS_ReplaceHeroMessage);
    }

    public bool Equals(Req_CS_ReplaceHeroMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardID != other.CardID) return false;
      if (Oper != other.Oper) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CardID != 0L) hash ^= CardID.GetHashCode();
      if (Oper != 0) hash ^= Oper.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Same default-skipping rule: a CardID of 0 is not sent, so the receiver cannot tell 0 from
      // unset.
      if (CardID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CardID);
      }
      if (Oper != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Oper);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CardID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardID);
      }
      if (Oper != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Oper);
      }
      return size;
    }

    public void MergeFrom(Req_CS_ReplaceHeroMessage other) {
      if (other == null) {
        return;
      }
      if (other.CardID != 0L) {
        CardID = other.CardID;
      }
      if (other.Oper != 0) {
        Oper = other.Oper;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardID = input.ReadInt64();
            break;
          }
          case 16: {
            Oper = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply holding an int32 ErrorID and one optional CardInfo sub-message. Unlike a scalar,
  /// CardInfo can be null, and null marks it as absent.
  /// </summary>
  public sealed class Res_SC_ReplaceHeroMessage : pb::IMessage<Res_SC_ReplaceHeroMessage> {
    private static readonly pb::MessageParser<Res_SC_ReplaceHeroMessage> _parser = new pb::MessageParser<Res_SC_ReplaceHeroMessage>(() => new Res_SC_ReplaceHeroMessage());
    public static pb::MessageParser<Res_SC_ReplaceHeroMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Res_SC_ReplaceHeroMessage() {
    }

    public Res_SC_ReplaceHeroMessage(Res_SC_ReplaceHeroMessage other) : this() {
      errorID_ = other.errorID_;
      // Deep-copies through CardInfo.Clone when a card is present, so editing the copy's card
      // leaves the source untouched; null stays null.
      CardInfo = other.cardInfo_ != null ? other.CardInfo.Clone() : null;
    }

    public Res_SC_ReplaceHeroMessage Clone() {
      return new Res_SC_ReplaceHeroMessage(this);
    }

    /// <summary>Field number for the "ErrorID" field.</summary>
    public const int ErrorIDFieldNumber = 1;
    private int errorID_;
    public int ErrorID {
      get { return errorID_; }
      set {
        errorID_ = value;
      }
    }

    /// <summary>Field number for the "CardInfo" field.</summary>
    public const int CardInfoFieldNumber = 2;
    private global::ProtoMessage.CardInfo cardInfo_;
    public global::ProtoMessage.CardInfo CardInfo {
      get { return cardInfo_; }
      set {
        cardInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Res_SC_ReplaceHeroMessage);
    }

    public bool Equals(Res_SC_ReplaceHeroMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorID != other.ErrorID) return false;
      // object.Equals covers null on either side: two nulls are equal, null against non-null is
      // not, and otherwise CardInfo.Equals decides.
      if (!object.Equals(CardInfo, other.CardInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ErrorID != 0) hash ^= ErrorID.GetHashCode();
      // Presence, not content, decides whether CardInfo is mixed in, the same null test that
      // WriteTo and CalculateSize use.
      if (cardInfo_ != null) hash ^= CardInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ErrorID);
      }
      // Tag 18 is field 2 with wire type 2. WriteMessage writes the sub-message's length and then
      // its bytes, so any non-null CardInfo is sent, even one whose own fields are all default.
      if (cardInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CardInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ErrorID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorID);
      }
      if (cardInfo_ != null) {
        // ComputeMessageSize already includes the length prefix; the 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardInfo);
      }
      return size;
    }

    /// <summary>
    /// ErrorID copies only when non-zero. CardInfo is merged into the existing instance, created
    /// empty first if this side has none, rather than replaced by other's reference.
    /// </summary>
    public void MergeFrom(Res_SC_ReplaceHeroMessage other) {
      if (other == null) {
        return;
      }
      if (other.ErrorID != 0) {
        ErrorID = other.ErrorID;
      }
      if (other.cardInfo_ != null) {
        if (cardInfo_ == null) {
          cardInfo_ = new global::ProtoMessage.CardInfo();
        }
        CardInfo.MergeFrom(other.CardInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ErrorID = input.ReadInt32();
            break;
          }
          // If field 2 arrives more than once, later records merge into the same CardInfo instance
          // instead of replacing it, which is protobuf's rule for repeated singular sub-messages.
          case 18: {
            if (cardInfo_ == null) {
              cardInfo_ = new global::ProtoMessage.CardInfo();
            }
            input.ReadMessage(cardInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with a single string field, GiftCode, as field 1.
  /// </summary>
  public sealed class Req_CS_GiftCodeExchange : pb::IMessage<Req_CS_GiftCodeExchange> {
    private static readonly pb::MessageParser<Req_CS_GiftCodeExchange> _parser = new pb::MessageParser<Req_CS_GiftCodeExchange>(() => new Req_CS_GiftCodeExchange());
    public static pb::MessageParser<Req_CS_GiftCodeExchange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Req_CS_GiftCodeExchange() {
    }

    public Req_CS_GiftCodeExchange(Req_CS_GiftCodeExchange other) : this() {
      giftCode_ = other.giftCode_;
    }

    public Req_CS_GiftCodeExchange Clone() {
      return new Req_CS_GiftCodeExchange(this);
    }

    /// <summary>Field number for the "GiftCode" field.</summary>
    public const int GiftCodeFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and can never become null, so the Length checks elsewhere need no
    /// null guard.
    /// </summary>
    private string giftCode_ = "";
    public string GiftCode {
      get { return giftCode_; }
      set {
        // Throws ArgumentNullException on null; to clear the field, assign the empty string
        // instead.
        giftCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Req_CS_GiftCodeExchange);
    }

    public bool Equals(Req_CS_GiftCodeExchange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftCode != other.GiftCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty string counts as the default, so it is not hashed, not written and not merged.
      if (GiftCode.Length != 0) hash ^= GiftCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2. WriteString writes the UTF-8 byte length and then the
      // bytes.
      if (GiftCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GiftCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftCode.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length varint, not chars. Example: a
        // 4-character ASCII code gives 1 tag + 1 length + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiftCode);
      }
      return size;
    }

    public void MergeFrom(Req_CS_GiftCodeExchange other) {
      if (other == null) {
        return;
      }
      // Only a non-empty code is copied, so an empty GiftCode in other keeps the current one.
      if (other.GiftCode.Length != 0) {
        GiftCode = other.GiftCode;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // ReadString decodes the length-prefixed UTF-8 bytes. The null check in the setter still
          // runs, but a string read from input is never null.
          case 10: {
            GiftCode = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
