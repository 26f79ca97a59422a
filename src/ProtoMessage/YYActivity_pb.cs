/*
 * Defines two protocol buffer message types: PackInfo, an item pack with its contents, price, vip
 * experience, purchase limits, name and refresh time, and MonthCardInfo, a card id with an end
 * time. Both types follow the same cycle. A parser creates an empty instance,
 * MergeFrom(CodedInputStream) fills it tag by tag, and WriteTo emits only the fields that differ
 * from their defaults, with CalculateSize computing the exact byte count of that same output.
 * Descriptor lookups point into the shared YYActivityReflection file descriptor, which reflection
 * and the JSON output of ToString rely on. Equality and hashing compare field values, not
 * references.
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
  ///*
  ///通用道具信息结构
  /// </summary>
  public sealed class PackInfo : pb::IMessage<PackInfo> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty PackInfo; parsing through it creates that
    /// instance and then fills it with MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PackInfo> _parser = new pb::MessageParser<PackInfo>(() => new PackInfo());
    public static pb::MessageParser<PackInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's entry by its position in the file descriptor's message list, so the
      // index must match where PackInfo sits in that descriptor.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PackInfo() {
    }

    /// <summary>
    /// Scalars and the immutable string are copied directly, while Packs is cloned so the copy owns
    /// its own list; adding to one message's Packs then leaves the other unchanged.
    /// </summary>
    public PackInfo(PackInfo other) : this() {
      id_ = other.id_;
      packs_ = other.packs_.Clone();
      consumeId_ = other.consumeId_;
      consumeCount_ = other.consumeCount_;
      vipExp_ = other.vipExp_;
      buyNum_ = other.buyNum_;
      maxBuyNum_ = other.maxBuyNum_;
      name_ = other.name_;
      refreshTime_ = other.refreshTime_;
    }

    public PackInfo Clone() {
      return new PackInfo(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>道具唯一id</summary>
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>包含物品</summary>
    public const int PacksFieldNumber = 2;
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> packs_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Packs {
      get { return packs_; }
    }

    public const int ConsumeIdFieldNumber = 3;
    private int consumeId_;
    /// <summary>购买所需道具id</summary>
    public int ConsumeId {
      get { return consumeId_; }
      set {
        consumeId_ = value;
      }
    }

    public const int ConsumeCountFieldNumber = 4;
    private float consumeCount_;
    /// <summary>价格消耗数量（可小数）</summary>
    public float ConsumeCount {
      get { return consumeCount_; }
      set {
        consumeCount_ = value;
      }
    }

    public const int VipExpFieldNumber = 5;
    private int vipExp_;
    /// <summary>增加vip经验</summary>
    public int VipExp {
      get { return vipExp_; }
      set {
        vipExp_ = value;
      }
    }

    public const int BuyNumFieldNumber = 6;
    private int buyNum_;
    /// <summary>限制购买次数（0无限制 大于0有限制）</summary>
    public int BuyNum {
      get { return buyNum_; }
      set {
        buyNum_ = value;
      }
    }

    public const int MaxBuyNumFieldNumber = 7;
    private int maxBuyNum_;
    /// <summary>最大允许购买的次数</summary>
    public int MaxBuyNum {
      get { return maxBuyNum_; }
      set {
        maxBuyNum_ = value;
      }
    }

    public const int NameFieldNumber = 8;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Name is never null and the
        // Name.Length checks elsewhere cannot hit a null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RefreshTimeFieldNumber = 9;
    private long refreshTime_;
    public long RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PackInfo);
    }

    public bool Equals(PackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in declaration order and the first difference returns false. Packs
      // compares element by element, so the same items in a different order are not equal.
      if (Id != other.Id) return false;
      if(!packs_.Equals(other.packs_)) return false;
      if (ConsumeId != other.ConsumeId) return false;
      if (ConsumeCount != other.ConsumeCount) return false;
      if (VipExp != other.VipExp) return false;
      if (BuyNum != other.BuyNum) return false;
      if (MaxBuyNum != other.MaxBuyNum) return false;
      if (Name != other.Name) return false;
      if (RefreshTime != other.RefreshTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default-valued scalars are left out of the XOR, matching the rule that a zero field counts
      // as unset; Packs is always mixed in, even when empty.
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= packs_.GetHashCode();
      if (ConsumeId != 0) hash ^= ConsumeId.GetHashCode();
      if (ConsumeCount != 0F) hash ^= ConsumeCount.GetHashCode();
      if (VipExp != 0) hash ^= VipExp.GetHashCode();
      if (BuyNum != 0) hash ^= BuyNum.GetHashCode();
      if (MaxBuyNum != 0) hash ^= MaxBuyNum.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (RefreshTime != 0L) hash ^= RefreshTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Each raw tag is the field number shifted left three bits plus the wire type: 8 is field
        // 1 as a varint, 37 is field 4 as a fixed32 float (4*8+5), 66 is field 8 length-delimited
        // (8*8+2) and 72 is field 9 as a varint. Fields equal to zero or an empty string are not
        // written, so a reader sees them as defaults.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes one tag-18 length-delimited entry per GoodsItem through the shared codec; an empty
      // list writes nothing.
      packs_.WriteTo(output, _repeated_packs_codec);
      if (ConsumeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ConsumeId);
      }
      if (ConsumeCount != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(ConsumeCount);
      }
      if (VipExp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(VipExp);
      }
      if (BuyNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BuyNum);
      }
      if (MaxBuyNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaxBuyNum);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Name);
      }
      if (RefreshTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(RefreshTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Must mirror WriteTo exactly. Every tag fits in one byte because all field numbers are
        // below 16, hence the leading 1. For Id = 300 the varint takes 2 bytes, giving 3, and a
        // negative int32 is sign-extended to a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += packs_.CalculateSize(_repeated_packs_codec);
      if (ConsumeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeId);
      }
      if (ConsumeCount != 0F) {
        // A float is always fixed32 on the wire, so it costs one tag byte plus four data bytes
        // whatever its value.
        size += 1 + 4;
      }
      if (VipExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipExp);
      }
      if (BuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNum);
      }
      if (MaxBuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxBuyNum);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (RefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshTime);
      }
      return size;
    }

    /// <summary>
    /// A non-default value in other overwrites this one, but a zero or empty value in other never
    /// resets anything. With this.BuyNum = 3 and other.BuyNum = 0, BuyNum stays 3. A null other is
    /// ignored.
    /// </summary>
    public void MergeFrom(PackInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Packs are appended rather than replaced, so merging a message holding two packs twice adds
      // four entries.
      packs_.Add(other.packs_);
      if (other.ConsumeId != 0) {
        ConsumeId = other.ConsumeId;
      }
      if (other.ConsumeCount != 0F) {
        ConsumeCount = other.ConsumeCount;
      }
      if (other.VipExp != 0) {
        VipExp = other.VipExp;
      }
      if (other.BuyNum != 0) {
        BuyNum = other.BuyNum;
      }
      if (other.MaxBuyNum != 0) {
        MaxBuyNum = other.MaxBuyNum;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.RefreshTime != 0L) {
        RefreshTime = other.RefreshTime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A scalar that appears more than
    /// once keeps the last value read. Each tag-18 entry adds another GoodsItem to Packs without
    /// clearing earlier ones.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips any tag not listed below, including a known field number arriving with a
            // different wire type; the skipped data is discarded.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            packs_.AddEntriesFrom(input, _repeated_packs_codec);
            break;
          }
          case 24: {
            ConsumeId = input.ReadInt32();
            break;
          }
          case 37: {
            ConsumeCount = input.ReadFloat();
            break;
          }
          case 40: {
            VipExp = input.ReadInt32();
            break;
          }
          case 48: {
            BuyNum = input.ReadInt32();
            break;
          }
          case 56: {
            MaxBuyNum = input.ReadInt32();
            break;
          }
          case 66: {
            Name = input.ReadString();
            break;
          }
          case 72: {
            RefreshTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Ties field 2's tag 18 to GoodsItem.Parser. WriteTo, CalculateSize and the stream MergeFrom
    /// all share this codec, so they agree on how each pack entry is encoded.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_packs_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
  }

  /// <summary>
  ///*
  ///月卡数据
  /// </summary>
  public sealed class MonthCardInfo : pb::IMessage<MonthCardInfo> {
    private static readonly pb::MessageParser<MonthCardInfo> _parser = new pb::MessageParser<MonthCardInfo>(() => new MonthCardInfo());
    public static pb::MessageParser<MonthCardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index into the same descriptor message list; as with PackInfo, it must match this
      // message's position there.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MonthCardInfo() {
    }

    /// <summary>
    /// Both fields are value types, so the copy shares no state with the source.
    /// </summary>
    public MonthCardInfo(MonthCardInfo other) : this() {
      cardId_ = other.cardId_;
      cardEndTime_ = other.cardEndTime_;
    }

    public MonthCardInfo Clone() {
      return new MonthCardInfo(this);
    }

    public const int CardIdFieldNumber = 1;
    private int cardId_;
    /// <summary>月卡id</summary>
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    public const int CardEndTimeFieldNumber = 2;
    private long cardEndTime_;
    /// <summary>月卡结束时间</summary>
    public long CardEndTime {
      get { return cardEndTime_; }
      set {
        cardEndTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MonthCardInfo);
    }

    public bool Equals(MonthCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardId != other.CardId) return false;
      if (CardEndTime != other.CardEndTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CardId != 0) hash ^= CardId.GetHashCode();
      if (CardEndTime != 0L) hash ^= CardEndTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes field 1 as a varint with tag 8, then field 2 as a varint with tag 16 (2*8+0). A card
    /// with id 0 and end time 0 encodes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardId);
      }
      if (CardEndTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CardEndTime);
      }
    }

    /// <summary>
    /// Adds one tag byte per present field plus its varint. CardEndTime is int64, so a positive
    /// value needs at most 9 bytes and a negative one takes 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      if (CardEndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CardEndTime);
      }
      return size;
    }

    /// <summary>
    /// Uses the same overwrite-if-non-default rule as PackInfo, so a zero CardEndTime in other
    /// cannot clear an existing end time.
    /// </summary>
    public void MergeFrom(MonthCardInfo other) {
      if (other == null) {
        return;
      }
      if (other.CardId != 0) {
        CardId = other.CardId;
      }
      if (other.CardEndTime != 0L) {
        CardEndTime = other.CardEndTime;
      }
    }

    /// <summary>
    /// Reads until the end of the input. A repeated tag 8 or 16 overwrites the earlier value, and
    /// the default branch skips unknown tags.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardId = input.ReadInt32();
            break;
          }
          case 16: {
            CardEndTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion
}
#endregion Designer generated code
