/*
 * Defines the protobuf messages and the box-state enum for the PVP features. Each class is a
 * sealed partial IMessage<T> that serialises itself through Google.Protobuf's coded streams. To
 * send, CalculateSize measures the bytes (it must match WriteTo exactly) and WriteTo emits each
 * non-default field as a tag and value in field-number order. To receive, a class's Parser builds
 * an empty instance and feeds it to MergeFrom(CodedInputStream) until the input ends, skipping
 * tags the class does not declare. Every Descriptor property indexes
 * PVPMessageReflection.Descriptor.MessageTypes, so those indices must follow the schema order.
 * Zero, false, empty strings and zero-valued enum members count as absent: they are not written,
 * not hashed and never copied by MergeFrom(T), while repeated fields append and nested messages
 * merge field by field.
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
  /// State values for TodayPVPBox.State. The OriginalName attributes give the schema names that
  /// protobuf reflection and the JSON formatter show instead of the C# member names.
  /// </summary>
  public enum PVPBoxStateEnum {
    /// <summary>
    /// Zero is the default state. A new TodayPVPBox reports Unreach, never writes or hashes it, and
    /// a merged Unreach never overwrites another state.
    /// </summary>
    [pbr::OriginalName("UNREACH")] Unreach = 0,
    /// <summary>
    /// Taked and Isget share the value -1, so at run time they are one value and no code can tell
    /// them apart. PreferredAlias = false leaves ISGET as the name protobuf reflection reports for
    /// -1. As a negative number, -1 encodes as a ten-byte varint.
    /// </summary>
    [pbr::OriginalName("TAKED", PreferredAlias = false)] Taked = -1,
    [pbr::OriginalName("UNGET")] Unget = 1,
    [pbr::OriginalName("ISGET")] Isget = -1,
  }

  #endregion

  #region Messages
  public sealed partial class Req_CS_WholePVPView : pb::IMessage<Req_CS_WholePVPView> {
    /// <summary>
    /// This message has no fields. Parser is one shared static MessageParser; its factory gives
    /// every parse a new empty instance, so parsed objects never share state.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_WholePVPView> _parser = new pb::MessageParser<Req_CS_WholePVPView>(() => new Req_CS_WholePVPView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_WholePVPView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is index 0 in the file descriptor's message list. Reflection, JSON output and
      // ToString find this class's schema through it, so the index must match the class's position
      // in PVPMessageReflection.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation: code that holds only the interface reaches the same
      // static descriptor as code that holds the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_WholePVPView() {
    }

    /// <summary>
    /// The copy constructor has nothing to copy. Clone still goes through it, so every class in the
    /// file clones the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_WholePVPView(Req_CS_WholePVPView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_WholePVPView Clone() {
      return new Req_CS_WholePVPView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null and objects of any other type into null, which the typed overload
      // below rejects.
      return Equals(other as Req_CS_WholePVPView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_WholePVPView other) {
      // Null is never equal. The same-reference check then returns early; since there are no
      // fields to compare, any two non-null instances are equal.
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
      // Every instance hashes to the constant 1, which agrees with Equals treating all instances
      // as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds diagnostic JSON from the descriptor's field list. For a message without fields,
      // that list is empty.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the encoded form is zero bytes, and it parses back to an equal
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, matching the empty output of WriteTo. Size and output must agree because a
      // length-prefixed encoding of this message uses this number as its length.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_WholePVPView other) {
      // Merging null does nothing rather than throwing. With no fields, merging any other instance
      // does nothing as well.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Every nonzero tag falls to default because this message declares no fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField consumes the value of the tag just read according to its wire type.
            // Data for fields this class does not declare is therefore thrown away, not kept for
            // re-sending.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_WholePVPView : pb::IMessage<Res_CS_WholePVPView> {
    /// <summary>
    /// Holds three int32 values in fields 1 to 3. A zero in any of them looks exactly like an
    /// absent field, both on the wire and to Equals.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_WholePVPView> _parser = new pb::MessageParser<Res_CS_WholePVPView>(() => new Res_CS_WholePVPView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_WholePVPView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in PVPMessageReflection's message list; it must stay in step with the schema
      // order.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_WholePVPView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_WholePVPView(Res_CS_WholePVPView other) : this() {
      // Copies the backing fields directly, so no setter runs. All three are value types, so there
      // is nothing to deep-copy.
      todayHonor_ = other.todayHonor_;
      challengeNum_ = other.challengeNum_;
      maxChallengeNum_ = other.maxChallengeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_WholePVPView Clone() {
      return new Res_CS_WholePVPView(this);
    }

    /// <summary>Field number for the "todayHonor" field.</summary>
    public const int TodayHonorFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1. Its default of 0 is what WriteTo treats as absent.
    /// </summary>
    private int todayHonor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayHonor {
      get { return todayHonor_; }
      set {
        todayHonor_ = value;
      }
    }

    /// <summary>Field number for the "challengeNum" field.</summary>
    public const int ChallengeNumFieldNumber = 2;
    private int challengeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChallengeNum {
      get { return challengeNum_; }
      set {
        challengeNum_ = value;
      }
    }

    /// <summary>Field number for the "maxChallengeNum" field.</summary>
    public const int MaxChallengeNumFieldNumber = 3;
    private int maxChallengeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxChallengeNum {
      get { return maxChallengeNum_; }
      set {
        maxChallengeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_WholePVPView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_WholePVPView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in number order; the first difference returns false.
      if (TodayHonor != other.TodayHonor) return false;
      if (ChallengeNum != other.ChallengeNum) return false;
      if (MaxChallengeNum != other.MaxChallengeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-zero fields are XORed onto 1, and Int32.GetHashCode returns the value itself. For
      // example, TodayHonor 5 and ChallengeNum 3 give 1 ^ 5 ^ 3 = 7. Equal non-zero values cancel
      // each other, so matching hashes never prove Equals.
      if (TodayHonor != 0) hash ^= TodayHonor.GetHashCode();
      if (ChallengeNum != 0) hash ^= ChallengeNum.GetHashCode();
      if (MaxChallengeNum != 0) hash ^= MaxChallengeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A raw tag is the field number shifted left three bits plus the wire type, here 0 for
      // varint. So 8, 16 and 24 are fields 1, 2 and 3. Zero fields are skipped entirely.
      if (TodayHonor != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so any negative int costs ten bytes plus the
        // tag byte.
        output.WriteInt32(TodayHonor);
      }
      if (ChallengeNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChallengeNum);
      }
      if (MaxChallengeNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxChallengeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TodayHonor != 0) {
        // Each field costs one tag byte plus its varint. TodayHonor 300 needs a two-byte varint,
        // so it costs 3; adding ChallengeNum 3 (2 bytes) and MaxChallengeNum 10 (2 bytes) gives 7
        // in all. A negative value adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayHonor);
      }
      if (ChallengeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengeNum);
      }
      if (MaxChallengeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxChallengeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_WholePVPView other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can change a value but never reset it to 0.
      // Clearing a field needs the property to be set directly.
      if (other.TodayHonor != 0) {
        TodayHonor = other.TodayHonor;
      }
      if (other.ChallengeNum != 0) {
        ChallengeNum = other.ChallengeNum;
      }
      if (other.MaxChallengeNum != 0) {
        MaxChallengeNum = other.MaxChallengeNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // A known tag sets its field, and a tag seen twice keeps the last value. A known field
        // number sent with a different wire type makes a different tag, which the default case
        // skips.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Cases match on the whole tag, so field 1 must arrive as a varint to land here.
          case 8: {
            TodayHonor = input.ReadInt32();
            break;
          }
          case 16: {
            ChallengeNum = input.ReadInt32();
            break;
          }
          case 24: {
            MaxChallengeNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_IntoPVPView : pb::IMessage<Req_CS_IntoPVPView> {
    /// <summary>
    /// Another message without fields, with its own descriptor entry. Its encoding is also empty,
    /// so the bytes alone cannot tell which field-less type was sent.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_IntoPVPView> _parser = new pb::MessageParser<Req_CS_IntoPVPView>(() => new Req_CS_IntoPVPView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_IntoPVPView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoPVPView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoPVPView(Req_CS_IntoPVPView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoPVPView Clone() {
      // Returns a separate, equal instance, as the IDeepCloneable contract of IMessage<T>
      // requires, even though there is no state to copy.
      return new Req_CS_IntoPVPView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_IntoPVPView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_IntoPVPView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields to compare, so any two non-null instances are equal.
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
      // Size is 0 and WriteTo writes nothing, so the two agree.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_IntoPVPView other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is unknown here and is skipped until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_IntoPVPView : pb::IMessage<Res_CS_IntoPVPView> {
    /// <summary>
    /// Holds nine fields: int32 values at 1 to 3, 6, 7 and 9, an int64 at 4, a bool at 5 and a
    /// repeated TodayPVPBox list at 8. Only the list needs deep copying and merges by appending;
    /// every other field treats zero as absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_IntoPVPView> _parser = new pb::MessageParser<Res_CS_IntoPVPView>(() => new Res_CS_IntoPVPView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoPVPView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoPVPView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoPVPView(Res_CS_IntoPVPView other) : this() {
      // Scalar fields are copied by value. The box list below is the only member that needs more
      // than a plain assignment.
      rankId_ = other.rankId_;
      fraction_ = other.fraction_;
      todayHonor_ = other.todayHonor_;
      seasonEndTime_ = other.seasonEndTime_;
      isOpening_ = other.isOpening_;
      remainDays_ = other.remainDays_;
      remainHour_ = other.remainHour_;
      // RepeatedField.Clone deep-clones message elements. The copy's boxes and their item lists
      // can therefore change without touching the original.
      todayPVPBox_ = other.todayPVPBox_.Clone();
      todayEvenWinner_ = other.todayEvenWinner_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoPVPView Clone() {
      return new Res_CS_IntoPVPView(this);
    }

    /// <summary>Field number for the "rankId" field.</summary>
    public const int RankIdFieldNumber = 1;
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "fraction" field.</summary>
    public const int FractionFieldNumber = 2;
    private int fraction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fraction {
      get { return fraction_; }
      set {
        fraction_ = value;
      }
    }

    /// <summary>Field number for the "todayHonor" field.</summary>
    public const int TodayHonorFieldNumber = 3;
    private int todayHonor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayHonor {
      get { return todayHonor_; }
      set {
        todayHonor_ = value;
      }
    }

    /// <summary>Field number for the "seasonEndTime" field.</summary>
    public const int SeasonEndTimeFieldNumber = 4;
    /// <summary>
    /// Field 4 is an int64 written as a varint. Any positive long fits, and a negative value costs
    /// ten bytes.
    /// </summary>
    private long seasonEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SeasonEndTime {
      get { return seasonEndTime_; }
      set {
        seasonEndTime_ = value;
      }
    }

    /// <summary>Field number for the "isOpening" field.</summary>
    public const int IsOpeningFieldNumber = 5;
    /// <summary>
    /// Field 5 defaults to false, so only true ever reaches the wire.
    /// </summary>
    private bool isOpening_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOpening {
      get { return isOpening_; }
      set {
        isOpening_ = value;
      }
    }

    /// <summary>Field number for the "remainDays" field.</summary>
    public const int RemainDaysFieldNumber = 6;
    private int remainDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainDays {
      get { return remainDays_; }
      set {
        remainDays_ = value;
      }
    }

    /// <summary>Field number for the "remainHour" field.</summary>
    public const int RemainHourFieldNumber = 7;
    private int remainHour_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainHour {
      get { return remainHour_; }
      set {
        remainHour_ = value;
      }
    }

    /// <summary>Field number for the "todayPVPBox" field.</summary>
    public const int TodayPVPBoxFieldNumber = 8;
    /// <summary>
    /// Codec for field 8. Tag 66 is field 8 shifted left three bits plus wire type 2
    /// (length-delimited). The same codec writes each box and reads it back through
    /// TodayPVPBox.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TodayPVPBox> _repeated_todayPVPBox_codec
        = pb::FieldCodec.ForMessage(66, global::ProtoMessage.TodayPVPBox.Parser);
    /// <summary>
    /// The list is created once per instance and is readonly. The copy constructor can still
    /// replace it, because C# allows readonly fields to be assigned inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TodayPVPBox> todayPVPBox_ = new pbc::RepeatedField<global::ProtoMessage.TodayPVPBox>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TodayPVPBox> TodayPVPBox {
      // Getter only and never null. Callers add, remove or clear boxes on the returned list
      // instead of assigning a new one.
      get { return todayPVPBox_; }
    }

    /// <summary>Field number for the "todayEvenWinner" field.</summary>
    public const int TodayEvenWinnerFieldNumber = 9;
    private int todayEvenWinner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayEvenWinner {
      get { return todayEvenWinner_; }
      set {
        todayEvenWinner_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_IntoPVPView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoPVPView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankId != other.RankId) return false;
      if (Fraction != other.Fraction) return false;
      if (TodayHonor != other.TodayHonor) return false;
      if (SeasonEndTime != other.SeasonEndTime) return false;
      if (IsOpening != other.IsOpening) return false;
      if (RemainDays != other.RemainDays) return false;
      if (RemainHour != other.RemainHour) return false;
      // RepeatedField equality needs the same count and equal elements in the same order, so the
      // same boxes in another order are unequal.
      if(!todayPVPBox_.Equals(other.todayPVPBox_)) return false;
      if (TodayEvenWinner != other.TodayEvenWinner) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (Fraction != 0) hash ^= Fraction.GetHashCode();
      if (TodayHonor != 0) hash ^= TodayHonor.GetHashCode();
      if (SeasonEndTime != 0L) hash ^= SeasonEndTime.GetHashCode();
      // IsOpening joins the hash only when true. Like every other default, false stays out of the
      // hash.
      if (IsOpening != false) hash ^= IsOpening.GetHashCode();
      if (RemainDays != 0) hash ^= RemainDays.GetHashCode();
      if (RemainHour != 0) hash ^= RemainHour.GetHashCode();
      // The list's hash is always XORed in, even when the list is empty, because RepeatedField
      // computes its own hash for every count.
      hash ^= todayPVPBox_.GetHashCode();
      if (TodayEvenWinner != 0) hash ^= TodayEvenWinner.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order, with the list between RemainHour (7) and
      // TodayEvenWinner (9). The read loop accepts any order, but a fixed order keeps the output
      // stable.
      if (RankId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankId);
      }
      if (Fraction != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fraction);
      }
      if (TodayHonor != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TodayHonor);
      }
      // Tag 32 is field 4 as a varint. WriteInt64 keeps all 64 bits of SeasonEndTime.
      if (SeasonEndTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SeasonEndTime);
      }
      // Tag 40 is field 5. A bool is a one-byte varint and is written only when true.
      if (IsOpening != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsOpening);
      }
      if (RemainDays != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RemainDays);
      }
      if (RemainHour != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RemainHour);
      }
      // Writes each box as tag 66, a length prefix and the box's own bytes. An empty list writes
      // nothing, and no count is ever sent.
      todayPVPBox_.WriteTo(output, _repeated_todayPVPBox_codec);
      if (TodayEvenWinner != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TodayEvenWinner);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (Fraction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fraction);
      }
      if (TodayHonor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayHonor);
      }
      if (SeasonEndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeasonEndTime);
      }
      if (IsOpening != false) {
        // A true bool always costs two bytes: one tag byte and one value byte.
        size += 1 + 1;
      }
      if (RemainDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainDays);
      }
      if (RemainHour != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainHour);
      }
      // Each box costs one tag byte, the varint of its size and the box itself. A box that encodes
      // to 20 bytes adds 1 + 1 + 20 = 22, and two such boxes add 44.
      size += todayPVPBox_.CalculateSize(_repeated_todayPVPBox_codec);
      if (TodayEvenWinner != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayEvenWinner);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoPVPView other) {
      if (other == null) {
        return;
      }
      // Scalars overwrite only when non-zero, so a source with RankId 0 leaves the current rank as
      // it is.
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.Fraction != 0) {
        Fraction = other.Fraction;
      }
      if (other.TodayHonor != 0) {
        TodayHonor = other.TodayHonor;
      }
      if (other.SeasonEndTime != 0L) {
        SeasonEndTime = other.SeasonEndTime;
      }
      if (other.IsOpening != false) {
        IsOpening = other.IsOpening;
      }
      if (other.RemainDays != 0) {
        RemainDays = other.RemainDays;
      }
      if (other.RemainHour != 0) {
        RemainHour = other.RemainHour;
      }
      // The other message's boxes are appended after the existing ones, not matched or replaced.
      // Merging the same source twice leaves every box in the list twice.
      todayPVPBox_.Add(other.todayPVPBox_);
      if (other.TodayEvenWinner != 0) {
        TodayEvenWinner = other.TodayEvenWinner;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Fields may come in any order or repeat; each case either
      // overwrites its field or appends to the list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            Fraction = input.ReadInt32();
            break;
          }
          case 24: {
            TodayHonor = input.ReadInt32();
            break;
          }
          case 32: {
            SeasonEndTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsOpening = input.ReadBool();
            break;
          }
          case 48: {
            RemainDays = input.ReadInt32();
            break;
          }
          case 56: {
            RemainHour = input.ReadInt32();
            break;
          }
          // Each tag 66 parses one more box and appends it. Boxes can be spread through the input
          // between other fields and still end up in arrival order.
          case 66: {
            todayPVPBox_.AddEntriesFrom(input, _repeated_todayPVPBox_codec);
            break;
          }
          // Field 9 is a varint read after the list's cases. Any unknown trailing tag is still
          // skipped by default.
          case 72: {
            TodayEvenWinner = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_Matching : pb::IMessage<Req_CS_Matching> {
    /// <summary>
    /// A field-less message at descriptor index 4. All its instances are equal, hash to 1 and
    /// encode to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_Matching> _parser = new pb::MessageParser<Req_CS_Matching>(() => new Req_CS_Matching());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_Matching> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Matching() {
    }

    /// <summary>
    /// Nothing to copy; Clone still returns a separate empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Matching(Req_CS_Matching other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_Matching Clone() {
      return new Req_CS_Matching(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_Matching);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_Matching other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_Matching other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any bytes given to this type are read tag by tag and thrown away.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_Matching : pb::IMessage<Res_CS_Matching> {
    /// <summary>
    /// Holds a single int32 Code in field 1. An instance with Code 0 encodes to zero bytes and
    /// equals a new instance.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_Matching> _parser = new pb::MessageParser<Res_CS_Matching>(() => new Res_CS_Matching());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_Matching> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Matching() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Matching(Res_CS_Matching other) : this() {
      // The single int field needs only a value copy.
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_Matching Clone() {
      return new Res_CS_Matching(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_Matching);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_Matching other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their Code values match.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Code 7 hashes to 1 ^ 7 = 6. Code 0 leaves the hash at 1, the same as an empty instance.
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 8 (field 1, varint) and then the value; nothing is written for 0.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Code 5 costs 2 bytes and Code 200 costs 3, since 200 needs a two-byte varint. A negative
        // Code costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_Matching other) {
      if (other == null) {
        return;
      }
      // A 0 in the source never overwrites a non-zero Code here.
      if (other.Code != 0) {
        Code = other.Code;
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
          // If tag 8 appears more than once, the last Code read is kept.
          case 8: {
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_MatchingCancel : pb::IMessage<Req_CS_MatchingCancel> {
    /// <summary>
    /// A field-less message at descriptor index 6. Its output is empty and all its input is
    /// skipped.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_MatchingCancel> _parser = new pb::MessageParser<Req_CS_MatchingCancel>(() => new Req_CS_MatchingCancel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_MatchingCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MatchingCancel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MatchingCancel(Req_CS_MatchingCancel other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MatchingCancel Clone() {
      return new Req_CS_MatchingCancel(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_MatchingCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_MatchingCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, every non-null instance equals every other.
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
    public void MergeFrom(Req_CS_MatchingCancel other) {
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

  public sealed partial class Res_CS_MatchingCancel : pb::IMessage<Res_CS_MatchingCancel> {
    /// <summary>
    /// Same single-field layout as Res_CS_Matching, at descriptor index 7. The same bytes parse
    /// into either class; the type a payload becomes depends only on which Parser the caller uses.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_MatchingCancel> _parser = new pb::MessageParser<Res_CS_MatchingCancel>(() => new Res_CS_MatchingCancel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_MatchingCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingCancel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingCancel(Res_CS_MatchingCancel other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MatchingCancel Clone() {
      return new Res_CS_MatchingCancel(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_MatchingCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_MatchingCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same 1 ^ Code scheme, so equal Codes here and in Res_CS_Matching hash alike.
      // Equals still never matches across the two types, because the as cast yields null.
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint of Code; a Code of 0 adds nothing.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_MatchingCancel other) {
      if (other == null) {
        return;
      }
      // Overwrites only when the source Code is non-zero.
      if (other.Code != 0) {
        Code = other.Code;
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
            // The last tag 8 in the input decides Code.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class PVPCardInfo : pb::IMessage<PVPCardInfo> {
    /// <summary>
    /// Holds seven scalar fields: three int32 card ids (1 to 3), an int64 BattlePower (4) and three
    /// int32 levels (5 to 7). Each treats zero as absent.
    /// </summary>
    private static readonly pb::MessageParser<PVPCardInfo> _parser = new pb::MessageParser<PVPCardInfo>(() => new PVPCardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PVPCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPCardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPCardInfo(PVPCardInfo other) : this() {
      // All seven fields are value types, so copying them one by one makes a fully independent
      // copy.
      frontCardId_ = other.frontCardId_;
      middleCardId_ = other.middleCardId_;
      afterCardId_ = other.afterCardId_;
      battlePower_ = other.battlePower_;
      frontLevel_ = other.frontLevel_;
      middleLevel_ = other.middleLevel_;
      afterLevel_ = other.afterLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPCardInfo Clone() {
      return new PVPCardInfo(this);
    }

    /// <summary>Field number for the "frontCardId" field.</summary>
    public const int FrontCardIdFieldNumber = 1;
    private int frontCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FrontCardId {
      get { return frontCardId_; }
      set {
        frontCardId_ = value;
      }
    }

    /// <summary>Field number for the "middleCardId" field.</summary>
    public const int MiddleCardIdFieldNumber = 2;
    private int middleCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MiddleCardId {
      get { return middleCardId_; }
      set {
        middleCardId_ = value;
      }
    }

    /// <summary>Field number for the "afterCardId" field.</summary>
    public const int AfterCardIdFieldNumber = 3;
    private int afterCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AfterCardId {
      get { return afterCardId_; }
      set {
        afterCardId_ = value;
      }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 4;
    /// <summary>
    /// BattlePower is the only 64-bit field here and uses the Int64 writers and readers.
    /// </summary>
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    /// <summary>Field number for the "frontLevel" field.</summary>
    public const int FrontLevelFieldNumber = 5;
    private int frontLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FrontLevel {
      get { return frontLevel_; }
      set {
        frontLevel_ = value;
      }
    }

    /// <summary>Field number for the "middleLevel" field.</summary>
    public const int MiddleLevelFieldNumber = 6;
    private int middleLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MiddleLevel {
      get { return middleLevel_; }
      set {
        middleLevel_ = value;
      }
    }

    /// <summary>Field number for the "afterLevel" field.</summary>
    public const int AfterLevelFieldNumber = 7;
    private int afterLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AfterLevel {
      get { return afterLevel_; }
      set {
        afterLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PVPCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PVPCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Seven comparisons in field order; the first mismatch ends the check.
      if (FrontCardId != other.FrontCardId) return false;
      if (MiddleCardId != other.MiddleCardId) return false;
      if (AfterCardId != other.AfterCardId) return false;
      if (BattlePower != other.BattlePower) return false;
      if (FrontLevel != other.FrontLevel) return false;
      if (MiddleLevel != other.MiddleLevel) return false;
      if (AfterLevel != other.AfterLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FrontCardId != 0) hash ^= FrontCardId.GetHashCode();
      if (MiddleCardId != 0) hash ^= MiddleCardId.GetHashCode();
      if (AfterCardId != 0) hash ^= AfterCardId.GetHashCode();
      // Int64.GetHashCode folds the high 32 bits into the low ones. BattlePower 123456 therefore
      // contributes 123456, and very large values still change the hash.
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (FrontLevel != 0) hash ^= FrontLevel.GetHashCode();
      if (MiddleLevel != 0) hash ^= MiddleLevel.GetHashCode();
      if (AfterLevel != 0) hash ^= AfterLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 to 56 step by 8, for field numbers 1 to 7, all varints.
      if (FrontCardId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FrontCardId);
      }
      if (MiddleCardId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MiddleCardId);
      }
      if (AfterCardId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AfterCardId);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattlePower);
      }
      if (FrontLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(FrontLevel);
      }
      if (MiddleLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MiddleLevel);
      }
      if (AfterLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(AfterLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FrontCardId != 0) {
        // FrontCardId 1001 needs a two-byte varint (128 to 16383), so it costs 3. BattlePower
        // 123456 needs three bytes (16384 to 2097151), so it costs 4.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrontCardId);
      }
      if (MiddleCardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiddleCardId);
      }
      if (AfterCardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AfterCardId);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (FrontLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrontLevel);
      }
      if (MiddleLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MiddleLevel);
      }
      if (AfterLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AfterLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PVPCardInfo other) {
      if (other == null) {
        return;
      }
      // Merges slot by slot. A source with only MiddleCardId set updates that id and leaves the
      // other ids and levels as they were.
      if (other.FrontCardId != 0) {
        FrontCardId = other.FrontCardId;
      }
      if (other.MiddleCardId != 0) {
        MiddleCardId = other.MiddleCardId;
      }
      if (other.AfterCardId != 0) {
        AfterCardId = other.AfterCardId;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.FrontLevel != 0) {
        FrontLevel = other.FrontLevel;
      }
      if (other.MiddleLevel != 0) {
        MiddleLevel = other.MiddleLevel;
      }
      if (other.AfterLevel != 0) {
        AfterLevel = other.AfterLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tag 32 reads BattlePower with ReadInt64; every other known tag uses ReadInt32.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FrontCardId = input.ReadInt32();
            break;
          }
          case 16: {
            MiddleCardId = input.ReadInt32();
            break;
          }
          case 24: {
            AfterCardId = input.ReadInt32();
            break;
          }
          case 32: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 40: {
            FrontLevel = input.ReadInt32();
            break;
          }
          case 48: {
            MiddleLevel = input.ReadInt32();
            break;
          }
          case 56: {
            AfterLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_NotifyIntoBattle : pb::IMessage<Req_CS_NotifyIntoBattle> {
    /// <summary>
    /// A field-less message at descriptor index 10 that encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_NotifyIntoBattle> _parser = new pb::MessageParser<Req_CS_NotifyIntoBattle>(() => new Req_CS_NotifyIntoBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_NotifyIntoBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_NotifyIntoBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_NotifyIntoBattle(Req_CS_NotifyIntoBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_NotifyIntoBattle Clone() {
      return new Req_CS_NotifyIntoBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_NotifyIntoBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_NotifyIntoBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields, so all non-null instances are equal.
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
    public void MergeFrom(Req_CS_NotifyIntoBattle other) {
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

  public sealed partial class Req_CS_CreatePVPRoom : pb::IMessage<Req_CS_CreatePVPRoom> {
    /// <summary>
    /// A field-less message at descriptor index 11. Parsing discards anything it is given.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_CreatePVPRoom> _parser = new pb::MessageParser<Req_CS_CreatePVPRoom>(() => new Req_CS_CreatePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_CreatePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreatePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreatePVPRoom(Req_CS_CreatePVPRoom other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreatePVPRoom Clone() {
      return new Req_CS_CreatePVPRoom(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_CreatePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_CreatePVPRoom other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_CreatePVPRoom other) {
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

  public sealed partial class Res_CS_CreatePVPRoom : pb::IMessage<Res_CS_CreatePVPRoom> {
    /// <summary>
    /// Holds two int32 fields, Code (1) and RoomNum (2), at descriptor index 12.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_CreatePVPRoom> _parser = new pb::MessageParser<Res_CS_CreatePVPRoom>(() => new Res_CS_CreatePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_CreatePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_CreatePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_CreatePVPRoom(Res_CS_CreatePVPRoom other) : this() {
      code_ = other.code_;
      roomNum_ = other.roomNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_CreatePVPRoom Clone() {
      return new Res_CS_CreatePVPRoom(this);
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

    /// <summary>Field number for the "roomNum" field.</summary>
    public const int RoomNumFieldNumber = 2;
    private int roomNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomNum {
      get { return roomNum_; }
      set {
        roomNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_CreatePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_CreatePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only if both Code and RoomNum match.
      if (Code != other.Code) return false;
      if (RoomNum != other.RoomNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Code 1 and RoomNum 1001 give 1 ^ 1 ^ 1001 = 1001.
      if (RoomNum != 0) hash ^= RoomNum.GetHashCode();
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
      // Tag 16 is field 2 as a varint. A RoomNum of 0 is never sent, so a reader sees 0 both for
      // an absent room and for a literal 0.
      if (RoomNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (RoomNum != 0) {
        // RoomNum 1001 adds 1 + 2 = 3 bytes; with Code 1 (2 bytes) the message is 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_CreatePVPRoom other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Merging keeps the current RoomNum when the source holds 0.
      if (other.RoomNum != 0) {
        RoomNum = other.RoomNum;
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
          // Field 2; any tag other than 8 or 16 is skipped.
          case 16: {
            RoomNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ClosePVPRoom : pb::IMessage<Req_CS_ClosePVPRoom> {
    /// <summary>
    /// A field-less message at descriptor index 13.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ClosePVPRoom> _parser = new pb::MessageParser<Req_CS_ClosePVPRoom>(() => new Req_CS_ClosePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ClosePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ClosePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ClosePVPRoom(Req_CS_ClosePVPRoom other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ClosePVPRoom Clone() {
      return new Req_CS_ClosePVPRoom(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ClosePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ClosePVPRoom other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ClosePVPRoom other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends on tag 0 and skips every other tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_ClosePVPRoom : pb::IMessage<Res_CS_ClosePVPRoom> {
    /// <summary>
    /// Holds a single int32 Code in field 1, at descriptor index 14. It has the same wire layout as
    /// the other Code-only messages in the file.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_ClosePVPRoom> _parser = new pb::MessageParser<Res_CS_ClosePVPRoom>(() => new Res_CS_ClosePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_ClosePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ClosePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ClosePVPRoom(Res_CS_ClosePVPRoom other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ClosePVPRoom Clone() {
      return new Res_CS_ClosePVPRoom(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_ClosePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_ClosePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 for Code 0 and becomes 1 ^ Code otherwise.
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // A Code of 0 makes the message zero bytes long.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_ClosePVPRoom other) {
      if (other == null) {
        return;
      }
      // A zero Code in the source leaves this Code unchanged.
      if (other.Code != 0) {
        Code = other.Code;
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
        }
      }
    }

  }

  public sealed partial class Req_CS_JoinPVPRoom : pb::IMessage<Req_CS_JoinPVPRoom> {
    /// <summary>
    /// Holds a single int32 RoomNum in field 1, at descriptor index 15. A RoomNum of 0 encodes to
    /// zero bytes and parses back as 0.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_JoinPVPRoom> _parser = new pb::MessageParser<Req_CS_JoinPVPRoom>(() => new Req_CS_JoinPVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_JoinPVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_JoinPVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_JoinPVPRoom(Req_CS_JoinPVPRoom other) : this() {
      roomNum_ = other.roomNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_JoinPVPRoom Clone() {
      return new Req_CS_JoinPVPRoom(this);
    }

    /// <summary>Field number for the "roomNum" field.</summary>
    public const int RoomNumFieldNumber = 1;
    private int roomNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomNum {
      get { return roomNum_; }
      set {
        roomNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_JoinPVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_JoinPVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their RoomNum values match.
      if (RoomNum != other.RoomNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // RoomNum 42 hashes to 1 ^ 42 = 43.
      if (RoomNum != 0) hash ^= RoomNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomNum != 0) {
        output.WriteRawTag(8);
        // Tag 8 and then the room number, written only when it is non-zero.
        output.WriteInt32(RoomNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomNum != 0) {
        // RoomNum 42 costs 2 bytes and RoomNum 500 costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_JoinPVPRoom other) {
      if (other == null) {
        return;
      }
      // A RoomNum of 0 in the source is ignored when merging.
      if (other.RoomNum != 0) {
        RoomNum = other.RoomNum;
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
            // Tag 8 holds the room number; if it repeats, the last value is kept.
            RoomNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_JoinPVPRoom : pb::IMessage<Res_CS_JoinPVPRoom> {
    /// <summary>
    /// A Code-only message at descriptor index 16, with the same rules as the other Code responses.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_JoinPVPRoom> _parser = new pb::MessageParser<Res_CS_JoinPVPRoom>(() => new Res_CS_JoinPVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_JoinPVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_JoinPVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_JoinPVPRoom(Res_CS_JoinPVPRoom other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_JoinPVPRoom Clone() {
      return new Res_CS_JoinPVPRoom(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_JoinPVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_JoinPVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the single Code field.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // One tag byte plus the varint of Code, or nothing when Code is 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_JoinPVPRoom other) {
      if (other == null) {
        return;
      }
      // Overwrites only with a non-zero Code.
      if (other.Code != 0) {
        Code = other.Code;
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
            // Field 1 as a varint; other tags are skipped.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_PVPExpression : pb::IMessage<Req_CS_PVPExpression> {
    /// <summary>
    /// Holds a single int32 Pid in field 1, at descriptor index 17.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_PVPExpression> _parser = new pb::MessageParser<Req_CS_PVPExpression>(() => new Req_CS_PVPExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_PVPExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PVPExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PVPExpression(Req_CS_PVPExpression other) : this() {
      // Copies the one int field.
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PVPExpression Clone() {
      return new Req_CS_PVPExpression(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_PVPExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_PVPExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Pid 3 hashes to 1 ^ 3 = 2; Pid 0 leaves 1.
      if (Pid != 0) hash ^= Pid.GetHashCode();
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
        // Pid is sent as tag 8 and its varint only when non-zero.
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // A Pid below 128 costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_PVPExpression other) {
      if (other == null) {
        return;
      }
      // A Pid of 0 in the source does not replace the current Pid.
      if (other.Pid != 0) {
        Pid = other.Pid;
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
            // The last tag 8 read decides Pid.
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_PVPExpression : pb::IMessage<Res_CS_PVPExpression> {
    /// <summary>
    /// Holds Pid (int32, field 1) and IsSelf (bool, field 2), at descriptor index 18.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_PVPExpression> _parser = new pb::MessageParser<Res_CS_PVPExpression>(() => new Res_CS_PVPExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_PVPExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_PVPExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_PVPExpression(Res_CS_PVPExpression other) : this() {
      pid_ = other.pid_;
      // Both fields are value types, so plain assignment is a full copy.
      isSelf_ = other.isSelf_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_PVPExpression Clone() {
      return new Res_CS_PVPExpression(this);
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

    /// <summary>Field number for the "isSelf" field.</summary>
    public const int IsSelfFieldNumber = 2;
    private bool isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSelf {
      get { return isSelf_; }
      set {
        isSelf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_PVPExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_PVPExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      // Two instances are equal only when both Pid and IsSelf match.
      if (IsSelf != other.IsSelf) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // true.GetHashCode() is 1, so Pid 6 with IsSelf true hashes to 1 ^ 6 ^ 1 = 6, the same as
      // Pid 6 alone with IsSelf false.
      if (IsSelf != false) hash ^= IsSelf.GetHashCode();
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
      // Tag 16 is field 2 as a varint; only true is written.
      if (IsSelf != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsSelf);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (IsSelf != false) {
        // A true IsSelf costs 1 + 1 bytes; Pid 6 adds 2, so the message is 4 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_PVPExpression other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // A false IsSelf in the source never clears a true one here.
      if (other.IsSelf != false) {
        IsSelf = other.IsSelf;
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
          // ReadBool treats any non-zero varint as true.
          case 16: {
            IsSelf = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_Matching : pb::IMessage<Res_GW_Matching> {
    /// <summary>
    /// A Code-only message at descriptor index 20.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_Matching> _parser = new pb::MessageParser<Res_GW_Matching>(() => new Res_GW_Matching());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_Matching> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_Matching() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_Matching(Res_GW_Matching other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_Matching Clone() {
      return new Res_GW_Matching(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_Matching);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_Matching other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on Code.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Code 0 costs nothing; a small positive Code costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_Matching other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source Code is taken.
      if (other.Code != 0) {
        Code = other.Code;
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
            // Tag 8 holds Code; every other tag is skipped.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_MatchingCancel : pb::IMessage<Req_GW_MatchingCancel> {
    /// <summary>
    /// Holds three int32 fields: RankId (1), WinRate (2) and ServerId (3), at descriptor index 21.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_MatchingCancel> _parser = new pb::MessageParser<Req_GW_MatchingCancel>(() => new Req_GW_MatchingCancel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_MatchingCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MatchingCancel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MatchingCancel(Req_GW_MatchingCancel other) : this() {
      // Copies all three int fields by value.
      rankId_ = other.rankId_;
      winRate_ = other.winRate_;
      serverId_ = other.serverId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MatchingCancel Clone() {
      return new Req_GW_MatchingCancel(this);
    }

    /// <summary>Field number for the "rankId" field.</summary>
    public const int RankIdFieldNumber = 1;
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "winRate" field.</summary>
    public const int WinRateFieldNumber = 2;
    private int winRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinRate {
      get { return winRate_; }
      set {
        winRate_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 3;
    private int serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_MatchingCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_MatchingCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankId != other.RankId) return false;
      if (WinRate != other.WinRate) return false;
      // All three fields must match for equality, checked in field order.
      if (ServerId != other.ServerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (WinRate != 0) hash ^= WinRate.GetHashCode();
      // RankId 2, WinRate 60 and ServerId 1 give 1 ^ 2 ^ 60 ^ 1 = 62.
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 as varints; zero values are left out.
      if (RankId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankId);
      }
      if (WinRate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinRate);
      }
      if (ServerId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ServerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (WinRate != 0) {
        // WinRate 60 costs 2 bytes and ServerId 1000 costs 3. A negative value in any of the three
        // costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinRate);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_MatchingCancel other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so a source with only WinRate set changes only WinRate.
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.WinRate != 0) {
        WinRate = other.WinRate;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Any order of tags 8, 16 and 24 is accepted; unknown tags are skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            WinRate = input.ReadInt32();
            break;
          }
          case 24: {
            ServerId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_MatchingCancel : pb::IMessage<Res_GW_MatchingCancel> {
    /// <summary>
    /// A Code-only message at descriptor index 22.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_MatchingCancel> _parser = new pb::MessageParser<Res_GW_MatchingCancel>(() => new Res_GW_MatchingCancel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_MatchingCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingCancel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingCancel(Res_GW_MatchingCancel other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MatchingCancel Clone() {
      return new Res_GW_MatchingCancel(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_MatchingCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_MatchingCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Code only.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 ^ Code for non-zero Code and 1 otherwise.
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // One tag byte plus the varint when Code is non-zero.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_MatchingCancel other) {
      if (other == null) {
        return;
      }
      // A zero source Code leaves this Code unchanged.
      if (other.Code != 0) {
        Code = other.Code;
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
            // The last tag 8 read sets Code.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_NotifyIntoBattle : pb::IMessage<Req_GW_NotifyIntoBattle> {
    /// <summary>
    /// Holds a single int64 BattleId in field 1, at descriptor index 24.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_NotifyIntoBattle> _parser = new pb::MessageParser<Req_GW_NotifyIntoBattle>(() => new Req_GW_NotifyIntoBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_NotifyIntoBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_NotifyIntoBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_NotifyIntoBattle(Req_GW_NotifyIntoBattle other) : this() {
      // BattleId is a long, so assignment copies it fully.
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_NotifyIntoBattle Clone() {
      return new Req_GW_NotifyIntoBattle(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_NotifyIntoBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_NotifyIntoBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on BattleId.
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int64.GetHashCode XORs the two 32-bit halves, so ids that differ only in their high bits
      // can still hash apart.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        // Tag 8 and then a 64-bit varint; a BattleId of 0 is not written.
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // BattleId 1000000000000 needs a six-byte varint (it needs 40 bits, and six groups of 7
        // bits hold 42), so it costs 7.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_NotifyIntoBattle other) {
      if (other == null) {
        return;
      }
      // A BattleId of 0 in the source is ignored.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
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
            // ReadInt64 keeps all 64 bits of the id.
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_IntoPVPBattle : pb::IMessage<Req_GW_IntoPVPBattle> {
    /// <summary>
    /// A field-less message at descriptor index 25; its encoding is empty.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_IntoPVPBattle> _parser = new pb::MessageParser<Req_GW_IntoPVPBattle>(() => new Req_GW_IntoPVPBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_IntoPVPBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_IntoPVPBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_IntoPVPBattle(Req_GW_IntoPVPBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_IntoPVPBattle Clone() {
      return new Req_GW_IntoPVPBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_IntoPVPBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_IntoPVPBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, all non-null instances are equal.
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
    public void MergeFrom(Req_GW_IntoPVPBattle other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Skips every tag until the input ends.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_GW_IntoPVPBattle : pb::IMessage<Res_GW_IntoPVPBattle> {
    /// <summary>
    /// A field-less message at descriptor index 26.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_IntoPVPBattle> _parser = new pb::MessageParser<Res_GW_IntoPVPBattle>(() => new Res_GW_IntoPVPBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_IntoPVPBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_IntoPVPBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_IntoPVPBattle(Res_GW_IntoPVPBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_IntoPVPBattle Clone() {
      return new Res_GW_IntoPVPBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_IntoPVPBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_IntoPVPBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every non-null instance equals every other.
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
      // Size is always 0.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_IntoPVPBattle other) {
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

  public sealed partial class Req_GW_MonsterSynchro : pb::IMessage<Req_GW_MonsterSynchro> {
    /// <summary>
    /// Holds a nested Res_CS_MonsterProperty (field 1) and an int64 BattleId (field 2), at
    /// descriptor index 27. The nested message is a reference that stays null until it is set or
    /// parsed.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_MonsterSynchro> _parser = new pb::MessageParser<Req_GW_MonsterSynchro>(() => new Req_GW_MonsterSynchro());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_MonsterSynchro> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MonsterSynchro() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MonsterSynchro(Req_GW_MonsterSynchro other) : this() {
      // A null monster stays null. Otherwise it is cloned, so the copy can be changed without
      // touching the original monster.
      monster_ = other.monster_ != null ? other.monster_.Clone() : null;
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_MonsterSynchro Clone() {
      return new Req_GW_MonsterSynchro(this);
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 1;
    /// <summary>
    /// Null means absent: there is no default instance, so Monster reads null until it is assigned
    /// or field 1 is parsed.
    /// </summary>
    private global::ProtoMessage.Res_CS_MonsterProperty monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Res_CS_MonsterProperty Monster {
      get { return monster_; }
      // The setter stores the reference it is given. Changes the caller later makes to that object
      // appear in this message too, and null clears the field.
      set {
        monster_ = value;
      }
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 2;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_MonsterSynchro);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_MonsterSynchro other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal;
      // otherwise it uses Res_CS_MonsterProperty's own Equals.
      if (!object.Equals(Monster, other.Monster)) return false;
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Tests the backing field so that a null monster adds nothing to the hash.
      if (monster_ != null) hash ^= Monster.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (monster_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage writes the monster's size as a length
        // prefix before its bytes, so the monster's CalculateSize must match its output.
        output.WriteRawTag(10);
        output.WriteMessage(Monster);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (monster_ != null) {
        // ComputeMessageSize already includes the length prefix. A monster of 30 bytes therefore
        // adds 1 + 1 + 30 = 32.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Monster);
      }
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_MonsterSynchro other) {
      if (other == null) {
        return;
      }
      // If the source has no monster, the current one is kept.
      if (other.monster_ != null) {
        // A fresh instance is created when this side has none, so the source's monster object is
        // merged into it, not stored by reference.
        if (monster_ == null) {
          Monster = new global::ProtoMessage.Res_CS_MonsterProperty();
        }
        // Delegates to Res_CS_MonsterProperty's MergeFrom, so that class's rules decide which
        // nested values replace existing ones.
        Monster.MergeFrom(other.Monster);
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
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
            // Parsing merges into an existing monster instead of replacing it. Several field-1
            // occurrences therefore combine, and parsing into a reused instance mixes with the
            // monster already there.
            if (monster_ == null) {
              Monster = new global::ProtoMessage.Res_CS_MonsterProperty();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before returning to this loop.
            input.ReadMessage(Monster);
            break;
          }
          case 16: {
            // Field 2 as an int64 varint.
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_MonsterSynchro : pb::IMessage<Res_GW_MonsterSynchro> {
    /// <summary>
    /// Holds only the nested Res_CS_MonsterProperty in field 1, at descriptor index 28. With no
    /// monster it encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_MonsterSynchro> _parser = new pb::MessageParser<Res_GW_MonsterSynchro>(() => new Res_GW_MonsterSynchro());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_MonsterSynchro> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MonsterSynchro() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MonsterSynchro(Res_GW_MonsterSynchro other) : this() {
      // Clones a non-null monster, so the copy is independent; a null monster stays null.
      monster_ = other.monster_ != null ? other.monster_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_MonsterSynchro Clone() {
      return new Res_GW_MonsterSynchro(this);
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 1;
    /// <summary>
    /// Null means absent; no default monster object is created.
    /// </summary>
    private global::ProtoMessage.Res_CS_MonsterProperty monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Res_CS_MonsterProperty Monster {
      get { return monster_; }
      set {
        monster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_MonsterSynchro);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_MonsterSynchro other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on the nested monster, with two nulls counting as equal.
      if (!object.Equals(Monster, other.Monster)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (monster_ != null) hash ^= Monster.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written as tag 10, a length prefix and the nested bytes, and only when a monster is
      // present.
      if (monster_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Monster);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (monster_ != null) {
        // Zero when there is no monster; otherwise one tag byte plus the prefixed nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Monster);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_MonsterSynchro other) {
      if (other == null) {
        return;
      }
      // Creates an empty monster when needed, then merges the source monster into it field by
      // field.
      if (other.monster_ != null) {
        if (monster_ == null) {
          Monster = new global::ProtoMessage.Res_CS_MonsterProperty();
        }
        Monster.MergeFrom(other.Monster);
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
            // Reuses or creates the monster and merges the nested bytes into it, so repeated
            // field-1 data accumulates.
            if (monster_ == null) {
              Monster = new global::ProtoMessage.Res_CS_MonsterProperty();
            }
            input.ReadMessage(Monster);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_StepsNumSynchro : pb::IMessage<Req_GW_StepsNumSynchro> {
    /// <summary>
    /// Holds a single int64 BattleId in field 1, at descriptor index 29.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_StepsNumSynchro> _parser = new pb::MessageParser<Req_GW_StepsNumSynchro>(() => new Req_GW_StepsNumSynchro());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_StepsNumSynchro> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_StepsNumSynchro() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_StepsNumSynchro(Req_GW_StepsNumSynchro other) : this() {
      // Copies the single long.
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_StepsNumSynchro Clone() {
      return new Req_GW_StepsNumSynchro(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_StepsNumSynchro);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_StepsNumSynchro other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A BattleId of 0 leaves the hash at 1.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        // Written only for a non-zero BattleId, as tag 8 and a 64-bit varint.
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // BattleId 5 costs 2 bytes; a negative BattleId costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_StepsNumSynchro other) {
      if (other == null) {
        return;
      }
      // A zero source BattleId is ignored.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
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
            // The last tag 8 read decides BattleId.
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_RoundOutcome : pb::IMessage<Req_GW_RoundOutcome> {
    /// <summary>
    /// Holds an int64 BattleId (1) and a bool IsVictory (2), at descriptor index 30.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_RoundOutcome> _parser = new pb::MessageParser<Req_GW_RoundOutcome>(() => new Req_GW_RoundOutcome());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_RoundOutcome> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_RoundOutcome() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_RoundOutcome(Req_GW_RoundOutcome other) : this() {
      battleId_ = other.battleId_;
      // Both fields are value types, so assignment is a full copy.
      isVictory_ = other.isVictory_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_RoundOutcome Clone() {
      return new Req_GW_RoundOutcome(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "isVictory" field.</summary>
    public const int IsVictoryFieldNumber = 2;
    private bool isVictory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVictory {
      get { return isVictory_; }
      set {
        isVictory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_RoundOutcome);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_RoundOutcome other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      // Two instances are equal only when both BattleId and IsVictory match.
      if (IsVictory != other.IsVictory) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // IsVictory true adds 1 to the XOR, so BattleId 4 with a victory hashes to 1 ^ 4 ^ 1 = 4.
      if (IsVictory != false) hash ^= IsVictory.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      // A false IsVictory is never written, so a reader cannot tell a loss from an absent field.
      if (IsVictory != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsVictory);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (IsVictory != false) {
        // A true IsVictory costs a fixed 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_RoundOutcome other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // Merging can set IsVictory to true but never back to false.
      if (other.IsVictory != false) {
        IsVictory = other.IsVictory;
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
            BattleId = input.ReadInt64();
            break;
          }
          // Tag 16 is field 2; any non-zero varint reads as true.
          case 16: {
            IsVictory = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_BattleSignal : pb::IMessage<Req_GW_BattleSignal> {
    /// <summary>
    /// Holds a single BattleFlagEnum in field 1, at descriptor index 31.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_BattleSignal> _parser = new pb::MessageParser<Req_GW_BattleSignal>(() => new Req_GW_BattleSignal());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_BattleSignal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSignal() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSignal(Req_GW_BattleSignal other) : this() {
      // An enum is a value type, so assignment copies it.
      battleFlag_ = other.battleFlag_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSignal Clone() {
      return new Req_GW_BattleSignal(this);
    }

    /// <summary>Field number for the "battleFlag" field.</summary>
    public const int BattleFlagFieldNumber = 1;
    /// <summary>
    /// Starts as Begin, the zero member that counts as absent in every method below.
    /// </summary>
    private global::ProtoMessage.BattleFlagEnum battleFlag_ = global::ProtoMessage.BattleFlagEnum.Begin;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BattleFlagEnum BattleFlag {
      get { return battleFlag_; }
      set {
        battleFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_BattleSignal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_BattleSignal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum values directly.
      if (BattleFlag != other.BattleFlag) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Begin stays out of the hash; any other flag is XORed onto 1.
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) hash ^= BattleFlag.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written for Begin; any other flag goes out as tag 8 and its numeric value.
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        output.WriteRawTag(8);
        output.WriteEnum((int) BattleFlag);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        // A flag whose number is below 128 costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleFlag);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_BattleSignal other) {
      if (other == null) {
        return;
      }
      // A source holding Begin never overwrites another flag here.
      if (other.BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        BattleFlag = other.BattleFlag;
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
            // The cast keeps any number read, even one with no named member, so unknown flags
            // survive a read and a later write.
            BattleFlag = (global::ProtoMessage.BattleFlagEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_ExitBattle : pb::IMessage<Req_GW_ExitBattle> {
    /// <summary>
    /// A field-less message at descriptor index 32.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_ExitBattle> _parser = new pb::MessageParser<Req_GW_ExitBattle>(() => new Req_GW_ExitBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_ExitBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ExitBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ExitBattle(Req_GW_ExitBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ExitBattle Clone() {
      return new Req_GW_ExitBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_ExitBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_ExitBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields, so all non-null instances are equal.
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
    public void MergeFrom(Req_GW_ExitBattle other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Skips every tag; the loop ends on tag 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_GW_BattleSignal : pb::IMessage<Res_GW_BattleSignal> {
    /// <summary>
    /// Holds a single BattleFlagEnum in field 1, at descriptor index 33. It has the same layout as
    /// Req_GW_BattleSignal, so the bytes of one parse as the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_BattleSignal> _parser = new pb::MessageParser<Res_GW_BattleSignal>(() => new Res_GW_BattleSignal());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_BattleSignal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSignal() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSignal(Res_GW_BattleSignal other) : this() {
      battleFlag_ = other.battleFlag_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_BattleSignal Clone() {
      return new Res_GW_BattleSignal(this);
    }

    /// <summary>Field number for the "battleFlag" field.</summary>
    public const int BattleFlagFieldNumber = 1;
    /// <summary>
    /// Defaults to Begin, which counts as absent.
    /// </summary>
    private global::ProtoMessage.BattleFlagEnum battleFlag_ = global::ProtoMessage.BattleFlagEnum.Begin;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BattleFlagEnum BattleFlag {
      get { return battleFlag_; }
      set {
        battleFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_BattleSignal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_BattleSignal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleFlag != other.BattleFlag) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash ignores Begin and XORs in any other flag.
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) hash ^= BattleFlag.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        output.WriteRawTag(8);
        // Writes the enum as its int value after tag 8.
        output.WriteEnum((int) BattleFlag);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleFlag);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_BattleSignal other) {
      if (other == null) {
        return;
      }
      // Only a flag other than Begin is taken from the source.
      if (other.BattleFlag != global::ProtoMessage.BattleFlagEnum.Begin) {
        BattleFlag = other.BattleFlag;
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
            // Enum values read from the input are cast without any check against the defined
            // members.
            BattleFlag = (global::ProtoMessage.BattleFlagEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_BattleSettlement : pb::IMessage<Req_GW_BattleSettlement> {
    /// <summary>
    /// Holds an int64 BattleId (1) and a bool IsVictory (2), at descriptor index 34. It has the
    /// same layout as Req_GW_RoundOutcome.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_BattleSettlement> _parser = new pb::MessageParser<Req_GW_BattleSettlement>(() => new Req_GW_BattleSettlement());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_BattleSettlement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSettlement() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSettlement(Req_GW_BattleSettlement other) : this() {
      // Both fields copy by value.
      battleId_ = other.battleId_;
      isVictory_ = other.isVictory_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_BattleSettlement Clone() {
      return new Req_GW_BattleSettlement(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "isVictory" field.</summary>
    public const int IsVictoryFieldNumber = 2;
    private bool isVictory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVictory {
      get { return isVictory_; }
      set {
        isVictory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_BattleSettlement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_BattleSettlement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality.
      if (BattleId != other.BattleId) return false;
      if (IsVictory != other.IsVictory) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // A false IsVictory and a BattleId of 0 both leave the hash unchanged.
      if (IsVictory != false) hash ^= IsVictory.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // BattleId goes out as tag 8 and a 64-bit varint when non-zero.
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      if (IsVictory != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsVictory);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (IsVictory != false) {
        // A true IsVictory always adds exactly 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_BattleSettlement other) {
      if (other == null) {
        return;
      }
      // Zero and false in the source are ignored, so merging never turns a victory into a loss.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.IsVictory != false) {
        IsVictory = other.IsVictory;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags 8 and 16 in any order until the input ends.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
          case 16: {
            IsVictory = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_QuitPVPBattle : pb::IMessage<Req_GW_QuitPVPBattle> {
    /// <summary>
    /// Holds RankId (int32, 1), WinRate (int32, 2) and BattleId (int64, 3), at descriptor index 36.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_QuitPVPBattle> _parser = new pb::MessageParser<Req_GW_QuitPVPBattle>(() => new Req_GW_QuitPVPBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_QuitPVPBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_QuitPVPBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_QuitPVPBattle(Req_GW_QuitPVPBattle other) : this() {
      // All three fields are value types, so assignment is a full copy.
      rankId_ = other.rankId_;
      winRate_ = other.winRate_;
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_QuitPVPBattle Clone() {
      return new Req_GW_QuitPVPBattle(this);
    }

    /// <summary>Field number for the "rankId" field.</summary>
    public const int RankIdFieldNumber = 1;
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    /// <summary>Field number for the "winRate" field.</summary>
    public const int WinRateFieldNumber = 2;
    private int winRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinRate {
      get { return winRate_; }
      set {
        winRate_ = value;
      }
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 3;
    /// <summary>
    /// BattleId is the 64-bit field and uses the Int64 readers and writers.
    /// </summary>
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_QuitPVPBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_QuitPVPBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match, compared in field order.
      if (RankId != other.RankId) return false;
      if (WinRate != other.WinRate) return false;
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankId != 0) hash ^= RankId.GetHashCode();
      if (WinRate != 0) hash ^= WinRate.GetHashCode();
      // The long BattleId contributes the XOR of its two 32-bit halves.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 stand for fields 1 to 3, all varints.
      if (RankId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankId);
      }
      if (WinRate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinRate);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      if (WinRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinRate);
      }
      if (BattleId != 0L) {
        // BattleId 1000000000000 adds 1 + 6 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_QuitPVPBattle other) {
      if (other == null) {
        return;
      }
      // Each non-zero source field overwrites its own slot.
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
      if (other.WinRate != 0) {
        WinRate = other.WinRate;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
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
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            WinRate = input.ReadInt32();
            break;
          }
          // Tag 24 reads BattleId with ReadInt64.
          case 24: {
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_ConsumesTime : pb::IMessage<Req_GW_ConsumesTime> {
    /// <summary>
    /// Holds a single int64 BattleId in field 1, at descriptor index 37.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_ConsumesTime> _parser = new pb::MessageParser<Req_GW_ConsumesTime>(() => new Req_GW_ConsumesTime());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_ConsumesTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ConsumesTime() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ConsumesTime(Req_GW_ConsumesTime other) : this() {
      // Copies the single long.
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ConsumesTime Clone() {
      return new Req_GW_ConsumesTime(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_ConsumesTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_ConsumesTime other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on BattleId alone.
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, BattleId 9 hashes to 1 ^ 9 = 8.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        // Nothing is written for a BattleId of 0.
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // A BattleId under 128 costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_ConsumesTime other) {
      if (other == null) {
        return;
      }
      // A zero source BattleId is skipped when merging.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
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
            // The last tag 8 read sets BattleId.
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_CreatePVPRoom : pb::IMessage<Res_GW_CreatePVPRoom> {
    /// <summary>
    /// Holds a single int32 RoomNum in field 1, at descriptor index 39.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_CreatePVPRoom> _parser = new pb::MessageParser<Res_GW_CreatePVPRoom>(() => new Res_GW_CreatePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_CreatePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CreatePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CreatePVPRoom(Res_GW_CreatePVPRoom other) : this() {
      // Copies RoomNum by value.
      roomNum_ = other.roomNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CreatePVPRoom Clone() {
      return new Res_GW_CreatePVPRoom(this);
    }

    /// <summary>Field number for the "roomNum" field.</summary>
    public const int RoomNumFieldNumber = 1;
    private int roomNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomNum {
      get { return roomNum_; }
      set {
        roomNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_CreatePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_CreatePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares RoomNum only.
      if (RoomNum != other.RoomNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // RoomNum 1001 hashes to 1 ^ 1001 = 1000.
      if (RoomNum != 0) hash ^= RoomNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomNum != 0) {
        output.WriteRawTag(8);
        // Tag 8 and the room number, written only when it is non-zero.
        output.WriteInt32(RoomNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomNum != 0) {
        // RoomNum 1001 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_CreatePVPRoom other) {
      if (other == null) {
        return;
      }
      // A RoomNum of 0 in the source is ignored.
      if (other.RoomNum != 0) {
        RoomNum = other.RoomNum;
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
            // Field 1 as a varint; other tags are skipped.
            RoomNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_ClosePVPRoom : pb::IMessage<Req_GW_ClosePVPRoom> {
    /// <summary>
    /// Holds a single int32 RoomNum in field 1, at descriptor index 40. It has the same layout as
    /// Res_GW_CreatePVPRoom and Req_CS_JoinPVPRoom.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_ClosePVPRoom> _parser = new pb::MessageParser<Req_GW_ClosePVPRoom>(() => new Req_GW_ClosePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_ClosePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ClosePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ClosePVPRoom(Req_GW_ClosePVPRoom other) : this() {
      roomNum_ = other.roomNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_ClosePVPRoom Clone() {
      return new Req_GW_ClosePVPRoom(this);
    }

    /// <summary>Field number for the "roomNum" field.</summary>
    public const int RoomNumFieldNumber = 1;
    private int roomNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomNum {
      get { return roomNum_; }
      set {
        roomNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_ClosePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_ClosePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on RoomNum.
      if (RoomNum != other.RoomNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A RoomNum of 0 leaves the hash at 1.
      if (RoomNum != 0) hash ^= RoomNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomNum != 0) {
        output.WriteRawTag(8);
        // A RoomNum of 0 produces an empty encoding.
        output.WriteInt32(RoomNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomNum != 0) {
        // One tag byte plus the varint length of RoomNum.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_ClosePVPRoom other) {
      if (other == null) {
        return;
      }
      // Overwrites only with a non-zero RoomNum.
      if (other.RoomNum != 0) {
        RoomNum = other.RoomNum;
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
            // The last RoomNum read is kept.
            RoomNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_ClosePVPRoom : pb::IMessage<Res_GW_ClosePVPRoom> {
    /// <summary>
    /// A Code-only message at descriptor index 41.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_ClosePVPRoom> _parser = new pb::MessageParser<Res_GW_ClosePVPRoom>(() => new Res_GW_ClosePVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_ClosePVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_ClosePVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_ClosePVPRoom(Res_GW_ClosePVPRoom other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_ClosePVPRoom Clone() {
      return new Res_GW_ClosePVPRoom(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_ClosePVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_ClosePVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Code alone.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, Code 2 hashes to 1 ^ 2 = 3.
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // A Code of 0 adds no bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_ClosePVPRoom other) {
      if (other == null) {
        return;
      }
      // A zero source Code does not overwrite.
      if (other.Code != 0) {
        Code = other.Code;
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
            // Tag 8 sets Code; all other tags are skipped.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_JoinPVPRoom : pb::IMessage<Res_GW_JoinPVPRoom> {
    /// <summary>
    /// A Code-only message at descriptor index 43.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_JoinPVPRoom> _parser = new pb::MessageParser<Res_GW_JoinPVPRoom>(() => new Res_GW_JoinPVPRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_JoinPVPRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_JoinPVPRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_JoinPVPRoom(Res_GW_JoinPVPRoom other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_JoinPVPRoom Clone() {
      return new Res_GW_JoinPVPRoom(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_JoinPVPRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_JoinPVPRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances are equal when their Codes match.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Size is 0 for Code 0 and otherwise one tag byte plus the varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_JoinPVPRoom other) {
      if (other == null) {
        return;
      }
      // Only a non-zero Code is merged.
      if (other.Code != 0) {
        Code = other.Code;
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
            // Repeated tag 8 values keep the last one.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GW_PVPExpression : pb::IMessage<Req_GW_PVPExpression> {
    /// <summary>
    /// Holds BattleId (int64, 1) and Pid (int32, 2), at descriptor index 44.
    /// </summary>
    private static readonly pb::MessageParser<Req_GW_PVPExpression> _parser = new pb::MessageParser<Req_GW_PVPExpression>(() => new Req_GW_PVPExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GW_PVPExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_PVPExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_PVPExpression(Req_GW_PVPExpression other) : this() {
      // Both fields copy by value.
      battleId_ = other.battleId_;
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GW_PVPExpression Clone() {
      return new Req_GW_PVPExpression(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GW_PVPExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GW_PVPExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both BattleId and Pid must match for equality.
      if (BattleId != other.BattleId) return false;
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // BattleId 4 with Pid 4 gives 1 ^ 4 ^ 4 = 1, the same hash as an empty instance.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // BattleId is written first, as tag 8 with a 64-bit varint, and only when non-zero.
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // BattleId 100 costs 2 bytes and Pid 200 costs 3, for 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GW_PVPExpression other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, only when the source value is non-zero.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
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
          // Tag 8 reads BattleId as an int64, and tag 16 below reads Pid as an int32.
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_PVPExpression : pb::IMessage<Res_GW_PVPExpression> {
    /// <summary>
    /// Holds Pid (int32, 1) and IsSelf (bool, 2), at descriptor index 45. It has the same layout as
    /// Res_CS_PVPExpression, so the bytes of one parse into the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_PVPExpression> _parser = new pb::MessageParser<Res_GW_PVPExpression>(() => new Res_GW_PVPExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_PVPExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_PVPExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_PVPExpression(Res_GW_PVPExpression other) : this() {
      // Both fields are value types, so assignment is a full copy.
      pid_ = other.pid_;
      isSelf_ = other.isSelf_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_PVPExpression Clone() {
      return new Res_GW_PVPExpression(this);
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

    /// <summary>Field number for the "isSelf" field.</summary>
    public const int IsSelfFieldNumber = 2;
    private bool isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSelf {
      get { return isSelf_; }
      set {
        isSelf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_PVPExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_PVPExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      // Both fields must match, Pid first.
      if (IsSelf != other.IsSelf) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // IsSelf true XORs in 1; false adds nothing.
      if (IsSelf != false) hash ^= IsSelf.GetHashCode();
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
      // Tag 16 and a one-byte value, written only for true.
      if (IsSelf != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsSelf);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (IsSelf != false) {
        // A true IsSelf costs 2 bytes; false costs nothing.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_PVPExpression other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Merging can set IsSelf but never clear it.
      if (other.IsSelf != false) {
        IsSelf = other.IsSelf;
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
          // ReadBool turns any non-zero varint into true.
          case 16: {
            IsSelf = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class TodayPVPBox : pb::IMessage<TodayPVPBox> {
    /// <summary>
    /// Describes one box: an int32 WinnerTime (1), a repeated GoodsItem list (2), a PVPBoxStateEnum
    /// State (3) and a string BoxName (4). It is the element type of
    /// Res_CS_IntoPVPView.TodayPVPBox. The list deep-copies and appends on merge; the other fields
    /// treat zero, Unreach and the empty string as absent.
    /// </summary>
    private static readonly pb::MessageParser<TodayPVPBox> _parser = new pb::MessageParser<TodayPVPBox>(() => new TodayPVPBox());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TodayPVPBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 46 in the reflection descriptor's message list.
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TodayPVPBox() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TodayPVPBox(TodayPVPBox other) : this() {
      winnerTime_ = other.winnerTime_;
      // The item list is cloned deeply, so the copy's GoodsItem objects are separate from the
      // original's.
      items_ = other.items_.Clone();
      state_ = other.state_;
      // Strings are immutable, so sharing the reference is enough.
      boxName_ = other.boxName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TodayPVPBox Clone() {
      return new TodayPVPBox(this);
    }

    /// <summary>Field number for the "winnerTime" field.</summary>
    public const int WinnerTimeFieldNumber = 1;
    private int winnerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinnerTime {
      get { return winnerTime_; }
      set {
        winnerTime_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2. Tag 18 is field 2 shifted left three bits plus wire type 2; each
    /// GoodsItem is parsed through GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// A readonly list created with each instance, so Items is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Defaults to Unreach, the zero member, which is left out of output, hash and merge.
    /// </summary>
    private global::ProtoMessage.PVPBoxStateEnum state_ = global::ProtoMessage.PVPBoxStateEnum.Unreach;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPBoxStateEnum State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "boxName" field.</summary>
    public const int BoxNameFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string, so BoxName is never null and Length checks below are always safe
    /// to make.
    /// </summary>
    private string boxName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BoxName {
      get { return boxName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the name means assigning
        // the empty string.
        boxName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TodayPVPBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TodayPVPBox other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinnerTime != other.WinnerTime) return false;
      // The items must match in count and order, and each pair must be equal.
      if(!items_.Equals(other.items_)) return false;
      if (State != other.State) return false;
      // The string == operator compares ordinally, character by character.
      if (BoxName != other.BoxName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WinnerTime != 0) hash ^= WinnerTime.GetHashCode();
      // The item list's hash is always included, even for an empty list.
      hash ^= items_.GetHashCode();
      if (State != global::ProtoMessage.PVPBoxStateEnum.Unreach) hash ^= State.GetHashCode();
      // An empty name adds nothing to the hash; any other name XORs in its string hash.
      if (BoxName.Length != 0) hash ^= BoxName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WinnerTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WinnerTime);
      }
      // Each item goes out as tag 18, a length prefix and its bytes, between WinnerTime and State
      // in field order.
      items_.WriteTo(output, _repeated_items_codec);
      // Unreach is not written. Taked and Isget are both -1, so whichever name the caller used,
      // the wire carries the same value.
      if (State != global::ProtoMessage.PVPBoxStateEnum.Unreach) {
        output.WriteRawTag(24);
        // The enum is written as its int value; -1 is sign-extended to a ten-byte varint.
        output.WriteEnum((int) State);
      }
      if (BoxName.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34 is field 4 with wire type 2. WriteString writes the UTF-8 byte length and then
        // the bytes.
        output.WriteString(BoxName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WinnerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinnerTime);
      }
      // Each item costs a tag byte, a length varint and the item's bytes; an empty list costs
      // nothing.
      size += items_.CalculateSize(_repeated_items_codec);
      if (State != global::ProtoMessage.PVPBoxStateEnum.Unreach) {
        // Unget (1) costs 1 + 1 = 2 bytes, while Isget or Taked (-1) costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (BoxName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. The name "Box1" costs 1
        // + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BoxName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TodayPVPBox other) {
      if (other == null) {
        return;
      }
      if (other.WinnerTime != 0) {
        WinnerTime = other.WinnerTime;
      }
      // The source's items are appended after the existing ones, never merged by position.
      items_.Add(other.items_);
      // A source in Unreach leaves the current state, so merging can never move a box back to
      // Unreach.
      if (other.State != global::ProtoMessage.PVPBoxStateEnum.Unreach) {
        State = other.State;
      }
      // An empty source name never replaces a non-empty one.
      if (other.BoxName.Length != 0) {
        BoxName = other.BoxName;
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
            WinnerTime = input.ReadInt32();
            break;
          }
          // Each tag 18 parses one GoodsItem and appends it.
          case 18: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 24: {
            // The cast keeps any number read, including values with no named member and -1, which
            // reads back as the shared Taked/Isget value.
            State = (global::ProtoMessage.PVPBoxStateEnum) input.ReadEnum();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes and never returns null, so the
            // setter's null check passes.
            BoxName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_RecvPVPBox : pb::IMessage<Req_RecvPVPBox> {
    /// <summary>
    /// Holds a single int32 Pid in field 1, at descriptor index 47.
    /// </summary>
    private static readonly pb::MessageParser<Req_RecvPVPBox> _parser = new pb::MessageParser<Req_RecvPVPBox>(() => new Req_RecvPVPBox());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_RecvPVPBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvPVPBox() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvPVPBox(Req_RecvPVPBox other) : this() {
      // Copies the one int field.
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvPVPBox Clone() {
      return new Req_RecvPVPBox(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_RecvPVPBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_RecvPVPBox other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on Pid.
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Pid 10 hashes to 1 ^ 10 = 11.
      if (Pid != 0) hash ^= Pid.GetHashCode();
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
        // Tag 8 and the Pid, written only when non-zero.
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // A Pid under 128 costs 2 bytes; a negative Pid costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_RecvPVPBox other) {
      if (other == null) {
        return;
      }
      // A Pid of 0 in the source is ignored.
      if (other.Pid != 0) {
        Pid = other.Pid;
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
            // The last tag 8 read sets Pid.
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_RecvPVPBox : pb::IMessage<Res_RecvPVPBox> {
    /// <summary>
    /// Holds Code (int32, 1), Pid (int32, 2) and a repeated GoodsItem list (3), at descriptor index
    /// 48.
    /// </summary>
    private static readonly pb::MessageParser<Res_RecvPVPBox> _parser = new pb::MessageParser<Res_RecvPVPBox>(() => new Res_RecvPVPBox());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_RecvPVPBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvPVPBox() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvPVPBox(Res_RecvPVPBox other) : this() {
      code_ = other.code_;
      pid_ = other.pid_;
      // The item list is deep-cloned, so the copy owns separate GoodsItem objects.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvPVPBox Clone() {
      return new Res_RecvPVPBox(this);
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

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// The codec uses tag 26, field 3 with wire type 2. This class's items sit at field 3, while
    /// TodayPVPBox keeps the same type at field 2, so each class needs its own codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// A readonly list that exists from construction, so Items is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_RecvPVPBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_RecvPVPBox other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Pid != other.Pid) return false;
      // The items must match element by element, in order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // The item list's hash is always XORed in, alongside any non-zero Code and Pid.
      hash ^= items_.GetHashCode();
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
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
      // Items come last, one tag-26 record each; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      // Two items of 8 bytes each add (1 + 1 + 8) × 2 = 20.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_RecvPVPBox other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Merging appends every source item after the existing ones.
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
            Pid = input.ReadInt32();
            break;
          }
          // Each tag 26 appends one parsed GoodsItem, in arrival order.
          case 26: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_QuitPVPBattle : pb::IMessage<Res_QuitPVPBattle> {
    /// <summary>
    /// A field-less message at descriptor index 49, and the last type in the file.
    /// </summary>
    private static readonly pb::MessageParser<Res_QuitPVPBattle> _parser = new pb::MessageParser<Res_QuitPVPBattle>(() => new Res_QuitPVPBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_QuitPVPBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PVPMessageReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitPVPBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitPVPBattle(Res_QuitPVPBattle other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitPVPBattle Clone() {
      // Clone returns a separate empty instance.
      return new Res_QuitPVPBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_QuitPVPBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_QuitPVPBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is always 1.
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
      // The encoded size is always 0.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_QuitPVPBattle other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
