/*
 * Protocol Buffers message with eight scalar fields, pid, state, day, isOpen, maxStep, step,
 * itemId and num, numbered 1 to 8. Each field follows proto3 default rules: a zero, false or
 * PackStateLocked value is not written by WriteTo, not counted by CalculateSize, not mixed into
 * GetHashCode and not copied by MergeFrom(DayTaskInfo). WriteTo and CalculateSize skip the same
 * fields, so a size computed first matches the bytes later written. MergeFrom(CodedInputStream)
 * reads tags until the input ends, dispatching on field number and wire type together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  ///每日任务信息
  /// </summary>
  public sealed class DayTaskInfo : pb::IMessage<DayTaskInfo> {
    /// <summary>
    /// Shared parser; its factory creates an empty instance for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<DayTaskInfo> _parser = new pb::MessageParser<DayTaskInfo>(() => new DayTaskInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DayTaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DayTaskInfo(DayTaskInfo other) : this() {
      // Copies all eight fields; every one is a value type, so the copy shares no state with the
      // source.
      pid_ = other.pid_;
      state_ = other.state_;
      day_ = other.day_;
      isOpen_ = other.isOpen_;
      maxStep_ = other.maxStep_;
      step_ = other.step_;
      itemId_ = other.itemId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DayTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position, 19, among the message types of the
      // YYActivity reflection descriptor.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DayTaskInfo Clone() {
      // Delegates to the copy constructor, giving an independent object.
      return new DayTaskInfo(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      // Setters store without checks, so any int, including a negative one, is accepted.
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// Defaults to PackStateLocked, the value every presence check below treats as unset.
    /// </summary>
    private global::ProtoMessage.PackStateEnum state_ = global::ProtoMessage.PackStateEnum.PackStateLocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PackStateEnum State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 3;
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    /// <summary>Field number for the "isOpen" field.</summary>
    public const int IsOpenFieldNumber = 4;
    private bool isOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOpen {
      get { return isOpen_; }
      set {
        isOpen_ = value;
      }
    }

    /// <summary>Field number for the "maxStep" field.</summary>
    public const int MaxStepFieldNumber = 5;
    private int maxStep_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxStep {
      get { return maxStep_; }
      set {
        maxStep_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 6;
    private int step_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 7;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 8;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a DayTaskInfo becomes null through 'as' and so compares unequal.
      return Equals(other as DayTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DayTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order; the first difference returns false.
      if (Pid != other.Pid) return false;
      if (State != other.State) return false;
      if (Day != other.Day) return false;
      if (IsOpen != other.IsOpen) return false;
      if (MaxStep != other.MaxStep) return false;
      if (Step != other.Step) return false;
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each non-default field's hash, so defaults add nothing; with
      // only Pid = 5 set, the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (State != global::ProtoMessage.PackStateEnum.PackStateLocked) hash ^= State.GetHashCode();
      if (Day != 0) hash ^= Day.GetHashCode();
      if (IsOpen != false) hash ^= IsOpen.GetHashCode();
      if (MaxStep != 0) hash ^= MaxStep.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0; each later tag follows the
        // same rule, e.g. field 8 gives 64.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (State != global::ProtoMessage.PackStateEnum.PackStateLocked) {
        output.WriteRawTag(16);
        // The enum is written as its integer value, as a varint under tag 16.
        output.WriteEnum((int) State);
      }
      if (Day != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Day);
      }
      if (IsOpen != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsOpen);
      }
      if (MaxStep != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxStep);
      }
      if (Step != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Step);
      }
      if (ItemId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // Each present field costs one tag byte, since every tag here is below 128, plus its
        // varint length; Pid = 300 takes 1 + 2 = 3 bytes, and a negative int32 takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (State != global::ProtoMessage.PackStateEnum.PackStateLocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (IsOpen != false) {
        // A bool always encodes in one byte, so no library call is needed.
        size += 1 + 1;
      }
      if (MaxStep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxStep);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Step);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DayTaskInfo other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging never resets a field back to 0, false or
      // PackStateLocked.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.State != global::ProtoMessage.PackStateEnum.PackStateLocked) {
        State = other.State;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      if (other.IsOpen != false) {
        IsOpen = other.IsOpen;
      }
      if (other.MaxStep != 0) {
        MaxStep = other.MaxStep;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields, and known field numbers arriving with another wire type (field 1 as
            // length-delimited gives tag 10), land here and are skipped without being kept.
            input.SkipLastField();
            break;
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            // Assigns the backing field directly; an integer outside the enum's named values is
            // still stored as that cast value.
            state_ = (global::ProtoMessage.PackStateEnum) input.ReadEnum();
            break;
          }
          case 24: {
            Day = input.ReadInt32();
            break;
          }
          case 32: {
            IsOpen = input.ReadBool();
            break;
          }
          case 40: {
            MaxStep = input.ReadInt32();
            break;
          }
          case 48: {
            Step = input.ReadInt32();
            break;
          }
          case 56: {
            ItemId = input.ReadInt32();
            break;
          }
          case 64: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
