/*
 * Defines the messages for viewing, finishing and rewarding tasks and achievements, each as a
 * protobuf IMessage that reads and writes itself through the Google.Protobuf coded streams. A
 * sender sets properties, and CalculateSize and WriteTo agree on which fields go on the wire. A
 * receiver uses the static Parser or MergeFrom(CodedInputStream), which loops over tags and skips
 * any tag it does not know. Scalars equal to zero or false are left off the wire and read back as
 * defaults, so a default value cannot be told apart from an absent one. Each class finds its
 * schema by a fixed index into TaskMessageReflection.Descriptor.MessageTypes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_TaskView : pb::IMessage<Req_TaskView> {
    /// <summary>
    /// One parser is shared by all callers of this type. Its factory lambda gives each parse a
    /// fresh empty Req_TaskView to fill, so two parsed messages never share an instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_TaskView> _parser = new pb::MessageParser<Req_TaskView>(() => new Req_TaskView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_TaskView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of the file descriptor's message list. The other classes here use 1 through 10 in
      // the order they appear, so this numbering has to stay aligned with the order of message
      // types in that descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage member forwards to the static descriptor, so reflection code that
      // only holds an IMessage sees the same schema as code that names the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TaskView() {
    }

    /// <summary>
    /// There are no fields to copy, but Clone still returns a separate instance rather than this
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TaskView(Req_TaskView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TaskView Clone() {
      return new Req_TaskView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_TaskView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_TaskView other) {
      // A null argument is unequal. This also covers a non-Req_TaskView object passed to the
      // object overload, because the "as" cast there yields null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances count as equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash of 1 is consistent with Equals treating every instance as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging and debugging. It is not the binary encoding that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so this request is zero bytes on the wire, matching the 0 from
    /// CalculateSize.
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
    public void MergeFrom(Req_TaskView other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input, or the length limit of an enclosing message, is used up,
      // and that ends the loop. This type has no fields, so every tag falls to SkipLastField.
      // Extra fields from a sender are read past and discarded, with no unknown-field store to
      // keep them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_TaskView : pb::IMessage<Res_TaskView> {
    /// <summary>
    /// Parser for task-view responses. Each parse starts from an empty instance whose TaskInfo list
    /// is already allocated.
    /// </summary>
    private static readonly pb::MessageParser<Res_TaskView> _parser = new pb::MessageParser<Res_TaskView>(() => new Res_TaskView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_TaskView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects this response's entry in the shared descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TaskView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TaskView(Res_TaskView other) : this() {
      // The copy gets its own RepeatedField through Clone instead of sharing taskInfo_, so adding
      // or removing entries on one object does not change the other's list.
      taskInfo_ = other.taskInfo_.Clone();
      taskRefreshTime_ = other.taskRefreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TaskView Clone() {
      return new Res_TaskView(this);
    }

    /// <summary>Field number for the "taskInfo" field.</summary>
    public const int TaskInfoFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages: tag 10 is (1 &lt;&lt; 3) | 2, with wire type
    /// 2. WriteTo, CalculateSize and the stream MergeFrom all use this one codec, so they agree on
    /// how each TaskInfo is framed.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TaskInfo> _repeated_taskInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.TaskInfo.Parser);
    /// <summary>
    /// Readonly and allocated with the instance, so the TaskInfo property is never null. Callers
    /// change the list's contents, never the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TaskInfo> taskInfo_ = new pbc::RepeatedField<global::ProtoMessage.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TaskInfo> TaskInfo {
      get { return taskInfo_; }
    }

    /// <summary>Field number for the "taskRefreshTime" field.</summary>
    public const int TaskRefreshTimeFieldNumber = 2;
    /// <summary>
    /// A 64-bit value where 0 means unset. It is written only when non-zero.
    /// </summary>
    private long taskRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TaskRefreshTime {
      get { return taskRefreshTime_; }
      set {
        taskRefreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_TaskView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_TaskView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and the elements in order. The same tasks in a
      // different order therefore make two responses unequal.
      if(!taskInfo_.Equals(other.taskInfo_)) return false;
      if (TaskRefreshTime != other.TaskRefreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty. The scalar joins only
      // when it is non-zero, mirroring which fields count as present on the wire.
      hash ^= taskInfo_.GetHashCode();
      if (TaskRefreshTime != 0L) hash ^= TaskRefreshTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits each element as its own tag-10 record, followed by the element's length and bytes.
      // An empty list writes nothing.
      taskInfo_.WriteTo(output, _repeated_taskInfo_codec);
      if (TaskRefreshTime != 0L) {
        // Tag 16 is field 2 shifted left by 3 with varint wire type 0. For example, a value of 1
        // goes out as the bytes 16, 1, and any negative value takes a 10-byte varint.
        output.WriteRawTag(16);
        output.WriteInt64(TaskRefreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += taskInfo_.CalculateSize(_repeated_taskInfo_codec);
      if (TaskRefreshTime != 0L) {
        // One byte for tag 16 plus the varint length. For example, TaskRefreshTime = 300 costs 1 +
        // 2 = 3 bytes, because 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TaskRefreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_TaskView other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries instead of replacing them, so merging the same response
      // twice lists every task twice.
      taskInfo_.Add(other.taskInfo_);
      // Only a non-zero time overwrites. Merging from a response whose time is 0 keeps the current
      // value.
      if (other.TaskRefreshTime != 0L) {
        TaskRefreshTime = other.TaskRefreshTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and any number of times. The switch handles each tag as it
      // comes, and the loop ends only when the stream is used up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds TaskInfo entries in arrival order, even if tag-16 records
            // are interleaved between them.
            taskInfo_.AddEntriesFrom(input, _repeated_taskInfo_codec);
            break;
          }
          case 16: {
            // A later tag 16 in the same stream replaces an earlier one, so the last value read
            // wins.
            TaskRefreshTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class TaskInfo : pb::IMessage<TaskInfo> {
    /// <summary>
    /// Parser for single task entries. It is also handed to the list codec in Res_TaskView to
    /// decode each nested element.
    /// </summary>
    private static readonly pb::MessageParser<TaskInfo> _parser = new pb::MessageParser<TaskInfo>(() => new TaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo(TaskInfo other) : this() {
      // All three fields are value types, so plain assignment gives the copy independent values.
      id_ = other.id_;
      finishNum_ = other.finishNum_;
      isRecv_ = other.isRecv_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo Clone() {
      return new TaskInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        // The setter does no checking: any int, including negatives, is stored and later encoded.
        id_ = value;
      }
    }

    /// <summary>Field number for the "finishNum" field.</summary>
    public const int FinishNumFieldNumber = 2;
    private int finishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishNum {
      get { return finishNum_; }
      set {
        finishNum_ = value;
      }
    }

    /// <summary>Field number for the "isRecv" field.</summary>
    public const int IsRecvFieldNumber = 3;
    /// <summary>
    /// A bool where false is the default, and false is never sent.
    /// </summary>
    private bool isRecv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRecv {
      get { return isRecv_; }
      set {
        isRecv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field. The first difference returns false without looking at the rest.
      if (Id != other.Id) return false;
      if (FinishNum != other.FinishNum) return false;
      if (IsRecv != other.IsRecv) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued fields are left out of the hash. For example, Id 5, FinishNum 0 and IsRecv
      // true give 1 ^ 5 ^ 1 = 5, since an int hashes to itself and true hashes to 1.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (FinishNum != 0) hash ^= FinishNum.GetHashCode();
      if (IsRecv != false) hash ^= IsRecv.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order with tags 8, 16 and 24 (fields 1, 2 and 3, all
      // varint). A TaskInfo with all defaults writes zero bytes, yet it still takes a tag-10
      // record of length 0 inside Res_TaskView's list.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (FinishNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FinishNum);
      }
      if (IsRecv != false) {
        output.WriteRawTag(24);
        // WriteBool writes the single byte 1, because the zero case was skipped above.
        output.WriteBool(IsRecv);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeInt32Size is the varint length: 1 byte for 0 to 127, 2 bytes for 128 to 16383, and
      // 10 bytes for any negative value, because int32 is sign-extended to 64 bits.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (FinishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishNum);
      }
      if (IsRecv != false) {
        // A bool always costs its tag byte plus one value byte, so no size call is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. MergeFrom therefore cannot set Id back to 0 or IsRecv
      // back to false, and clearing a field needs a direct property assignment.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.FinishNum != 0) {
        FinishNum = other.FinishNum;
      }
      if (other.IsRecv != false) {
        IsRecv = other.IsRecv;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // These case values must match the tags in WriteTo. A tag with no case falls to the
        // default branch and is discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            FinishNum = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadBool reads a varint and treats any non-zero value as true.
            IsRecv = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_FinishTask : pb::IMessage<Req_FinishTask> {
    /// <summary>
    /// Parser for the finish-task request, which carries a single Id.
    /// </summary>
    private static readonly pb::MessageParser<Req_FinishTask> _parser = new pb::MessageParser<Req_FinishTask>(() => new Req_FinishTask());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_FinishTask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FinishTask() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FinishTask(Req_FinishTask other) : this() {
      // Copies the one int field by value.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FinishTask Clone() {
      return new Req_FinishTask(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_FinishTask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_FinishTask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on Id alone, because it is the only field.
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Id 0 the hash stays 1, the same as an empty Req_TaskView's hash, though Equals never
      // compares across types.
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
        // Tag 8 is field 1 as a varint. Id 0 is not sent, so a request for Id 0 arrives as zero
        // bytes and still parses back to Id 0.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For example, Id 1 costs 1 + 1 = 2 bytes and Id 200 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_FinishTask other) {
      if (other == null) {
        return;
      }
      // A zero Id in other leaves this Id unchanged.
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
            // A repeated tag 8 overwrites the earlier value, so the last one read is kept.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_FinishTask : pb::IMessage<Res_FinishTask> {
    /// <summary>
    /// Parser for the finish-task response. Parsed instances start with a null RewardList until tag
    /// 18 is seen.
    /// </summary>
    private static readonly pb::MessageParser<Res_FinishTask> _parser = new pb::MessageParser<Res_FinishTask>(() => new Res_FinishTask());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FinishTask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTask() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTask(Res_FinishTask other) : this() {
      code_ = other.code_;
      // rewardList_ is a nested message that may be null. When present it is copied through
      // GoodsItem.Clone, and when absent the copy also stays null.
      rewardList_ = other.rewardList_ != null ? other.rewardList_.Clone() : null;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTask Clone() {
      return new Res_FinishTask(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// A plain int where 0 is the unsent default.
    /// </summary>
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
    /// Holds one nested GoodsItem, not a collection. Null means the field is absent, and that alone
    /// decides whether tag 18 is written.
    /// </summary>
    private global::ProtoMessage.GoodsItem rewardList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.GoodsItem RewardList {
      get { return rewardList_; }
      set {
        rewardList_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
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
      return Equals(other as Res_FinishTask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FinishTask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // object.Equals handles null on either side: two nulls are equal, one null is unequal, and
      // otherwise GoodsItem's own Equals decides.
      if (!object.Equals(RewardList, other.RewardList)) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The null check guards the call to GetHashCode. An absent reward leaves the hash untouched.
      if (rewardList_ != null) hash ^= RewardList.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 as a varint. The three fields go out in field-number order: 8, then 18,
        // then 24.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (rewardList_ != null) {
        // Tag 18 is field 2 with wire type 2. WriteMessage writes the nested message's length and
        // then its bytes. Because the test is only for non-null, a GoodsItem with all default
        // fields still goes out as tag 18 with length 0.
        output.WriteRawTag(18);
        output.WriteMessage(RewardList);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (rewardList_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested size. Adding the tag byte,
        // an empty GoodsItem costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardList);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_FinishTask other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A non-null reward in other is merged into the existing one through GoodsItem.MergeFrom
      // rather than replacing the reference. An empty GoodsItem is created first when this side
      // has none.
      if (other.rewardList_ != null) {
        if (rewardList_ == null) {
          RewardList = new global::ProtoMessage.GoodsItem();
        }
        RewardList.MergeFrom(other.RewardList);
      }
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Creating the GoodsItem only when it is missing means a second tag-18 record in the
            // same stream merges into the first. This is the usual protobuf rule for a singular
            // message field that appears more than once.
            if (rewardList_ == null) {
              RewardList = new global::ProtoMessage.GoodsItem();
            }
            input.ReadMessage(RewardList);
            break;
          }
          case 24: {
            // Tag 24 is field 3 as a varint. It may arrive before or after the nested reward
            // without any effect on the result.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_FinishTaskNotice : pb::IMessage<Res_FinishTaskNotice> {
    /// <summary>
    /// Parser for the finish-task notice, which has no fields.
    /// </summary>
    private static readonly pb::MessageParser<Res_FinishTaskNotice> _parser = new pb::MessageParser<Res_FinishTaskNotice>(() => new Res_FinishTaskNotice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FinishTaskNotice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects this notice's entry in the shared descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTaskNotice() {
    }

    /// <summary>
    /// There are no fields, so the copy differs from the source only by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTaskNotice(Res_FinishTaskNotice other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FinishTaskNotice Clone() {
      return new Res_FinishTaskNotice(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_FinishTaskNotice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FinishTaskNotice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null notices are equal, because no data exists to tell them apart.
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
    /// A notice serializes to zero bytes, so its presence carries all the meaning the wire gives
    /// it.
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
    public void MergeFrom(Res_FinishTaskNotice other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, so a payload with any content still parses to an empty notice.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_AchieveList : pb::IMessage<Req_AchieveList> {
    /// <summary>
    /// Parser for the achievement-list request. Like Req_TaskView, it has no fields.
    /// </summary>
    private static readonly pb::MessageParser<Req_AchieveList> _parser = new pb::MessageParser<Req_AchieveList>(() => new Req_AchieveList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AchieveList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects this request's entry in the shared descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AchieveList() {
    }

    /// <summary>
    /// The empty copy constructor exists so that Clone returns a fresh object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AchieveList(Req_AchieveList other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AchieveList Clone() {
      return new Req_AchieveList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AchieveList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AchieveList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, equality reduces to both sides being non-null instances.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant hash, consistent with all instances being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written. CalculateSize returns 0 to match.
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
    public void MergeFrom(Req_AchieveList other) {
      if (other == null) {
        // Merging from null or non-null has the same effect: none.
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop only consumes and discards tags until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_AchieveList : pb::IMessage<Res_AchieveList> {
    /// <summary>
    /// Parser for the achievement-list response. Both of its lists are allocated with each new
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<Res_AchieveList> _parser = new pb::MessageParser<Res_AchieveList>(() => new Res_AchieveList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AchieveList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 selects this response's entry in the shared descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AchieveList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AchieveList(Res_AchieveList other) : this() {
      // Each list is cloned so the copy owns its own RepeatedField objects.
      entries_ = other.entries_.Clone();
      completeAchievement_ = other.completeAchievement_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AchieveList Clone() {
      return new Res_AchieveList(this);
    }

    /// <summary>Field number for the "entries" field.</summary>
    public const int EntriesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, one record per AchieveEntry. The AchieveEntry parser
    /// decodes each record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.AchieveEntry> _repeated_entries_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.AchieveEntry.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.AchieveEntry> entries_ = new pbc::RepeatedField<global::ProtoMessage.AchieveEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.AchieveEntry> Entries {
      get { return entries_; }
    }

    /// <summary>Field number for the "completeAchievement" field.</summary>
    public const int CompleteAchievementFieldNumber = 2;
    /// <summary>
    /// ForInt32(18) gives the packed form: field 2 with wire type 2. All integers go out as one
    /// length-prefixed run of varints; for example, values 1, 2 and 300 become tag 18, length 4,
    /// then the bytes 1, 2, 172, 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_completeAchievement_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never null. Contents are changed through the CompleteAchievement property.
    /// </summary>
    private readonly pbc::RepeatedField<int> completeAchievement_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CompleteAchievement {
      get { return completeAchievement_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AchieveList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AchieveList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!entries_.Equals(other.entries_)) return false;
      // Order matters here as well: the same ids in a different order make the lists unequal.
      if(!completeAchievement_.Equals(other.completeAchievement_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are always mixed in, even for empty lists.
      hash ^= entries_.GetHashCode();
      hash ^= completeAchievement_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries are written first and the packed integers second, following field-number order.
      entries_.WriteTo(output, _repeated_entries_codec);
      completeAchievement_.WriteTo(output, _repeated_completeAchievement_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += entries_.CalculateSize(_repeated_entries_codec);
      // For the packed list this counts one tag, one length prefix and the varints. An empty list
      // adds 0, since nothing is written for it.
      size += completeAchievement_.CalculateSize(_repeated_completeAchievement_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AchieveList other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, not replaced, so repeated merges accumulate duplicates.
      entries_.Add(other.entries_);
      completeAchievement_.Add(other.completeAchievement_);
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
            // Each tag-10 record decodes into one new AchieveEntry appended in arrival order.
            entries_.AddEntriesFrom(input, _repeated_entries_codec);
            break;
          }
          // Both tags feed the same list. Tag 18 is the packed form this class writes, and tag 16
          // is field 2 as a single varint, so lists from senders using either encoding are read.
          // AddEntriesFrom picks the decoding from the tag it is handed.
          case 18:
          case 16: {
            completeAchievement_.AddEntriesFrom(input, _repeated_completeAchievement_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class AchieveEntry : pb::IMessage<AchieveEntry> {
    /// <summary>
    /// Parser for single achievement entries. It is used by the list codec in Res_AchieveList.
    /// </summary>
    private static readonly pb::MessageParser<AchieveEntry> _parser = new pb::MessageParser<AchieveEntry>(() => new AchieveEntry());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchieveEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchieveEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchieveEntry(AchieveEntry other) : this() {
      // All four fields are value types and are copied by assignment.
      id_ = other.id_;
      showType_ = other.showType_;
      finish_ = other.finish_;
      processParam_ = other.processParam_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchieveEntry Clone() {
      return new AchieveEntry(this);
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

    /// <summary>Field number for the "showType" field.</summary>
    public const int ShowTypeFieldNumber = 2;
    private int showType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    /// <summary>Field number for the "finish" field.</summary>
    public const int FinishFieldNumber = 4;
    /// <summary>
    /// Declared before ProcessParam but numbered 4, while ProcessParam is 3. The wire order follows
    /// field numbers, not declaration order.
    /// </summary>
    private bool finish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Finish {
      get { return finish_; }
      set {
        finish_ = value;
      }
    }

    /// <summary>Field number for the "processParam" field.</summary>
    public const int ProcessParamFieldNumber = 3;
    /// <summary>
    /// Field 3, sent as tag 24. Its 0 default is not sent.
    /// </summary>
    private int processParam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProcessParam {
      get { return processParam_; }
      set {
        processParam_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchieveEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchieveEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ShowType != other.ShowType) return false;
      if (Finish != other.Finish) return false;
      // Compares all four fields. The order of these checks does not affect the result.
      if (ProcessParam != other.ProcessParam) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ShowType != 0) hash ^= ShowType.GetHashCode();
      // Finish joins the hash only when true, contributing 1.
      if (Finish != false) hash ^= Finish.GetHashCode();
      if (ProcessParam != 0) hash ^= ProcessParam.GetHashCode();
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
      if (ShowType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShowType);
      }
      // ProcessParam (tag 24, field 3) is written before Finish (tag 32, field 4) to keep
      // ascending field-number order. The MergeFrom switch below does not depend on that order.
      if (ProcessParam != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ProcessParam);
      }
      if (Finish != false) {
        // Tag 32 is field 4 shifted left by 3 with varint wire type 0.
        output.WriteRawTag(32);
        output.WriteBool(Finish);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ShowType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowType);
      }
      if (Finish != false) {
        // Tag byte plus one value byte, the same fixed cost as any bool field here.
        size += 1 + 1;
      }
      if (ProcessParam != 0) {
        // The terms are summed in declaration order rather than wire order, which is harmless
        // because addition does not depend on order.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessParam);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchieveEntry other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ShowType != 0) {
        ShowType = other.ShowType;
      }
      // Only a true value is copied, so merging cannot reset Finish to false.
      if (other.Finish != false) {
        Finish = other.Finish;
      }
      if (other.ProcessParam != 0) {
        ProcessParam = other.ProcessParam;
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
            ShowType = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 maps to ProcessParam and tag 32 to Finish, matching the numbering used in
            // WriteTo.
            ProcessParam = input.ReadInt32();
            break;
          }
          case 32: {
            Finish = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_GetAchievementReward : pb::IMessage<Req_GetAchievementReward> {
    /// <summary>
    /// Parser for the achievement-reward request, which carries one Id.
    /// </summary>
    private static readonly pb::MessageParser<Req_GetAchievementReward> _parser = new pb::MessageParser<Req_GetAchievementReward>(() => new Req_GetAchievementReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_GetAchievementReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects this request's entry in the shared descriptor.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GetAchievementReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GetAchievementReward(Req_GetAchievementReward other) : this() {
      // Copies the one int field.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_GetAchievementReward Clone() {
      return new Req_GetAchievementReward(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_GetAchievementReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_GetAchievementReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on Id.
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
        // Tag 8 is field 1 as a varint. A zero Id produces an empty payload.
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For example, Id 1000 costs 1 + 2 = 3 bytes, because 1000 is above 127 and below 16384.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_GetAchievementReward other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        // A zero Id in other leaves this Id as it was.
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
            // The last tag 8 in the stream sets the final Id.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GetAchievementReward : pb::IMessage<Res_GetAchievementReward> {
    /// <summary>
    /// Parser for the achievement-reward response. Each instance starts with an empty RewardItems
    /// list.
    /// </summary>
    private static readonly pb::MessageParser<Res_GetAchievementReward> _parser = new pb::MessageParser<Res_GetAchievementReward>(() => new Res_GetAchievementReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GetAchievementReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 selects this response's entry, the last of the indices used in this file.
      get { return global::ProtoMessage.TaskMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GetAchievementReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GetAchievementReward(Res_GetAchievementReward other) : this() {
      id_ = other.id_;
      // Only the list needs Clone; id_ and errorID_ are copied by value.
      rewardItems_ = other.rewardItems_.Clone();
      errorID_ = other.errorID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GetAchievementReward Clone() {
      return new Res_GetAchievementReward(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// Field 3 even though it is listed first here, so on the wire it comes after the rewards and
    /// ErrorID.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "rewardItems" field.</summary>
    public const int RewardItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each GoodsItem is framed as its own length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardItems_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardItems {
      get { return rewardItems_; }
    }

    /// <summary>Field number for the "errorID" field.</summary>
    public const int ErrorIDFieldNumber = 2;
    /// <summary>
    /// Field 2. Zero is the default and is not sent, so a zero error and an absent error read back
    /// the same.
    /// </summary>
    private int errorID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorID {
      get { return errorID_; }
      set {
        errorID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GetAchievementReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GetAchievementReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Reward items are compared element by element in order.
      if(!rewardItems_.Equals(other.rewardItems_)) return false;
      if (ErrorID != other.ErrorID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // The list hash is mixed in whether or not the list is empty. Id and ErrorID join only when
      // non-zero.
      hash ^= rewardItems_.GetHashCode();
      if (ErrorID != 0) hash ^= ErrorID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field-number order: reward items (tag 10), then ErrorID (tag 16), then Id (tag
      // 24). This differs from the order of the properties in this class.
      rewardItems_.WriteTo(output, _repeated_rewardItems_codec);
      if (ErrorID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ErrorID);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // The list's share covers one tag and one length prefix per item plus each item's size, and
      // 0 when empty.
      size += rewardItems_.CalculateSize(_repeated_rewardItems_codec);
      if (ErrorID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GetAchievementReward other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Items from other are appended after the existing ones. Scalars overwrite only when
      // non-zero.
      rewardItems_.Add(other.rewardItems_);
      if (other.ErrorID != 0) {
        ErrorID = other.ErrorID;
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
            // Each tag-10 record appends reward items in arrival order.
            rewardItems_.AddEntriesFrom(input, _repeated_rewardItems_codec);
            break;
          }
          case 16: {
            // Tag 16 is field 2, a varint, read into ErrorID.
            ErrorID = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 is field 3, a varint. It sets Id wherever it appears in the stream.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
