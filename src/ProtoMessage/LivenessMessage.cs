/*
 * Defines the wire messages of one schema, each a sealed class with scalar int, long or string
 * fields and, in two classes, repeated int or message lists, plus a shared parser and a descriptor
 * read from a fixed slot of LivenessMessageReflection.Descriptor.MessageTypes. Every class keeps
 * one contract: the copy constructor backs Clone, Equals and GetHashCode go field by field, and
 * ToString prints diagnostic JSON. WriteTo and CalculateSize must agree byte for byte, because the
 * runtime reserves exactly the computed size before writing. Scalar fields at 0 or empty are
 * skipped when writing, when sizing and when merging from another instance. Parsing reads tags
 * until ReadTag returns 0, assigns the fields it knows and skips the rest.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class GetBackBean : pb::IMessage<GetBackBean> {
    /// <summary>
    /// One parser per message type, shared by all callers; its factory creates a fresh empty
    /// GetBackBean for each parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<GetBackBean> _parser = new pb::MessageParser<GetBackBean>(() => new GetBackBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetBackBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 2 of the file descriptor's message list; every class here reads its own slot by
      // position, so the slots must stay in step with the order of messages in the schema.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// The explicit IMessage.Descriptor returns the same static descriptor, so code holding only an
    /// IMessage reference still reaches this type's schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every int at 0 and Desc empty, which is exactly the state a parse starts from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetBackBean() {
    }

    /// <summary>
    /// Copies each of the six fields directly; all are value types or immutable strings, so the
    /// copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetBackBean(GetBackBean other) : this() {
      activityPid_ = other.activityPid_;
      commonTotalTimes_ = other.commonTotalTimes_;
      vipTotalTimes_ = other.vipTotalTimes_;
      commonGetBackTimes_ = other.commonGetBackTimes_;
      vipGetBackTimes_ = other.vipGetBackTimes_;
      desc_ = other.desc_;
    }

    /// <summary>
    /// Goes through the copy constructor; since every field is a value or a string, changing the
    /// clone never affects this bean.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetBackBean Clone() {
      return new GetBackBean(this);
    }

    /// <summary>Field number for the "activityPid" field.</summary>
    public const int ActivityPidFieldNumber = 1;
    /// <summary>
    /// Field 1, carried as a varint; a value of 0 counts as unset, so it is never sent and a
    /// receiver reads it back as 0.
    /// </summary>
    private int activityPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityPid {
      get { return activityPid_; }
      set {
        activityPid_ = value;
      }
    }

    /// <summary>Field number for the "commonTotalTimes" field.</summary>
    public const int CommonTotalTimesFieldNumber = 2;
    /// <summary>
    /// Fields 2 to 5 follow the same rule as ActivityPid: each is a varint int, 0 counts as unset,
    /// and each tag is its field number times 8.
    /// </summary>
    private int commonTotalTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommonTotalTimes {
      get { return commonTotalTimes_; }
      set {
        commonTotalTimes_ = value;
      }
    }

    /// <summary>Field number for the "vipTotalTimes" field.</summary>
    public const int VipTotalTimesFieldNumber = 3;
    private int vipTotalTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipTotalTimes {
      get { return vipTotalTimes_; }
      set {
        vipTotalTimes_ = value;
      }
    }

    /// <summary>Field number for the "commonGetBackTimes" field.</summary>
    public const int CommonGetBackTimesFieldNumber = 4;
    private int commonGetBackTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommonGetBackTimes {
      get { return commonGetBackTimes_; }
      set {
        commonGetBackTimes_ = value;
      }
    }

    /// <summary>Field number for the "vipGetBackTimes" field.</summary>
    public const int VipGetBackTimesFieldNumber = 5;
    private int vipGetBackTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipGetBackTimes {
      get { return vipGetBackTimes_; }
      set {
        vipGetBackTimes_ = value;
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 6;
    /// <summary>
    /// Starts as empty rather than null, and the setter passes through CheckNotNull, which throws
    /// ArgumentNullException on null; together these let Desc.Length be read below without a null
    /// check.
    /// </summary>
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload answers
      // with false.
      return Equals(other as GetBackBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetBackBean other) {
      // A null argument is never equal; the same reference is always equal and skips the field
      // checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false; a bean with
      // every field at its default equals a freshly constructed one.
      if (ActivityPid != other.ActivityPid) return false;
      if (CommonTotalTimes != other.CommonTotalTimes) return false;
      if (VipTotalTimes != other.VipTotalTimes) return false;
      if (CommonGetBackTimes != other.CommonGetBackTimes) return false;
      if (VipGetBackTimes != other.VipGetBackTimes) return false;
      // String != compares characters ordinally, so a difference in case or culture alone makes
      // two beans unequal.
      if (Desc != other.Desc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field; Int32.GetHashCode returns the value
      // itself, so ActivityPid 3 and CommonTotalTimes 5 with all else default give 1 ^ 3 ^ 5 = 7.
      // Default fields add nothing, which keeps the hash consistent with Equals, where an unset
      // field and a field at 0 are the same.
      int hash = 1;
      if (ActivityPid != 0) hash ^= ActivityPid.GetHashCode();
      if (CommonTotalTimes != 0) hash ^= CommonTotalTimes.GetHashCode();
      if (VipTotalTimes != 0) hash ^= VipTotalTimes.GetHashCode();
      if (CommonGetBackTimes != 0) hash ^= CommonGetBackTimes.GetHashCode();
      if (VipGetBackTimes != 0) hash ^= VipGetBackTimes.GetHashCode();
      // Desc enters the hash only when non-empty, mirroring WriteTo, so an empty string and a
      // never-set Desc hash alike.
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Uses the formatter's diagnostic mode, which renders the fields as JSON text for
      // inspection; the binary wire form comes only from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value.
    /// The tag is the field number times 8 plus the wire type: field 1 as a varint is 1*8+0 = 8,
    /// field 6 as a length-delimited string is 6*8+2 = 50. Any field at 0 or empty is left out, so
    /// a default GetBackBean encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityPid != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negatives to 64 bits, so -1 takes ten bytes on the wire, while
        // values 0 to 127 take one.
        output.WriteInt32(ActivityPid);
      }
      if (CommonTotalTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CommonTotalTimes);
      }
      if (VipTotalTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(VipTotalTimes);
      }
      if (CommonGetBackTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CommonGetBackTimes);
      }
      if (VipGetBackTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(VipGetBackTimes);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(50);
        // Written as a varint byte length followed by the UTF-8 bytes of the string, so multi-byte
        // characters make the length larger than Desc.Length.
        output.WriteString(Desc);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch for branch; the 1 added per field is the single tag byte, which holds
    /// because every field number here is at most 15. For ActivityPid 300 and Desc "ab": 1 + 2 for
    /// the varint 300, plus 1 + 1 + 2 for the tag, length prefix and two ASCII bytes, totals 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityPid);
      }
      if (CommonTotalTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommonTotalTimes);
      }
      if (VipTotalTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipTotalTimes);
      }
      if (CommonGetBackTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommonGetBackTimes);
      }
      if (VipGetBackTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipGetBackTimes);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only where other holds a non-default value, so merging a bean whose
    /// VipTotalTimes is 0 leaves this bean's VipTotalTimes as it was; a null other is ignored
    /// rather than rejected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetBackBean other) {
      if (other == null) {
        return;
      }
      if (other.ActivityPid != 0) {
        ActivityPid = other.ActivityPid;
      }
      if (other.CommonTotalTimes != 0) {
        CommonTotalTimes = other.CommonTotalTimes;
      }
      if (other.VipTotalTimes != 0) {
        VipTotalTimes = other.VipTotalTimes;
      }
      if (other.CommonGetBackTimes != 0) {
        CommonGetBackTimes = other.CommonGetBackTimes;
      }
      if (other.VipGetBackTimes != 0) {
        VipGetBackTimes = other.VipGetBackTimes;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its last
    /// value. Unlisted tags, including a known field number sent with a different wire type, fall
    /// to default and are skipped, so input carrying extra fields still parses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField uses the wire type in the tag just read to step over its payload; an
            // unknown length-delimited field, for instance, skips its length prefix plus that many
            // bytes.
            input.SkipLastField();
            break;
          case 8: {
            ActivityPid = input.ReadInt32();
            break;
          }
          case 16: {
            CommonTotalTimes = input.ReadInt32();
            break;
          }
          case 24: {
            VipTotalTimes = input.ReadInt32();
            break;
          }
          case 32: {
            CommonGetBackTimes = input.ReadInt32();
            break;
          }
          case 40: {
            VipGetBackTimes = input.ReadInt32();
            break;
          }
          case 50: {
            // ReadString takes the length prefix and decodes that many bytes as UTF-8; the result
            // goes through the Desc setter, so Desc is never null after parsing.
            Desc = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ActiveFuben : pb::IMessage<ActiveFuben> {
    private static readonly pb::MessageParser<ActiveFuben> _parser = new pb::MessageParser<ActiveFuben>(() => new ActiveFuben());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActiveFuben> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveFuben() {
    }

    /// <summary>
    /// received_ is readonly, yet the constructor body may still assign it: the empty list from the
    /// initializer, created first through this(), is replaced by a clone of the source list, so
    /// later edits to either instance's Received do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveFuben(ActiveFuben other) : this() {
      id_ = other.id_;
      received_ = other.received_.Clone();
    }

    /// <summary>
    /// Because the copy constructor clones received_, the clone's Received list is a separate list
    /// holding the same int values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveFuben Clone() {
      return new ActiveFuben(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint; Id 0 is never written, so a receiver cannot tell an Id of 0 from an
    /// absent one.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "received" field.</summary>
    public const int ReceivedFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so Received is written packed: one tag, one byte length,
    /// then every value as a varint back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_received_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Never null and never replaced outside construction; with no setter on Received, callers
    /// change this list in place through Add, Remove or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<int> received_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Received {
      get { return received_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActiveFuben);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActiveFuben other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // RepeatedField equality needs the same count and equal values in the same order, so [1, 2]
      // and [2, 1] are unequal.
      if(!received_.Equals(other.received_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // Mixed in without a default check; an empty list is Received's default and hashes the same
      // in every instance.
      hash ^= received_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes nothing for an empty list. For [1, 300] it writes tag 18, length 3, then 1 as one
      // byte and 300 as two.
      received_.WriteTo(output, _repeated_received_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Id 20 costs 2 bytes: one tag byte and one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Counts tag, length prefix and packed payload together; the [1, 300] example gives 1 + 1 +
      // 3 = 5.
      size += received_.CalculateSize(_repeated_received_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActiveFuben other) {
      // A null other is ignored, so merging an absent value needs no guard at the call.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Appends all of other's values after this list's own, so merging [1] into [1, 2] gives [1,
      // 2, 1]; nothing is deduplicated.
      received_.Add(other.received_);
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
            Id = input.ReadInt32();
            break;
          }
          // Both encodings are accepted: 18 carries a packed block of values and 16 a single
          // unpacked varint, and AddEntriesFrom reads whichever the tag announces, appending to
          // the list.
          case 18:
          case 16: {
            received_.AddEntriesFrom(input, _repeated_received_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_InitActivityMessage : pb::IMessage<Req_CS_InitActivityMessage> {
    private static readonly pb::MessageParser<Req_CS_InitActivityMessage> _parser = new pb::MessageParser<Req_CS_InitActivityMessage>(() => new Req_CS_InitActivityMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_InitActivityMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 4 in the message list; this type carries no fields at all.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_InitActivityMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_InitActivityMessage(Req_CS_InitActivityMessage other) : this() {
    }

    /// <summary>
    /// Returns a new empty instance; the copy constructor has nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_InitActivityMessage Clone() {
      return new Req_CS_InitActivityMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_InitActivityMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_InitActivityMessage other) {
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
      // Constant 1, consistent with every instance being equal to every other.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, so the encoded form of this message is always empty, and CalculateSize
    /// agrees with 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// There are no fields to move, so a null other and a non-null other both leave this instance
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_InitActivityMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls to default, so any fields in the input are consumed and discarded; parsing
    /// and then re-encoding yields an empty message.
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

  public sealed partial class Res_SC_InitActivityMessage : pb::IMessage<Res_SC_InitActivityMessage> {
    private static readonly pb::MessageParser<Res_SC_InitActivityMessage> _parser = new pb::MessageParser<Res_SC_InitActivityMessage>(() => new Res_SC_InitActivityMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_InitActivityMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_InitActivityMessage() {
    }

    /// <summary>
    /// Each list is cloned, and RepeatedField.Clone also clones message elements, so the new
    /// instance can be edited without touching the source's Activity, ActivityReward or GetBackBean
    /// objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_InitActivityMessage(Res_SC_InitActivityMessage other) : this() {
      curPoint_ = other.curPoint_;
      activities_ = other.activities_.Clone();
      rewards_ = other.rewards_.Clone();
      getBackBean_ = other.getBackBean_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_InitActivityMessage Clone() {
      return new Res_SC_InitActivityMessage(this);
    }

    /// <summary>Field number for the "curPoint" field.</summary>
    public const int CurPointFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint int; at 0 it is left out of the encoding and the hash, and it never
    /// overwrites during a merge.
    /// </summary>
    private int curPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurPoint {
      get { return curPoint_; }
      set {
        curPoint_ = value;
      }
    }

    /// <summary>Field number for the "activities" field.</summary>
    public const int ActivitiesFieldNumber = 2;
    /// <summary>
    /// Message lists are never packed: each element goes out as its own tag, a length prefix and
    /// the element's bytes. Fields 2, 3 and 4 with wire type 2 give the tags 18, 26 and 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Activity> _repeated_activities_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.Activity.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Activity> activities_ = new pbc::RepeatedField<global::ProtoMessage.Activity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Activity> Activities {
      get { return activities_; }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is 3*8+2; each reward is written as its own length-prefixed ActivityReward.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ActivityReward> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.ActivityReward.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ActivityReward> rewards_ = new pbc::RepeatedField<global::ProtoMessage.ActivityReward>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ActivityReward> Rewards {
      get { return rewards_; }
    }

    /// <summary>Field number for the "getBackBean" field.</summary>
    public const int GetBackBeanFieldNumber = 4;
    private static readonly pb::FieldCodec<global::ProtoMessage.GetBackBean> _repeated_getBackBean_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.GetBackBean.Parser);
    /// <summary>
    /// Readonly list exposed through the GetBackBean property; callers fill it in place, and the
    /// same list object lives as long as the message.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GetBackBean> getBackBean_ = new pbc::RepeatedField<global::ProtoMessage.GetBackBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GetBackBean> GetBackBean {
      // The getter hands out the list itself, so its reference cannot be swapped, only its
      // contents changed.
      get { return getBackBean_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_InitActivityMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_InitActivityMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurPoint != other.CurPoint) return false;
      // List comparison calls each element's Equals, so two responses match only when every nested
      // message matches field by field, in the same order.
      if(!activities_.Equals(other.activities_)) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      if(!getBackBean_.Equals(other.getBackBean_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // CurPoint enters only when non-zero; each list's hash is XORed in whether or not the list
      // is empty.
      if (CurPoint != 0) hash ^= CurPoint.GetHashCode();
      hash ^= activities_.GetHashCode();
      hash ^= rewards_.GetHashCode();
      hash ^= getBackBean_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurPoint != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurPoint);
      }
      // Lists go out after CurPoint, in field order: all activities, then all rewards, then all
      // beans; an empty list writes nothing.
      activities_.WriteTo(output, _repeated_activities_codec);
      rewards_.WriteTo(output, _repeated_rewards_codec);
      getBackBean_.WriteTo(output, _repeated_getBackBean_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurPoint);
      }
      // Each message element costs its tag byte, the varint of its length and its own
      // CalculateSize; a GetBackBean of 7 bytes adds 1 + 1 + 7 = 9.
      size += activities_.CalculateSize(_repeated_activities_codec);
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      size += getBackBean_.CalculateSize(_repeated_getBackBean_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_InitActivityMessage other) {
      if (other == null) {
        return;
      }
      if (other.CurPoint != 0) {
        CurPoint = other.CurPoint;
      }
      // Appends the entries from other to each list without replacing existing ones, while
      // CurPoint changes only when other's is non-zero.
      activities_.Add(other.activities_);
      rewards_.Add(other.rewards_);
      getBackBean_.Add(other.getBackBean_);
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
            CurPoint = input.ReadInt32();
            break;
          }
          // Reads the element under this tag, and any that follow at once with the same tag,
          // parsing each with the list's parser and appending it in order; elements of one list
          // interleaved with other fields still land in arrival order.
          case 18: {
            activities_.AddEntriesFrom(input, _repeated_activities_codec);
            break;
          }
          case 26: {
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
          case 34: {
            getBackBean_.AddEntriesFrom(input, _repeated_getBackBean_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_GetActiveRewardMessage : pb::IMessage<Req_CS_GetActiveRewardMessage> {
    private static readonly pb::MessageParser<Req_CS_GetActiveRewardMessage> _parser = new pb::MessageParser<Req_CS_GetActiveRewardMessage>(() => new Req_CS_GetActiveRewardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_GetActiveRewardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetActiveRewardMessage() {
    }

    /// <summary>
    /// Copies the single int field; Clone relies on this to produce an independent instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetActiveRewardMessage(Req_CS_GetActiveRewardMessage other) : this() {
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetActiveRewardMessage Clone() {
      return new Req_CS_GetActiveRewardMessage(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Only field of the message; at 0 the message encodes to zero bytes, and a receiver then reads
    /// Pid as 0, the same as from a sender that never set it.
    /// </summary>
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
      return Equals(other as Req_CS_GetActiveRewardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetActiveRewardMessage other) {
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
      // With Pid 0 the hash stays 1, the same as an empty instance.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Pid 0 writes nothing, so the encoded request is empty; Pid 1 writes the two bytes 8, 1.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Pid 5 needs one varint byte, so size is 2; Pid -5 needs ten, so size is 11.
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetActiveRewardMessage other) {
      if (other == null) {
        return;
      }
      // Merging an instance whose Pid is 0 changes nothing.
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
          // Tag 8 is field 1 as a varint; a Pid sent with any other wire type hits default and is
          // skipped, leaving Pid at 0.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_EnterFubenByActivityMessage : pb::IMessage<Req_CS_EnterFubenByActivityMessage> {
    private static readonly pb::MessageParser<Req_CS_EnterFubenByActivityMessage> _parser = new pb::MessageParser<Req_CS_EnterFubenByActivityMessage>(() => new Req_CS_EnterFubenByActivityMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_EnterFubenByActivityMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 7 in the message list; Pid is field 1 and Type field 2.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterFubenByActivityMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterFubenByActivityMessage(Req_CS_EnterFubenByActivityMessage other) : this() {
      pid_ = other.pid_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_EnterFubenByActivityMessage Clone() {
      return new Req_CS_EnterFubenByActivityMessage(this);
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// A plain int rather than an enum field, so any value round-trips unchanged and none is
    /// checked against a list of allowed values.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_EnterFubenByActivityMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_EnterFubenByActivityMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both Pid and Type must match; instances that differ only in Type are unequal.
      if (Pid != other.Pid) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // XOR of Pid and Type: Pid 4 and Type 6 give 1 ^ 4 ^ 6 = 3.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Pid goes first under tag 8, then Type under tag 16, field 2 as a varint; readers accept
    /// either order, since MergeFrom dispatches by tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Pid 1 and Type 2 each need one varint byte, so size is 4; Type -1 alone would give 11.
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_EnterFubenByActivityMessage other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so an other with only Type set updates Type and keeps this
      // Pid.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Type != 0) {
        Type = other.Type;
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
          // Fields are matched by tag, so bytes with Type before Pid parse to the same message.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_EnterFubenByActivityMessage : pb::IMessage<Res_SC_EnterFubenByActivityMessage> {
    private static readonly pb::MessageParser<Res_SC_EnterFubenByActivityMessage> _parser = new pb::MessageParser<Res_SC_EnterFubenByActivityMessage>(() => new Res_SC_EnterFubenByActivityMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_EnterFubenByActivityMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 8 in the message list; Pid uses the same field number and tag as the request's Pid,
      // so request bytes holding only Pid also parse as this response.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_EnterFubenByActivityMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_EnterFubenByActivityMessage(Res_SC_EnterFubenByActivityMessage other) : this() {
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_EnterFubenByActivityMessage Clone() {
      return new Res_SC_EnterFubenByActivityMessage(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Only field of the response; Pid 0 yields an empty encoding.
    /// </summary>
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
      return Equals(other as Res_SC_EnterFubenByActivityMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_EnterFubenByActivityMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // For non-null instances, equality comes down to equal Pid values.
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // Pid 200 is at least 128, so it needs two varint bytes, giving size 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_EnterFubenByActivityMessage other) {
      if (other == null) {
        return;
      }
      // A zero Pid in other is treated as absent and does not clear this Pid.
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
          // A zero-length input parses to Pid 0, the same as an instance whose Pid was never set.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ParticipateAwardMessage : pb::IMessage<Req_CS_ParticipateAwardMessage> {
    private static readonly pb::MessageParser<Req_CS_ParticipateAwardMessage> _parser = new pb::MessageParser<Req_CS_ParticipateAwardMessage>(() => new Req_CS_ParticipateAwardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ParticipateAwardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ParticipateAwardMessage() {
    }

    /// <summary>
    /// Both fields are ints, so this copy, and Clone through it, produce a fully independent
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ParticipateAwardMessage(Req_CS_ParticipateAwardMessage other) : this() {
      pid_ = other.pid_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ParticipateAwardMessage Clone() {
      return new Req_CS_ParticipateAwardMessage(this);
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

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    /// <summary>
    /// Stored as a signed int; a negative Index encodes as ten bytes because Int32 varints are
    /// sign-extended to 64 bits.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ParticipateAwardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ParticipateAwardMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Pid 3 and Index 1 give 1 ^ 3 ^ 1 = 3.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Pid 1 and Index 2 encode as the four bytes 8, 1, 16, 2.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ParticipateAwardMessage other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Index 0 in other is treated as unset, so a merge can never set Index back to 0.
      if (other.Index != 0) {
        Index = other.Index;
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
          // Known tags 8 and 16 set Pid and Index; any other field, such as a field 3, is skipped.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_ParticipateAwardMessage : pb::IMessage<Res_SC_ParticipateAwardMessage> {
    private static readonly pb::MessageParser<Res_SC_ParticipateAwardMessage> _parser = new pb::MessageParser<Res_SC_ParticipateAwardMessage>(() => new Res_SC_ParticipateAwardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ParticipateAwardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 10; same field numbers and types as the request above, so bytes from one parse into
      // the other with the same Pid and Index.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ParticipateAwardMessage() {
    }

    /// <summary>
    /// Copies both ints; the new instance shares nothing with the source afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ParticipateAwardMessage(Res_SC_ParticipateAwardMessage other) : this() {
      pid_ = other.pid_;
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ParticipateAwardMessage Clone() {
      return new Res_SC_ParticipateAwardMessage(this);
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

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_ParticipateAwardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ParticipateAwardMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // Index 0 contributes nothing, so Pid 9 alone hashes to 1 ^ 9 = 8.
      if (Index != 0) hash ^= Index.GetHashCode();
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
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ParticipateAwardMessage other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Index != 0) {
        Index = other.Index;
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
          // A repeated tag 16 replaces the earlier Index; the last occurrence in the bytes wins.
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_GetBackRewardMessage : pb::IMessage<Req_CS_GetBackRewardMessage> {
    private static readonly pb::MessageParser<Req_CS_GetBackRewardMessage> _parser = new pb::MessageParser<Req_CS_GetBackRewardMessage>(() => new Req_CS_GetBackRewardMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_GetBackRewardMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 11; three varint int fields numbered 1 to 3.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBackRewardMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBackRewardMessage(Req_CS_GetBackRewardMessage other) : this() {
      pid_ = other.pid_;
      getBackCostType_ = other.getBackCostType_;
      getbackTimes_ = other.getbackTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBackRewardMessage Clone() {
      return new Req_CS_GetBackRewardMessage(this);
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

    /// <summary>Field number for the "getBackCostType" field.</summary>
    public const int GetBackCostTypeFieldNumber = 2;
    /// <summary>
    /// Held as a bare int with no range check here; every int value encodes and decodes unchanged.
    /// </summary>
    private int getBackCostType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetBackCostType {
      get { return getBackCostType_; }
      set {
        getBackCostType_ = value;
      }
    }

    /// <summary>Field number for the "getbackTimes" field.</summary>
    public const int GetbackTimesFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24 from 3*8+0.
    /// </summary>
    private int getbackTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetbackTimes {
      get { return getbackTimes_; }
      set {
        getbackTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_GetBackRewardMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetBackRewardMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (GetBackCostType != other.GetBackCostType) return false;
      if (GetbackTimes != other.GetbackTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (GetBackCostType != 0) hash ^= GetBackCostType.GetHashCode();
      if (GetbackTimes != 0) hash ^= GetbackTimes.GetHashCode();
      // Pid 1, GetBackCostType 2 and GetbackTimes 4 hash to 1 ^ 1 ^ 2 ^ 4 = 6.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes up to three varint fields in number order; with all three at 0 nothing is written.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (GetBackCostType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GetBackCostType);
      }
      if (GetbackTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GetbackTimes);
      }
    }

    /// <summary>
    /// Three optional varints: with the values 1, 2 and 3 each costs a tag plus one byte, so size
    /// is 6; all zero gives 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (GetBackCostType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetBackCostType);
      }
      if (GetbackTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetbackTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetBackRewardMessage other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.GetBackCostType != 0) {
        GetBackCostType = other.GetBackCostType;
      }
      // Each of the three fields merges on its own under the non-zero rule.
      if (other.GetbackTimes != 0) {
        GetbackTimes = other.GetbackTimes;
      }
    }

    /// <summary>
    /// Fields may arrive in any order; each case only assigns, so wire order does not change the
    /// result except that a repeated field keeps its last value.
    /// </summary>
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
            GetBackCostType = input.ReadInt32();
            break;
          }
          case 24: {
            GetbackTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ExerciseBossInfo : pb::IMessage<ExerciseBossInfo> {
    private static readonly pb::MessageParser<ExerciseBossInfo> _parser = new pb::MessageParser<ExerciseBossInfo>(() => new ExerciseBossInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExerciseBossInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExerciseBossInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExerciseBossInfo(ExerciseBossInfo other) : this() {
      fubenId_ = other.fubenId_;
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExerciseBossInfo Clone() {
      return new ExerciseBossInfo(this);
    }

    /// <summary>Field number for the "fubenId" field.</summary>
    public const int FubenIdFieldNumber = 1;
    private int fubenId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FubenId {
      get { return fubenId_; }
      set {
        fubenId_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    /// <summary>
    /// Signed 32-bit score; values above 127 or below 0 widen the encoding, so 1000 takes two bytes
    /// and -1 takes ten.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExerciseBossInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExerciseBossInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // FubenId and Score must both match; two infos with the same FubenId but different Score are
      // unequal.
      if (FubenId != other.FubenId) return false;
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FubenId != 0) hash ^= FubenId.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // FubenId 10 and Score 500 encode as tag 8, byte 10, tag 16, then 500 as two varint bytes:
      // five bytes in all.
      if (FubenId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FubenId);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Score);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FubenId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FubenId);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExerciseBossInfo other) {
      if (other == null) {
        return;
      }
      if (other.FubenId != 0) {
        FubenId = other.FubenId;
      }
      // A zero Score in other never overwrites, so a merge cannot reset a score to 0.
      if (other.Score != 0) {
        Score = other.Score;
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
            FubenId = input.ReadInt32();
            break;
          }
          case 16: {
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BuyActivityNumMessage : pb::IMessage<Req_CS_BuyActivityNumMessage> {
    private static readonly pb::MessageParser<Req_CS_BuyActivityNumMessage> _parser = new pb::MessageParser<Req_CS_BuyActivityNumMessage>(() => new Req_CS_BuyActivityNumMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyActivityNumMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyActivityNumMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyActivityNumMessage(Req_CS_BuyActivityNumMessage other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyActivityNumMessage Clone() {
      return new Req_CS_BuyActivityNumMessage(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A single field named Id rather than Pid, carried under tag 8 as the Pid of the other
    /// single-field messages is, so the wire bytes match a Pid-only message.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BuyActivityNumMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyActivityNumMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Id 70000 needs three varint bytes, since it is at least 16384 and below 2097152, so size
      // is 4.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BuyActivityNumMessage other) {
      if (other == null) {
        return;
      }
      // Id 0 in other is ignored; any non-zero Id replaces this one.
      if (other.Id != 0) {
        Id = other.Id;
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
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_BuyActivityNumMessage : pb::IMessage<Res_SC_BuyActivityNumMessage> {
    private static readonly pb::MessageParser<Res_SC_BuyActivityNumMessage> _parser = new pb::MessageParser<Res_SC_BuyActivityNumMessage>(() => new Res_SC_BuyActivityNumMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_BuyActivityNumMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 14; carries Id and VipBuyNum as fields 1 and 2.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyActivityNumMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyActivityNumMessage(Res_SC_BuyActivityNumMessage other) : this() {
      id_ = other.id_;
      vipBuyNum_ = other.vipBuyNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyActivityNumMessage Clone() {
      return new Res_SC_BuyActivityNumMessage(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "vipBuyNum" field.</summary>
    public const int VipBuyNumFieldNumber = 2;
    /// <summary>
    /// Field 2, a plain int with no bound enforced here; Clone copies it as is and Equals compares
    /// it exactly.
    /// </summary>
    private int vipBuyNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipBuyNum {
      get { return vipBuyNum_; }
      set {
        vipBuyNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_BuyActivityNumMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_BuyActivityNumMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (VipBuyNum != other.VipBuyNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (VipBuyNum != 0) hash ^= VipBuyNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Written after Id under tag 16; an Id of 0 with VipBuyNum 3 encodes as the two bytes 16, 3.
      if (VipBuyNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(VipBuyNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // VipBuyNum 3 adds two bytes, tag and value; VipBuyNum 300 adds three.
      if (VipBuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipBuyNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_BuyActivityNumMessage other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Merging an other with Id 0 and VipBuyNum 2 changes only VipBuyNum.
      if (other.VipBuyNum != 0) {
        VipBuyNum = other.VipBuyNum;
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            VipBuyNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BuyTimeMessage : pb::IMessage<Req_CS_BuyTimeMessage> {
    private static readonly pb::MessageParser<Req_CS_BuyTimeMessage> _parser = new pb::MessageParser<Req_CS_BuyTimeMessage>(() => new Req_CS_BuyTimeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyTimeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyTimeMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyTimeMessage(Req_CS_BuyTimeMessage other) : this() {
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyTimeMessage Clone() {
      return new Req_CS_BuyTimeMessage(this);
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
      return Equals(other as Req_CS_BuyTimeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyTimeMessage other) {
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
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Same single-field layout as Req_CS_GetActiveRewardMessage: one varint Pid, so both encode
    /// Pid 5 as the bytes 8, 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BuyTimeMessage other) {
      if (other == null) {
        return;
      }
      // A non-zero Pid replaces this one; 0 leaves it as it was.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
    }

    /// <summary>
    /// An empty input leaves Pid at 0: ReadTag returns 0 at once and the loop body never runs.
    /// </summary>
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
        }
      }
    }

  }

  public sealed partial class Res_SC_BuyTimeMessage : pb::IMessage<Res_SC_BuyTimeMessage> {
    private static readonly pb::MessageParser<Res_SC_BuyTimeMessage> _parser = new pb::MessageParser<Res_SC_BuyTimeMessage>(() => new Res_SC_BuyTimeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_BuyTimeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 16 of the message list; the only message in this file with a 64-bit field.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyTimeMessage() {
    }

    /// <summary>
    /// Copies Pid and the 64-bit Time directly; both are value types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyTimeMessage(Res_SC_BuyTimeMessage other) : this() {
      pid_ = other.pid_;
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyTimeMessage Clone() {
      return new Res_SC_BuyTimeMessage(this);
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

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// A 64-bit signed field under tag 16, read with ReadInt64 and written with WriteInt64, so
    /// values beyond the int range survive a round trip.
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
      return Equals(other as Res_SC_BuyTimeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_BuyTimeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // long.GetHashCode XORs the high and low 32 bits together, so Time 5 contributes 5, while a
      // large Time mixes both halves into the hash.
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Pid is written with WriteInt32 and Time with WriteInt64; both use wire type 0, so their
      // tags are just the field number times 8.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Time != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      // Time 1000000 lies between 16384 and 2097151, so its varint is 3 bytes and the field costs
      // 4; a negative Time costs 11.
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_BuyTimeMessage other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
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
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          // Wire type 0 under tag 16 is the same as for an int field, so a varint encoded from a
          // 32-bit int is read here without loss.
          case 16: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class IdAndScore : pb::IMessage<IdAndScore> {
    private static readonly pb::MessageParser<IdAndScore> _parser = new pb::MessageParser<IdAndScore>(() => new IdAndScore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdAndScore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 17, the last message index used in this file.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdAndScore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdAndScore(IdAndScore other) : this() {
      pid_ = other.pid_;
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdAndScore Clone() {
      return new IdAndScore(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Pairs an int id with an int score under fields 1 and 2; the layout matches ExerciseBossInfo,
    /// so the same bytes parse into either type.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdAndScore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdAndScore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // Pid 6 with Score 10 gives 1 ^ 6 ^ 10 = 13.
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Pid 1 and Score -1 encode as 2 + 11 = 13 bytes, because the negative score is sign-extended
    /// to a ten-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Score);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdAndScore other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0; when a parent message reads this type as a nested element,
    /// the length prefix bounds the input, so the loop stops at the element's end.
    /// </summary>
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
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
