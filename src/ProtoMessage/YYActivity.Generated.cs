/*
 * Defines the activity messages as Protocol Buffers classes. Each class keeps typed fields, writes
 * them with WriteTo, measures them with CalculateSize, rebuilds itself from bytes with
 * MergeFrom(CodedInputStream) and combines with another instance through MergeFrom(other). A
 * static MessageParser creates an empty instance and feeds it the input. The static Descriptor
 * takes the class's entry from the shared YYActivityReflection file descriptor, which the JSON
 * text of ToString relies on. Scalar fields at zero or at their enum default are left off the wire
 * and skipped when hashing and merging, while repeated fields are appended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Enums
  /// <summary>
  /// Maps schema names to C# members. Unreach, PackStateLocked and Receive all have the value 0, so
  /// in C# they compare equal to one another. A field holding any of them counts as the default and
  /// is not serialized. PreferredAlias = false marks the later two as aliases of UNREACH for name
  /// lookup.
  /// </summary>
  public enum PackStateEnum {
    [pbr::OriginalName("UNREACH")] Unreach = 0,
    /// <summary>
    /// This alias has the same value as Unreach. A SignState set to PackStateLocked reads back
    /// after a round trip as value 0, which compares equal to Unreach.
    /// </summary>
    [pbr::OriginalName("PACK_STATE_LOCKED", PreferredAlias = false)] PackStateLocked = 0,
    [pbr::OriginalName("RECEIVE", PreferredAlias = false)] Receive = 0,
    [pbr::OriginalName("UNGET")] Unget = 1,
    /// <summary>
    /// Negative value. An int32 enum is sign-extended on the wire, so ComputeEnumSize(-1) returns
    /// 10, and a SignInfo whose SignState is Isget spends 1 + 10 = 11 bytes on that field.
    /// </summary>
    [pbr::OriginalName("ISGET")] Isget = -1,
  }

  #endregion

  #region Messages
  public sealed partial class InvestmentPlanInfo : pb::IMessage<InvestmentPlanInfo> {
    /// <summary>
    /// Shared parser for the whole process. Its factory gives each parse a fresh empty instance,
    /// which MergeFrom(CodedInputStream) then fills, so a parse never inherits entries from an
    /// earlier one.
    /// </summary>
    private static readonly pb::MessageParser<InvestmentPlanInfo> _parser = new pb::MessageParser<InvestmentPlanInfo>(() => new InvestmentPlanInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InvestmentPlanInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message by position 2 in the file descriptor's message list. Reflection
      // features, including the JSON that ToString emits, read field names and numbers from this
      // entry, so the index has to follow the schema's message order.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the non-generic IMessage.Descriptor to the static property, so code that goes
      // through the interface and code that uses the type see the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvestmentPlanInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvestmentPlanInfo(InvestmentPlanInfo other) : this() {
      // Clones the list, so calling Add or Clear on either instance's ItemState leaves the other
      // instance's list unchanged.
      itemState_ = other.itemState_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvestmentPlanInfo Clone() {
      // Delegates to the copy constructor, so Clone and new InvestmentPlanInfo(x) give the same
      // result.
      return new InvestmentPlanInfo(this);
    }

    /// <summary>Field number for the "itemState" field.</summary>
    public const int ItemStateFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, which is (2 &lt;&lt; 3) | 2, wire type 2 being a
    /// length-delimited embedded message. Each element goes out as tag, length and body, and comes
    /// back in through ItemState.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ItemState> _repeated_itemState_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.ItemState.Parser);
    /// <summary>
    /// Readonly and created together with the instance, so ItemState is never null. Callers fill
    /// the message by adding to this list, because the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ItemState> itemState_ = new pbc::RepeatedField<global::ProtoMessage.ItemState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ItemState> ItemState {
      get { return itemState_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, which the typed Equals answers with
      // false.
      return Equals(other as InvestmentPlanInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InvestmentPlanInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the counts and then each element in order with ItemState.Equals.
      // The same states in a different order make the messages unequal.
      if(!itemState_.Equals(other.itemState_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and XORs in the list hash, so two instances with equal lists hash the
      // same, as Equals requires.
      hash ^= itemState_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every ItemState as its own tag-18 record. An empty list writes nothing, so an empty
      // message serializes to zero bytes.
      itemState_.WriteTo(output, _repeated_itemState_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each element the list size counts the tag byte, the length varint and the element's
      // CalculateSize. It must match the bytes that WriteTo produces.
      size += itemState_.CalculateSize(_repeated_itemState_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InvestmentPlanInfo other) {
      // Merging null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones. Merging a 3-entry source into
      // a 2-entry target gives 5 entries, and merging the same source twice duplicates its
      // entries.
      itemState_.Add(other.itemState_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop. When this message is embedded, the limit is its declared length, so the loop cannot
      // read into the parent's bytes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is skipped according to its wire type instead of raising an
            // error, so input carrying fields this class does not declare still parses. The
            // skipped bytes are not kept and do not come back out on WriteTo.
            input.SkipLastField();
            break;
          case 18: {
            // Each tag-18 record adds one embedded ItemState. Records for field 2 may be spread
            // through the input, and all of them are kept in the order they arrive.
            itemState_.AddEntriesFrom(input, _repeated_itemState_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class AccumulateRechargeInfo : pb::IMessage<AccumulateRechargeInfo> {
    /// <summary>
    /// Parser whose factory builds an empty AccumulateRechargeInfo before each parse.
    /// </summary>
    private static readonly pb::MessageParser<AccumulateRechargeInfo> _parser = new pb::MessageParser<AccumulateRechargeInfo>(() => new AccumulateRechargeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AccumulateRechargeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the file descriptor's message list. It has to match the schema order for
      // reflection and the JSON in ToString to report the right fields.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AccumulateRechargeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AccumulateRechargeInfo(AccumulateRechargeInfo other) : this() {
      // The float is copied by value and the list is cloned, so changes to the copy's ItemState do
      // not reach the original's list.
      accumulateRecharge_ = other.accumulateRecharge_;
      itemState_ = other.itemState_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AccumulateRechargeInfo Clone() {
      return new AccumulateRechargeInfo(this);
    }

    /// <summary>Field number for the "accumulateRecharge" field.</summary>
    public const int AccumulateRechargeFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. The default 0 means the field is left off the wire.
    /// </summary>
    private float accumulateRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AccumulateRecharge {
      get { return accumulateRecharge_; }
      set {
        accumulateRecharge_ = value;
      }
    }

    /// <summary>Field number for the "itemState" field.</summary>
    public const int ItemStateFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ProtoMessage.ItemState> _repeated_itemState_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.ItemState.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ItemState> itemState_ = new pbc::RepeatedField<global::ProtoMessage.ItemState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ItemState> ItemState {
      get { return itemState_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AccumulateRechargeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AccumulateRechargeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The bitwise comparer compares the raw float bits instead of using ==. Two NaNs with the
      // same bit pattern count as equal, and 0.0F and -0.0F count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AccumulateRecharge, other.AccumulateRecharge)) return false;
      if(!itemState_.Equals(other.itemState_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The float's bits are hashed only when it is not 0F. -0.0F compares equal to 0F here and
      // adds nothing, while NaN is not equal to 0F and is hashed.
      if (AccumulateRecharge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AccumulateRecharge);
      hash ^= itemState_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The field is written only when it is not 0F. -0.0F fails this test just as 0.0F does, so a
      // negative zero is not sent and reads back as 0, while NaN is sent.
      if (AccumulateRecharge != 0F) {
        // Tag 13 is (1 << 3) | 5. Wire type 5 means a fixed 32-bit value follows, not a varint.
        output.WriteRawTag(13);
        output.WriteFloat(AccumulateRecharge);
      }
      itemState_.WriteTo(output, _repeated_itemState_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AccumulateRecharge != 0F) {
        // One tag byte plus four fixed bytes, whatever the value. 99.5F and 0.001F both cost 5
        // bytes.
        size += 1 + 4;
      }
      size += itemState_.CalculateSize(_repeated_itemState_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AccumulateRechargeInfo other) {
      if (other == null) {
        return;
      }
      // Overwrites only with a nonzero value. A target holding 10 keeps 10 when the source has 0,
      // and becomes 2.5 when the source has 2.5, so a merge cannot reset the total to zero.
      if (other.AccumulateRecharge != 0F) {
        AccumulateRecharge = other.AccumulateRecharge;
      }
      // Appends the source's item states after this instance's own entries.
      itemState_.Add(other.itemState_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            // Reads four fixed bytes as a float. If tag 13 appears more than once, the last value
            // read is kept.
            AccumulateRecharge = input.ReadFloat();
            break;
          }
          case 18: {
            // Same packing as in InvestmentPlanInfo: one embedded ItemState per tag-18 record,
            // appended in order.
            itemState_.AddEntriesFrom(input, _repeated_itemState_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ItemState : pb::IMessage<ItemState> {
    /// <summary>
    /// Parser for ItemState. The ItemState list codecs in this file use it to build each element.
    /// </summary>
    private static readonly pb::MessageParser<ItemState> _parser = new pb::MessageParser<ItemState>(() => new ItemState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemState(ItemState other) : this() {
      // Both fields are plain ints, so the copy shares no state with the source.
      idx_ = other.idx_;
      status_ = other.status_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemState Clone() {
      return new ItemState(this);
    }

    /// <summary>Field number for the "idx" field.</summary>
    public const int IdxFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is the default and is left off the wire.
    /// </summary>
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Field 2 is a plain int, not an enum, so any int32 value passes through unchanged.
    /// </summary>
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain int comparisons. The first mismatch returns false.
      if (Idx != other.Idx) return false;
      if (Status != other.Status) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR lets swapped values collide. Idx=1, Status=2 gives 1^1^2 = 2, and Idx=2, Status=1
      // gives 1^2^1 = 2. Equals still tells the two apart.
      if (Idx != 0) hash ^= Idx.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, a varint. An Idx of 0 writes no bytes at all.
      if (Idx != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative numbers, so -1 takes ten bytes of varint, while 0
        // through 127 take one.
        output.WriteInt32(Idx);
      }
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Idx != 0) {
        // The tag byte plus the varint length. Idx=300 needs two varint bytes, giving 3. Idx=-1
        // gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemState other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset and cannot clear this field. With this.Idx=4 and
      // other.Idx=0, Idx stays 4.
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      if (other.Status != 0) {
        Status = other.Status;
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
          // Field 1 as a varint. A later tag-8 record replaces an earlier one.
          case 8: {
            Idx = input.ReadInt32();
            break;
          }
          // Tag 16 is (2 << 3) | 0, the varint record for Status.
          case 16: {
            Status = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SevenDayTargetsTreasureInfo : pb::IMessage<SevenDayTargetsTreasureInfo> {
    /// <summary>
    /// Parser for SevenDayTargetsTreasureInfo. Each parse starts from a new instance with an empty
    /// Treasures list.
    /// </summary>
    private static readonly pb::MessageParser<SevenDayTargetsTreasureInfo> _parser = new pb::MessageParser<SevenDayTargetsTreasureInfo>(() => new SevenDayTargetsTreasureInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SevenDayTargetsTreasureInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the file's message list. The nested TreasureState is reached through this
      // entry's NestedTypes.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SevenDayTargetsTreasureInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SevenDayTargetsTreasureInfo(SevenDayTargetsTreasureInfo other) : this() {
      // Gives the copy its own Treasures list.
      treasures_ = other.treasures_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SevenDayTargetsTreasureInfo Clone() {
      return new SevenDayTargetsTreasureInfo(this);
    }

    /// <summary>Field number for the "treasures" field.</summary>
    public const int TreasuresFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Elements are read with the nested TreasureState parser,
    /// not with ItemState's, even though both have the same two int fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState> _repeated_treasures_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState.Parser);
    /// <summary>
    /// Holds nested TreasureState elements. They are a separate C# type from ItemState and cannot
    /// be put into ItemState lists.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState> treasures_ = new pbc::RepeatedField<global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState> Treasures {
      get { return treasures_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SevenDayTargetsTreasureInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SevenDayTargetsTreasureInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive, element-by-element comparison of the two treasure lists.
      if(!treasures_.Equals(other.treasures_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash folds in the list hash starting from 1. Equal lists give equal hashes.
      hash ^= treasures_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-18 record per treasure. Nothing is written for an empty list.
      treasures_.WriteTo(output, _repeated_treasures_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum, over the elements, of the tag byte, the length prefix and each
      // TreasureState's size.
      size += treasures_.CalculateSize(_repeated_treasures_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SevenDayTargetsTreasureInfo other) {
      if (other == null) {
        return;
      }
      // Appends the source's treasures. Existing entries are neither replaced nor matched by Idx.
      treasures_.Add(other.treasures_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 18: {
            // Appends one TreasureState for each tag-18 record found.
            treasures_.AddEntriesFrom(input, _repeated_treasures_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SevenDayTargetsTreasureInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class TreasureState : pb::IMessage<TreasureState> {
        /// <summary>
        /// Parser for the nested TreasureState. The Treasures codec hands it each embedded record.
        /// </summary>
        private static readonly pb::MessageParser<TreasureState> _parser = new pb::MessageParser<TreasureState>(() => new TreasureState());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<TreasureState> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // A nested message is listed under its containing message, not in the file's top-level
          // list, so the descriptor comes from the parent's NestedTypes at index 0.
          get { return global::ProtoMessage.SevenDayTargetsTreasureInfo.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TreasureState() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TreasureState(TreasureState other) : this() {
          // Copies both ints by value.
          idx_ = other.idx_;
          status_ = other.status_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TreasureState Clone() {
          return new TreasureState(this);
        }

        /// <summary>Field number for the "idx" field.</summary>
        public const int IdxFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 8. Left out when 0.
        /// </summary>
        private int idx_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Idx {
          get { return idx_; }
          set {
            idx_ = value;
          }
        }

        /// <summary>Field number for the "status" field.</summary>
        public const int StatusFieldNumber = 2;
        /// <summary>
        /// Field 2, tag 16. Left out when 0.
        /// </summary>
        private int status_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Status {
          get { return status_; }
          set {
            status_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as TreasureState);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TreasureState other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Both fields must match. Reference identity was already checked above.
          if (Idx != other.Idx) return false;
          if (Status != other.Status) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Each nonzero field is XORed into the hash, so an all-zero TreasureState hashes to 1.
          if (Idx != 0) hash ^= Idx.GetHashCode();
          if (Status != 0) hash ^= Status.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Only nonzero fields are emitted, so a zeroed TreasureState writes nothing, and its
          // embedded record in the parent is just the tag and a length of 0.
          if (Idx != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Idx);
          }
          if (Status != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Status);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Idx != 0) {
            // The same per-field cost as ItemState: 1 tag byte plus 1 to 10 varint bytes, the
            // ten-byte case being negative numbers.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
          }
          if (Status != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TreasureState other) {
          if (other == null) {
            return;
          }
          // Nonzero source values win. Zeros in the source leave this instance unchanged.
          if (other.Idx != 0) {
            Idx = other.Idx;
          }
          if (other.Status != 0) {
            Status = other.Status;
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
              // Tag 8 fills Idx. A repeated record overwrites it.
              case 8: {
                Idx = input.ReadInt32();
                break;
              }
              // Tag 16 fills Status. Unknown tags fall to the default branch and are skipped.
              case 16: {
                Status = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  public sealed partial class SeniorSummonCardCreditActivity : pb::IMessage<SeniorSummonCardCreditActivity> {
    /// <summary>
    /// Parser for SeniorSummonCardCreditActivity. It starts from a new instance each time.
    /// </summary>
    private static readonly pb::MessageParser<SeniorSummonCardCreditActivity> _parser = new pb::MessageParser<SeniorSummonCardCreditActivity>(() => new SeniorSummonCardCreditActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SeniorSummonCardCreditActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeniorSummonCardCreditActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeniorSummonCardCreditActivity(SeniorSummonCardCreditActivity other) : this() {
      // The ints are copied directly and the reward list is cloned, so the copy's RewardItems can
      // change without touching the source.
      subID_ = other.subID_;
      rewardItems_ = other.rewardItems_.Clone();
      creditCondition_ = other.creditCondition_;
      status_ = other.status_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SeniorSummonCardCreditActivity Clone() {
      return new SeniorSummonCardCreditActivity(this);
    }

    /// <summary>Field number for the "subID" field.</summary>
    public const int SubIDFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint with tag 8. Not sent when 0.
    /// </summary>
    private int subID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubID {
      get { return subID_; }
      set {
        subID_ = value;
      }
    }

    /// <summary>Field number for the "rewardItems" field.</summary>
    public const int RewardItemsFieldNumber = 2;
    /// <summary>
    /// Field 2 as embedded GoodsItem messages with tag 18, parsed by GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardItems_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// Never null. Callers add rewards through RewardItems, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardItems {
      get { return rewardItems_; }
    }

    /// <summary>Field number for the "creditCondition" field.</summary>
    public const int CreditConditionFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24. Not sent when 0.
    /// </summary>
    private int creditCondition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CreditCondition {
      get { return creditCondition_; }
      set {
        creditCondition_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32. Not sent when 0, so a status of 0 and a missing status look the same to the
    /// receiver.
    /// </summary>
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SeniorSummonCardCreditActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SeniorSummonCardCreditActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in declaration order, and the reward list is compared element by
      // element in order.
      if (SubID != other.SubID) return false;
      if(!rewardItems_.Equals(other.rewardItems_)) return false;
      if (CreditCondition != other.CreditCondition) return false;
      if (Status != other.Status) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nonzero ints and the list hash are XORed together, starting from 1.
      if (SubID != 0) hash ^= SubID.GetHashCode();
      hash ^= rewardItems_.GetHashCode();
      if (CreditCondition != 0) hash ^= CreditCondition.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output follows field-number order 1, 2, 3, 4, with the reward records between SubID and
      // CreditCondition. The parser accepts any order, but writing in this order keeps the
      // encoding stable.
      if (SubID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SubID);
      }
      rewardItems_.WriteTo(output, _repeated_rewardItems_codec);
      if (CreditCondition != 0) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(CreditCondition);
      }
      if (Status != 0) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(Status);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SubID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubID);
      }
      // The list adds its per-element tag, length and body sizes between the scalar terms. The
      // total must match what WriteTo writes.
      size += rewardItems_.CalculateSize(_repeated_rewardItems_codec);
      if (CreditCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CreditCondition);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SeniorSummonCardCreditActivity other) {
      if (other == null) {
        return;
      }
      // Scalars are copied only when nonzero. Rewards are appended, so merging duplicates any
      // reward both sides already list.
      if (other.SubID != 0) {
        SubID = other.SubID;
      }
      rewardItems_.Add(other.rewardItems_);
      if (other.CreditCondition != 0) {
        CreditCondition = other.CreditCondition;
      }
      if (other.Status != 0) {
        Status = other.Status;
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
            SubID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record appends one GoodsItem.
            rewardItems_.AddEntriesFrom(input, _repeated_rewardItems_codec);
            break;
          }
          case 24: {
            // Field 3. The last occurrence in the input wins.
            CreditCondition = input.ReadInt32();
            break;
          }
          case 32: {
            // Field 4. The last occurrence in the input wins.
            Status = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SummonCardGiftActivity : pb::IMessage<SummonCardGiftActivity> {
    /// <summary>
    /// Parser for SummonCardGiftActivity.
    /// </summary>
    private static readonly pb::MessageParser<SummonCardGiftActivity> _parser = new pb::MessageParser<SummonCardGiftActivity>(() => new SummonCardGiftActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SummonCardGiftActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SummonCardGiftActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SummonCardGiftActivity(SummonCardGiftActivity other) : this() {
      // Six ints are copied by value and the reward list is cloned. The copy is independent at the
      // list level.
      subID_ = other.subID_;
      rewardItems_ = other.rewardItems_.Clone();
      collectCount_ = other.collectCount_;
      star_ = other.star_;
      status_ = other.status_;
      cardTemplateID_ = other.cardTemplateID_;
      currentCount_ = other.currentCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SummonCardGiftActivity Clone() {
      return new SummonCardGiftActivity(this);
    }

    /// <summary>Field number for the "subID" field.</summary>
    public const int SubIDFieldNumber = 1;
    /// <summary>
    /// Field 1 of seven. All of the int fields use varint encoding and are left out when 0.
    /// </summary>
    private int subID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubID {
      get { return subID_; }
      set {
        subID_ = value;
      }
    }

    /// <summary>Field number for the "rewardItems" field.</summary>
    public const int RewardItemsFieldNumber = 2;
    /// <summary>
    /// Field 2 codec: tag 18, embedded GoodsItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardItems_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardItems {
      get { return rewardItems_; }
    }

    /// <summary>Field number for the "collectCount" field.</summary>
    public const int CollectCountFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int collectCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectCount {
      get { return collectCount_; }
      set {
        collectCount_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32.
    /// </summary>
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40.
    /// </summary>
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "cardTemplateID" field.</summary>
    public const int CardTemplateIDFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 48.
    /// </summary>
    private int cardTemplateID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardTemplateID {
      get { return cardTemplateID_; }
      set {
        cardTemplateID_ = value;
      }
    }

    /// <summary>Field number for the "currentCount" field.</summary>
    public const int CurrentCountFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 56.
    /// </summary>
    private int currentCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentCount {
      get { return currentCount_; }
      set {
        currentCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SummonCardGiftActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SummonCardGiftActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field. The reward list comparison is order-sensitive.
      if (SubID != other.SubID) return false;
      if(!rewardItems_.Equals(other.rewardItems_)) return false;
      if (CollectCount != other.CollectCount) return false;
      if (Star != other.Star) return false;
      if (Status != other.Status) return false;
      if (CardTemplateID != other.CardTemplateID) return false;
      if (CurrentCount != other.CurrentCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Every nonzero int is XORed in. Two fields holding the same value cancel out, so SubID=7
      // with CollectCount=7 hashes like an instance where both are 0.
      if (SubID != 0) hash ^= SubID.GetHashCode();
      hash ^= rewardItems_.GetHashCode();
      if (CollectCount != 0) hash ^= CollectCount.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (CardTemplateID != 0) hash ^= CardTemplateID.GetHashCode();
      if (CurrentCount != 0) hash ^= CurrentCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields 1 to 7 in number order, and skips each scalar that is 0.
      if (SubID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SubID);
      }
      rewardItems_.WriteTo(output, _repeated_rewardItems_codec);
      if (CollectCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CollectCount);
      }
      if (Star != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Star);
      }
      if (Status != 0) {
        // Tag 40 is (5 << 3) | 0, for Status.
        output.WriteRawTag(40);
        output.WriteInt32(Status);
      }
      if (CardTemplateID != 0) {
        // Tag 48 is (6 << 3) | 0, for CardTemplateID.
        output.WriteRawTag(48);
        output.WriteInt32(CardTemplateID);
      }
      if (CurrentCount != 0) {
        // Tag 56 is (7 << 3) | 0, for CurrentCount.
        output.WriteRawTag(56);
        output.WriteInt32(CurrentCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked size: SubID=1, no rewards, CollectCount=10 and the rest 0 gives (1+1) + 0 + (1+1) =
      // 4 bytes.
      if (SubID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubID);
      }
      size += rewardItems_.CalculateSize(_repeated_rewardItems_codec);
      if (CollectCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectCount);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (CardTemplateID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardTemplateID);
      }
      if (CurrentCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SummonCardGiftActivity other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites. The rewards are concatenated.
      if (other.SubID != 0) {
        SubID = other.SubID;
      }
      rewardItems_.Add(other.rewardItems_);
      if (other.CollectCount != 0) {
        CollectCount = other.CollectCount;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.CardTemplateID != 0) {
        CardTemplateID = other.CardTemplateID;
      }
      if (other.CurrentCount != 0) {
        CurrentCount = other.CurrentCount;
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
            SubID = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends one GoodsItem per tag-18 record.
            rewardItems_.AddEntriesFrom(input, _repeated_rewardItems_codec);
            break;
          }
          case 24: {
            // The cases from here down map tags 24, 32, 40, 48 and 56 to fields 3 to 7. Each takes
            // the last value read.
            CollectCount = input.ReadInt32();
            break;
          }
          case 32: {
            Star = input.ReadInt32();
            break;
          }
          case 40: {
            Status = input.ReadInt32();
            break;
          }
          case 48: {
            CardTemplateID = input.ReadInt32();
            break;
          }
          case 56: {
            CurrentCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_OpenActivityList : pb::IMessage<Req_OpenActivityList> {
    /// <summary>
    /// Parser for Req_OpenActivityList.
    /// </summary>
    private static readonly pb::MessageParser<Req_OpenActivityList> _parser = new pb::MessageParser<Req_OpenActivityList>(() => new Req_OpenActivityList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_OpenActivityList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenActivityList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenActivityList(Req_OpenActivityList other) : this() {
      // The id list is cloned, so the two requests do not share it.
      activityIds_ = other.activityIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OpenActivityList Clone() {
      return new Req_OpenActivityList(this);
    }

    /// <summary>Field number for the "activityIds" field.</summary>
    public const int ActivityIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so the ids are written packed, as one length-delimited record
    /// of varints. Ids [1, 2, 300] become tag, length 4, then 1 + 1 + 2 value bytes: 6 bytes in
    /// total.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_activityIds_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// The ids are plain int32 values. Duplicates and their order are kept as given.
    /// </summary>
    private readonly pbc::RepeatedField<int> activityIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ActivityIds {
      get { return activityIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_OpenActivityList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_OpenActivityList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length, order and values.
      if(!activityIds_.Equals(other.activityIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= activityIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The packed codec writes nothing for an empty list, so a request with no ids is zero bytes.
      activityIds_.WriteTo(output, _repeated_activityIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For the packed form the size is the tag, the length varint and the summed varint sizes of
      // the ids.
      size += activityIds_.CalculateSize(_repeated_activityIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_OpenActivityList other) {
      if (other == null) {
        return;
      }
      // Appends the source's ids. Ids already present are not removed as duplicates.
      activityIds_.Add(other.activityIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 (packed record) and tag 8 (a single unpacked varint) both lead here.
          // AddEntriesFrom picks the form from the tag's wire type, so either encoding from a
          // sender is accepted.
          case 10:
          case 8: {
            activityIds_.AddEntriesFrom(input, _repeated_activityIds_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_OpenActivityList : pb::IMessage<Res_OpenActivityList> {
    /// <summary>
    /// Parser for Res_OpenActivityList.
    /// </summary>
    private static readonly pb::MessageParser<Res_OpenActivityList> _parser = new pb::MessageParser<Res_OpenActivityList>(() => new Res_OpenActivityList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_OpenActivityList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OpenActivityList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OpenActivityList(Res_OpenActivityList other) : this() {
      // The YYActivity list is cloned into the copy.
      yyActivity_ = other.yyActivity_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OpenActivityList Clone() {
      return new Res_OpenActivityList(this);
    }

    /// <summary>Field number for the "yyActivity" field.</summary>
    public const int YyActivityFieldNumber = 1;
    /// <summary>
    /// Field 1 with tag 10, each element an embedded YYActivity message read by its parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.YYActivity> _repeated_yyActivity_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.YYActivity.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.YYActivity> yyActivity_ = new pbc::RepeatedField<global::ProtoMessage.YYActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.YYActivity> YyActivity {
      get { return yyActivity_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_OpenActivityList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_OpenActivityList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The responses match only if the activity lists match element by element in order.
      if(!yyActivity_.Equals(other.yyActivity_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= yyActivity_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per activity. An empty list writes nothing.
      yyActivity_.WriteTo(output, _repeated_yyActivity_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += yyActivity_.CalculateSize(_repeated_yyActivity_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_OpenActivityList other) {
      if (other == null) {
        return;
      }
      // Appends the source's activities after the existing ones.
      yyActivity_.Add(other.yyActivity_);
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
            // Every tag-10 record appends one parsed YYActivity.
            yyActivity_.AddEntriesFrom(input, _repeated_yyActivity_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SynchroFirstPay : pb::IMessage<Res_SynchroFirstPay> {
    /// <summary>
    /// Parser for Res_SynchroFirstPay, a message with no fields.
    /// </summary>
    private static readonly pb::MessageParser<Res_SynchroFirstPay> _parser = new pb::MessageParser<Res_SynchroFirstPay>(() => new Res_SynchroFirstPay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SynchroFirstPay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynchroFirstPay() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor copies nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynchroFirstPay(Res_SynchroFirstPay other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SynchroFirstPay Clone() {
      return new Res_SynchroFirstPay(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SynchroFirstPay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SynchroFirstPay other) {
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
      // The hash is always 1, which agrees with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size is 0, matching the empty WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SynchroFirstPay other) {
      // Nothing to merge beyond the null check.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is unknown and skipped. The loop only consumes the input until ReadTag returns
      // 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_AcquireActivityReward : pb::IMessage<Req_AcquireActivityReward> {
    /// <summary>
    /// Parser for Req_AcquireActivityReward.
    /// </summary>
    private static readonly pb::MessageParser<Req_AcquireActivityReward> _parser = new pb::MessageParser<Req_AcquireActivityReward>(() => new Req_AcquireActivityReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AcquireActivityReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AcquireActivityReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AcquireActivityReward(Req_AcquireActivityReward other) : this() {
      // ActivityID is copied and the sub-id list cloned.
      activityID_ = other.activityID_;
      subID_ = other.subID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AcquireActivityReward Clone() {
      return new Req_AcquireActivityReward(this);
    }

    /// <summary>Field number for the "activityID" field.</summary>
    public const int ActivityIDFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Not sent when 0.
    /// </summary>
    private int activityID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityID {
      get { return activityID_; }
      set {
        activityID_ = value;
      }
    }

    /// <summary>Field number for the "subID" field.</summary>
    public const int SubIDFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so the sub-ids are written packed into one length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_subID_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// The sub-ids, with order and duplicates kept.
    /// </summary>
    private readonly pbc::RepeatedField<int> subID_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SubID {
      get { return subID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AcquireActivityReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AcquireActivityReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityID != other.ActivityID) return false;
      // Lists compare by count and then each value in order.
      if(!subID_.Equals(other.subID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ActivityID contributes only when nonzero. The list hash is always folded in.
      if (ActivityID != 0) hash ^= ActivityID.GetHashCode();
      hash ^= subID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ActivityID);
      }
      // Packed output. Nothing is written when the list is empty.
      subID_.WriteTo(output, _repeated_subID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityID);
      }
      size += subID_.CalculateSize(_repeated_subID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AcquireActivityReward other) {
      if (other == null) {
        return;
      }
      // ActivityID is replaced only by a nonzero value, and the sub-ids are appended.
      if (other.ActivityID != 0) {
        ActivityID = other.ActivityID;
      }
      subID_.Add(other.subID_);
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
            // Field 1. Repeated records leave the last value.
            ActivityID = input.ReadInt32();
            break;
          }
          // Tag 18 (packed) and tag 16 (single varint) both feed the sub-id list, so either
          // encoding parses.
          case 18:
          case 16: {
            subID_.AddEntriesFrom(input, _repeated_subID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_AcquireActivityReward : pb::IMessage<Res_AcquireActivityReward> {
    /// <summary>
    /// Parser for Res_AcquireActivityReward.
    /// </summary>
    private static readonly pb::MessageParser<Res_AcquireActivityReward> _parser = new pb::MessageParser<Res_AcquireActivityReward>(() => new Res_AcquireActivityReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AcquireActivityReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AcquireActivityReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AcquireActivityReward(Res_AcquireActivityReward other) : this() {
      // The two ints are copied and both lists cloned.
      code_ = other.code_;
      goodItems_ = other.goodItems_.Clone();
      activityID_ = other.activityID_;
      subID_ = other.subID_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AcquireActivityReward Clone() {
      return new Res_AcquireActivityReward(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. A Code of 0 is not written, so 0 and an absent Code read back the same.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "goodItems" field.</summary>
    public const int GoodItemsFieldNumber = 2;
    /// <summary>
    /// Field 2 with tag 18, each an embedded GoodsItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItems_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItems {
      get { return goodItems_; }
    }

    /// <summary>Field number for the "activityID" field.</summary>
    public const int ActivityIDFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int activityID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityID {
      get { return activityID_; }
      set {
        activityID_ = value;
      }
    }

    /// <summary>Field number for the "subID" field.</summary>
    public const int SubIDFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, so the sub-ids are written packed as field 4.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_subID_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> subID_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SubID {
      get { return subID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AcquireActivityReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AcquireActivityReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Code, the goods list, ActivityID and the sub-id list in that order. The lists are
      // order-sensitive.
      if (Code != other.Code) return false;
      if(!goodItems_.Equals(other.goodItems_)) return false;
      if (ActivityID != other.ActivityID) return false;
      if(!subID_.Equals(other.subID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= goodItems_.GetHashCode();
      if (ActivityID != 0) hash ^= ActivityID.GetHashCode();
      hash ^= subID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits fields 1 to 4 in number order. Scalars are skipped at 0 and empty lists add nothing.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      goodItems_.WriteTo(output, _repeated_goodItems_codec);
      if (ActivityID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActivityID);
      }
      subID_.WriteTo(output, _repeated_subID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += goodItems_.CalculateSize(_repeated_goodItems_codec);
      if (ActivityID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityID);
      }
      // The packed sub-id size covers the tag, the length prefix and each id's varint. It is 0 for
      // an empty list.
      size += subID_.CalculateSize(_repeated_subID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AcquireActivityReward other) {
      if (other == null) {
        return;
      }
      // Nonzero source scalars overwrite. Both lists are appended rather than replaced.
      if (other.Code != 0) {
        Code = other.Code;
      }
      goodItems_.Add(other.goodItems_);
      if (other.ActivityID != 0) {
        ActivityID = other.ActivityID;
      }
      subID_.Add(other.subID_);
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
            // Each tag-18 record appends one GoodsItem.
            goodItems_.AddEntriesFrom(input, _repeated_goodItems_codec);
            break;
          }
          case 24: {
            ActivityID = input.ReadInt32();
            break;
          }
          // Tag 34 (packed) and tag 32 (unpacked varint) both add to the sub-id list.
          case 34:
          case 32: {
            subID_.AddEntriesFrom(input, _repeated_subID_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class SignInfo : pb::IMessage<SignInfo> {
    /// <summary>
    /// Parser for SignInfo. The Res_SignView list codec uses it for each element.
    /// </summary>
    private static readonly pb::MessageParser<SignInfo> _parser = new pb::MessageParser<SignInfo>(() => new SignInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInfo(SignInfo other) : this() {
      // All four fields are value types, so this is a full copy.
      pid_ = other.pid_;
      signState_ = other.signState_;
      itemId_ = other.itemId_;
      itemNum_ = other.itemNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInfo Clone() {
      return new SignInfo(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Not sent when 0.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "signState" field.</summary>
    public const int SignStateFieldNumber = 2;
    /// <summary>
    /// The enum starts at Unreach, which has value 0 and is the unsent default.
    /// </summary>
    private global::ProtoMessage.PackStateEnum signState_ = global::ProtoMessage.PackStateEnum.Unreach;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PackStateEnum SignState {
      get { return signState_; }
      set {
        signState_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "itemNum" field.</summary>
    public const int ItemNumFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32. Not sent when 0.
    /// </summary>
    private int itemNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      // Enums compare by their underlying value, so Receive, PackStateLocked and Unreach are all
      // equal here.
      if (SignState != other.SignState) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemNum != other.ItemNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // Any of the three zero-valued names counts as the default and stays out of the hash.
      if (SignState != global::ProtoMessage.PackStateEnum.Unreach) hash ^= SignState.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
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
      // Skipped for Unreach and for its zero-valued aliases, so SignState = Receive writes nothing
      // for field 2.
      if (SignState != global::ProtoMessage.PackStateEnum.Unreach) {
        output.WriteRawTag(16);
        // The enum is written as its int value with tag 16. Unget costs 1 byte and Isget (-1)
        // costs 10.
        output.WriteEnum((int) SignState);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (SignState != global::ProtoMessage.PackStateEnum.Unreach) {
        // Must use the same condition as WriteTo. Unget adds 1 + 1 = 2 bytes and Isget adds 1 + 10
        // = 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SignState);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignInfo other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Replaces SignState only when the source is not 0.
      if (other.SignState != global::ProtoMessage.PackStateEnum.Unreach) {
        SignState = other.SignState;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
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
            // The number read is cast straight to the enum. A value with no declared member, such
            // as 5, is kept as (PackStateEnum)5 and not rejected.
            SignState = (global::ProtoMessage.PackStateEnum) input.ReadEnum();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            ItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SignView : pb::IMessage<Res_SignView> {
    /// <summary>
    /// Parser for Res_SignView.
    /// </summary>
    private static readonly pb::MessageParser<Res_SignView> _parser = new pb::MessageParser<Res_SignView>(() => new Res_SignView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SignView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 14 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SignView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SignView(Res_SignView other) : this() {
      // The SignInfo list is cloned. The scalars, including the long SignTime, are copied by
      // value.
      signInfo_ = other.signInfo_.Clone();
      signStep_ = other.signStep_;
      maxSignStep_ = other.maxSignStep_;
      nextSignId_ = other.nextSignId_;
      signTime_ = other.signTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SignView Clone() {
      return new Res_SignView(this);
    }

    /// <summary>Field number for the "signInfo" field.</summary>
    public const int SignInfoFieldNumber = 1;
    /// <summary>
    /// Field 1 with tag 10, each element an embedded SignInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SignInfo> _repeated_signInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.SignInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SignInfo> signInfo_ = new pbc::RepeatedField<global::ProtoMessage.SignInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SignInfo> SignInfo {
      get { return signInfo_; }
    }

    /// <summary>Field number for the "signStep" field.</summary>
    public const int SignStepFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16.
    /// </summary>
    private int signStep_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignStep {
      get { return signStep_; }
      set {
        signStep_ = value;
      }
    }

    /// <summary>Field number for the "maxSignStep" field.</summary>
    public const int MaxSignStepFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int maxSignStep_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxSignStep {
      get { return maxSignStep_; }
      set {
        maxSignStep_ = value;
      }
    }

    /// <summary>Field number for the "nextSignId" field.</summary>
    public const int NextSignIdFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32.
    /// </summary>
    private int nextSignId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextSignId {
      get { return nextSignId_; }
      set {
        nextSignId_ = value;
      }
    }

    /// <summary>Field number for the "signTime" field.</summary>
    public const int SignTimeFieldNumber = 5;
    /// <summary>
    /// Field 5 is a 64-bit varint with tag 40. 0L is the unsent default.
    /// </summary>
    private long signTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SignTime {
      get { return signTime_; }
      set {
        signTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SignView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SignView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list is compared first and in order, then the four scalars.
      if(!signInfo_.Equals(other.signInfo_)) return false;
      if (SignStep != other.SignStep) return false;
      if (MaxSignStep != other.MaxSignStep) return false;
      if (NextSignId != other.NextSignId) return false;
      if (SignTime != other.SignTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= signInfo_.GetHashCode();
      if (SignStep != 0) hash ^= SignStep.GetHashCode();
      if (MaxSignStep != 0) hash ^= MaxSignStep.GetHashCode();
      if (NextSignId != 0) hash ^= NextSignId.GetHashCode();
      // The long's hash is folded in only when nonzero.
      if (SignTime != 0L) hash ^= SignTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list records go first, then the scalars in field order.
      signInfo_.WriteTo(output, _repeated_signInfo_codec);
      if (SignStep != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SignStep);
      }
      if (MaxSignStep != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxSignStep);
      }
      if (NextSignId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NextSignId);
      }
      if (SignTime != 0L) {
        output.WriteRawTag(40);
        // WriteInt64 uses a plain varint. Values up to 127 take 1 byte and negative values take
        // 10.
        output.WriteInt64(SignTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += signInfo_.CalculateSize(_repeated_signInfo_codec);
      if (SignStep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignStep);
      }
      if (MaxSignStep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxSignStep);
      }
      if (NextSignId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextSignId);
      }
      if (SignTime != 0L) {
        // The tag byte plus ComputeInt64Size. A SignTime of 1000 needs a 2-byte varint, so 3 bytes
        // in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SignTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SignView other) {
      if (other == null) {
        return;
      }
      // Sign entries are appended. The scalars are replaced only by nonzero source values.
      signInfo_.Add(other.signInfo_);
      if (other.SignStep != 0) {
        SignStep = other.SignStep;
      }
      if (other.MaxSignStep != 0) {
        MaxSignStep = other.MaxSignStep;
      }
      if (other.NextSignId != 0) {
        NextSignId = other.NextSignId;
      }
      if (other.SignTime != 0L) {
        SignTime = other.SignTime;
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
            // One SignInfo is appended per tag-10 record.
            signInfo_.AddEntriesFrom(input, _repeated_signInfo_codec);
            break;
          }
          case 16: {
            SignStep = input.ReadInt32();
            break;
          }
          case 24: {
            MaxSignStep = input.ReadInt32();
            break;
          }
          case 32: {
            NextSignId = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 is (5 << 3) | 0. The value is read as a 64-bit varint.
            SignTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_BuyCycPack : pb::IMessage<Req_BuyCycPack> {
    /// <summary>
    /// Parser for Req_BuyCycPack.
    /// </summary>
    private static readonly pb::MessageParser<Req_BuyCycPack> _parser = new pb::MessageParser<Req_BuyCycPack>(() => new Req_BuyCycPack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_BuyCycPack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 16 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCycPack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCycPack(Req_BuyCycPack other) : this() {
      // All three fields are value types, so the copy is complete.
      cycPackTypeEnum_ = other.cycPackTypeEnum_;
      packId_ = other.packId_;
      activityId_ = other.activityId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyCycPack Clone() {
      return new Req_BuyCycPack(this);
    }

    /// <summary>Field number for the "cycPackTypeEnum" field.</summary>
    public const int CycPackTypeEnumFieldNumber = 1;
    /// <summary>
    /// The enum defaults to Day. Day counts as the unsent value throughout this class.
    /// </summary>
    private global::ProtoMessage.CycPackTypeEnum cycPackTypeEnum_ = global::ProtoMessage.CycPackTypeEnum.Day;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CycPackTypeEnum CycPackTypeEnum {
      get { return cycPackTypeEnum_; }
      set {
        cycPackTypeEnum_ = value;
      }
    }

    /// <summary>Field number for the "packId" field.</summary>
    public const int PackIdFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16.
    /// </summary>
    private int packId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PackId {
      get { return packId_; }
      set {
        packId_ = value;
      }
    }

    /// <summary>Field number for the "activityId" field.</summary>
    public const int ActivityIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_BuyCycPack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_BuyCycPack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CycPackTypeEnum != other.CycPackTypeEnum) return false;
      if (PackId != other.PackId) return false;
      if (ActivityId != other.ActivityId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum is hashed only when it differs from Day.
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) hash ^= CycPackTypeEnum.GetHashCode();
      if (PackId != 0) hash ^= PackId.GetHashCode();
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 carries the enum as an int varint, and only when it is not Day.
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CycPackTypeEnum);
      }
      if (PackId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PackId);
      }
      if (ActivityId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActivityId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        // Same Day test as WriteTo, so the size agrees with the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CycPackTypeEnum);
      }
      if (PackId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PackId);
      }
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_BuyCycPack other) {
      if (other == null) {
        return;
      }
      // Only a non-Day source value replaces the current one.
      if (other.CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        CycPackTypeEnum = other.CycPackTypeEnum;
      }
      if (other.PackId != 0) {
        PackId = other.PackId;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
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
            // The raw int is cast to the enum. A number with no member is kept as is.
            CycPackTypeEnum = (global::ProtoMessage.CycPackTypeEnum) input.ReadEnum();
            break;
          }
          case 16: {
            PackId = input.ReadInt32();
            break;
          }
          case 24: {
            ActivityId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_BuyCycPack : pb::IMessage<Res_BuyCycPack> {
    /// <summary>
    /// Parser for Res_BuyCycPack.
    /// </summary>
    private static readonly pb::MessageParser<Res_BuyCycPack> _parser = new pb::MessageParser<Res_BuyCycPack>(() => new Res_BuyCycPack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_BuyCycPack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCycPack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCycPack(Res_BuyCycPack other) : this() {
      // The three scalars are copied and the item list is cloned.
      code_ = other.code_;
      cycPackTypeEnum_ = other.cycPackTypeEnum_;
      id_ = other.id_;
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyCycPack Clone() {
      return new Res_BuyCycPack(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Not sent when 0.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "cycPackTypeEnum" field.</summary>
    public const int CycPackTypeEnumFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. Day is the unsent default.
    /// </summary>
    private global::ProtoMessage.CycPackTypeEnum cycPackTypeEnum_ = global::ProtoMessage.CycPackTypeEnum.Day;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CycPackTypeEnum CycPackTypeEnum {
      get { return cycPackTypeEnum_; }
      set {
        cycPackTypeEnum_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 4;
    /// <summary>
    /// Id uses field number 4, so its varint tag is (4 &lt;&lt; 3) | 0 = 32.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 5;
    /// <summary>
    /// Items are field 5, tag 42 = (5 &lt;&lt; 3) | 2, each an embedded GoodsItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_BuyCycPack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_BuyCycPack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (CycPackTypeEnum != other.CycPackTypeEnum) return false;
      if (Id != other.Id) return false;
      // The item lists must match element by element in order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The enum enters the hash only when not Day. Code and Id enter only when nonzero.
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) hash ^= CycPackTypeEnum.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes in field order 1, 2, 4, 5, skipping default scalars.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        output.WriteRawTag(16);
        output.WriteEnum((int) CycPackTypeEnum);
      }
      if (Id != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Id);
      }
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CycPackTypeEnum);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // The item records add their tag, length and body sizes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_BuyCycPack other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.CycPackTypeEnum != global::ProtoMessage.CycPackTypeEnum.Day) {
        CycPackTypeEnum = other.CycPackTypeEnum;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Items are appended. Code, enum and Id are replaced only by non-default source values.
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
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            CycPackTypeEnum = (global::ProtoMessage.CycPackTypeEnum) input.ReadEnum();
            break;
          }
          case 32: {
            // Tag 32 sets Id.
            Id = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 record appends one GoodsItem.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_7DaysInfo : pb::IMessage<Res_7DaysInfo> {
    /// <summary>
    /// Parser for Res_7DaysInfo.
    /// </summary>
    private static readonly pb::MessageParser<Res_7DaysInfo> _parser = new pb::MessageParser<Res_7DaysInfo>(() => new Res_7DaysInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_7DaysInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 20 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_7DaysInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_7DaysInfo(Res_7DaysInfo other) : this() {
      // The task list is cloned and Day copied.
      taskInfo_ = other.taskInfo_.Clone();
      day_ = other.day_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_7DaysInfo Clone() {
      return new Res_7DaysInfo(this);
    }

    /// <summary>Field number for the "taskInfo" field.</summary>
    public const int TaskInfoFieldNumber = 1;
    /// <summary>
    /// Field 1 with tag 10, each element an embedded DayTaskInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.DayTaskInfo> _repeated_taskInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.DayTaskInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.DayTaskInfo> taskInfo_ = new pbc::RepeatedField<global::ProtoMessage.DayTaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.DayTaskInfo> TaskInfo {
      get { return taskInfo_; }
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. A Day of 0 is not sent.
    /// </summary>
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_7DaysInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_7DaysInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Task lists are compared in order, then Day.
      if(!taskInfo_.Equals(other.taskInfo_)) return false;
      if (Day != other.Day) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= taskInfo_.GetHashCode();
      if (Day != 0) hash ^= Day.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The task records are written before the Day varint.
      taskInfo_.WriteTo(output, _repeated_taskInfo_codec);
      if (Day != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Day);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += taskInfo_.CalculateSize(_repeated_taskInfo_codec);
      // Day costs 1 tag byte plus its varint length, for example 2 bytes when Day is 7.
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_7DaysInfo other) {
      if (other == null) {
        return;
      }
      // Tasks are appended. Day is replaced only when the source's Day is nonzero.
      taskInfo_.Add(other.taskInfo_);
      if (other.Day != 0) {
        Day = other.Day;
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
            // One DayTaskInfo per tag-10 record.
            taskInfo_.AddEntriesFrom(input, _repeated_taskInfo_codec);
            break;
          }
          case 16: {
            // Tag 16 sets Day. A repeated record overwrites it.
            Day = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class OnlinePackInfo : pb::IMessage<OnlinePackInfo> {
    /// <summary>
    /// Parser for OnlinePackInfo.
    /// </summary>
    private static readonly pb::MessageParser<OnlinePackInfo> _parser = new pb::MessageParser<OnlinePackInfo>(() => new OnlinePackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnlinePackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlinePackInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlinePackInfo(OnlinePackInfo other) : this() {
      // The goods list is cloned and Time copied.
      goodItems_ = other.goodItems_.Clone();
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnlinePackInfo Clone() {
      return new OnlinePackInfo(this);
    }

    /// <summary>Field number for the "goodItems" field.</summary>
    public const int GoodItemsFieldNumber = 2;
    /// <summary>
    /// goodItems is field 2 with tag 18, each an embedded GoodsItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItems_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItems {
      get { return goodItems_; }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Field 3 is a 64-bit varint with tag 24. 0L is the unsent default.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnlinePackInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnlinePackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The goods lists must match in order, and the Time values must be equal.
      if(!goodItems_.Equals(other.goodItems_)) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= goodItems_.GetHashCode();
      // Time contributes to the hash only when nonzero.
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      goodItems_.WriteTo(output, _repeated_goodItems_codec);
      if (Time != 0L) {
        // Tag 24 is (3 << 3) | 0. It is emitted after the goods records.
        output.WriteRawTag(24);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += goodItems_.CalculateSize(_repeated_goodItems_codec);
      if (Time != 0L) {
        // The tag byte plus the int64 varint length. A negative Time costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnlinePackInfo other) {
      if (other == null) {
        return;
      }
      // Goods are appended. Time is overwritten only by a nonzero source Time.
      goodItems_.Add(other.goodItems_);
      if (other.Time != 0L) {
        Time = other.Time;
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
          case 18: {
            goodItems_.AddEntriesFrom(input, _repeated_goodItems_codec);
            break;
          }
          case 24: {
            // Reads Time as a 64-bit varint. The last record wins.
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_BuyMonthCard : pb::IMessage<Res_BuyMonthCard> {
    /// <summary>
    /// Parser for Res_BuyMonthCard.
    /// </summary>
    private static readonly pb::MessageParser<Res_BuyMonthCard> _parser = new pb::MessageParser<Res_BuyMonthCard>(() => new Res_BuyMonthCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_BuyMonthCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 22 in the file's message list.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyMonthCard() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyMonthCard(Res_BuyMonthCard other) : this() {
      // The single int is copied by value.
      cardId_ = other.cardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyMonthCard Clone() {
      return new Res_BuyMonthCard(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Not sent when 0.
    /// </summary>
    private int cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_BuyMonthCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_BuyMonthCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The messages are equal exactly when their CardId values match.
      if (CardId != other.CardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With CardId 0 the hash stays 1. Otherwise it is 1 XOR the id's hash, for example 1 ^ 5 =
      // 4.
      if (CardId != 0) hash ^= CardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0) {
        // Writes the tag-8 varint only when CardId is nonzero, so a zero id serializes to no
        // bytes.
        output.WriteRawTag(8);
        output.WriteInt32(CardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0) {
        // CardId=5 gives 1 + 1 = 2 bytes. A negative id gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_BuyMonthCard other) {
      if (other == null) {
        return;
      }
      // A zero CardId in the source leaves the current one in place.
      if (other.CardId != 0) {
        CardId = other.CardId;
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
            // Tag 8 sets CardId. Every other tag is skipped by the default branch.
            CardId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
