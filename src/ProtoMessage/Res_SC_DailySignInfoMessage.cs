/*
 * Carries four scalar values and one repeated int list for a daily-sign info response, and
 * converts them to and from protobuf wire format. WriteTo and CalculateSize walk the fields in
 * field-number order and skip any scalar still at 0 or false, and the two must agree byte for
 * byte. Parsing from a stream overwrites each scalar with the last value seen and appends to Pids.
 * Merging from another instance copies only its non-default scalars and appends its Pids. Pids has
 * no setter, so callers change it through the list itself.
 */
using UnityEngine;
using ProtoMessage;

namespace ProtoMessage {
public sealed class Res_SC_DailySignInfoMessage : Google.Protobuf.IMessage<Res_SC_DailySignInfoMessage>, Google.Protobuf.IMessage, System.IEquatable<Res_SC_DailySignInfoMessage>, Google.Protobuf.IDeepCloneable<Res_SC_DailySignInfoMessage> {
    private static readonly Google.Protobuf.MessageParser<Res_SC_DailySignInfoMessage> _parser = new Google.Protobuf.MessageParser<Res_SC_DailySignInfoMessage>(() => new Res_SC_DailySignInfoMessage());
    /// <summary>
    /// Tag 34 is field 4 with length-delimited wire type, (4 &lt;&lt; 3) | 2, so Pids is written
    /// packed: one tag, a byte length, then the varints.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int> _repeated_pids_codec = Google.Protobuf.FieldCodec.ForInt32(34);

    public const int PidFieldNumber = 1;
    private int pid_;

    public const int CanSignTodayFieldNumber = 2;
    private bool canSignToday_;

    public const int LostNumFieldNumber = 3;
    private int lostNum_;

    public const int PidsFieldNumber = 4;
    /// <summary>
    /// Readonly, so outside the copy constructor it is never replaced; merging and parsing add to
    /// it in place.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<int> pids_ = new Google.Protobuf.Collections.RepeatedField<int>();

    public const int AlreadyNumFieldNumber = 5;
    private int alreadyNum_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DailySignInfoMessage() {
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DailySignInfoMessage(Res_SC_DailySignInfoMessage other) : this() {
        pid_ = other.pid_;
        canSignToday_ = other.canSignToday_;
        lostNum_ = other.lostNum_;
        // Cloned rather than shared, so edits to the copy's list do not reach the source.
        pids_ = other.pids_.Clone();
        alreadyNum_ = other.alreadyNum_;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Res_SC_DailySignInfoMessage> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 1 in the descriptor's message list; it must keep matching this message's position.
        get { return DailySignMessageReflection.Descriptor.MessageTypes[1]; }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DailySignInfoMessage Clone() {
        return new Res_SC_DailySignInfoMessage(this);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
        get { return pid_; }
        set {
            pid_ = value;
        }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanSignToday {
        get { return canSignToday_; }
        set {
            canSignToday_ = value;
        }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LostNum {
        get { return lostNum_; }
        set {
            lostNum_ = value;
        }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<int> Pids {
        // Getter only: callers add, remove or clear entries on the returned list, and those edits
        // go straight into this message.
        get { return pids_; }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AlreadyNum {
        get { return alreadyNum_; }
        set {
            alreadyNum_ = value;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as Res_SC_DailySignInfoMessage);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_DailySignInfoMessage other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (Pid != other.Pid) return false;
        if (CanSignToday != other.CanSignToday) return false;
        if (LostNum != other.LostNum) return false;
        // RepeatedField equality compares entries in order, so [1,2] and [2,1] differ.
        if (!pids_.Equals(other.pids_)) return false;
        if (AlreadyNum != other.AlreadyNum) return false;
        return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        if (Pid != 0) hash ^= Pid.GetHashCode();
        if (CanSignToday != false) hash ^= CanSignToday.GetHashCode();
        if (LostNum != 0) hash ^= LostNum.GetHashCode();
        // Mixed in unconditionally, with no default check as the scalars have.
        hash ^= pids_.GetHashCode();
        if (AlreadyNum != 0) hash ^= AlreadyNum.GetHashCode();
        return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        if (Pid != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Pid);
        }
        // Tag 16 is field 2 as a varint; a false value is omitted, like the zero scalars.
        if (CanSignToday != false) {
            output.WriteRawTag(16);
            output.WriteBool(CanSignToday);
        }
        if (LostNum != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(LostNum);
        }
        // Writes nothing when the list is empty; otherwise it writes one packed block, so [1,2,3]
        // becomes 34, 3, 1, 2, 3.
        pids_.WriteTo(output, _repeated_pids_codec);
        if (AlreadyNum != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(AlreadyNum);
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        if (Pid != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Pid);
        }
        if (CanSignToday != false) {
            // A bool is one tag byte and one value byte.
            size += 1 + 1;
        }
        if (LostNum != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(LostNum);
        }
        // Must match the packed form WriteTo emits: for [1,2,3] that is 1 tag + 1 length + 3 value
        // bytes = 5.
        size += pids_.CalculateSize(_repeated_pids_codec);
        if (AlreadyNum != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(AlreadyNum);
        }
        return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_DailySignInfoMessage other) {
        if (other == null) {
            return;
        }
        if (other.Pid != 0) {
            Pid = other.Pid;
        }
        if (other.CanSignToday != false) {
            CanSignToday = other.CanSignToday;
        }
        if (other.LostNum != 0) {
            LostNum = other.LostNum;
        }
        // Appends rather than replaces: this [1,2] merged with other [3] leaves [1,2,3].
        pids_.Add(other.pids_);
        if (other.AlreadyNum != 0) {
            AlreadyNum = other.AlreadyNum;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                        Pid = input.ReadInt32();
                        break;
                    }
                case 16: {
                        CanSignToday = input.ReadBool();
                        break;
                    }
                case 24: {
                        LostNum = input.ReadInt32();
                        break;
                    }
                // Tag 32 is one unpacked entry and tag 34 a packed block; both land in Pids, so
                // either encoding parses.
                case 32:
                case 34: {
                        pids_.AddEntriesFrom(input, _repeated_pids_codec);
                        break;
                    }
                case 40: {
                        AlreadyNum = input.ReadInt32();
                        break;
                    }
            }
        }
    }
}
}
