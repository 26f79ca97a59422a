/*
 * Holds a single int32 Pid as a protobuf message and converts it to and from the wire format. A
 * nonzero Pid is written as field 1, and a zero Pid produces an empty payload. Parsing from a
 * stream overwrites Pid with each field-1 value it reads and skips everything else. Clone, Equals
 * and GetHashCode look only at Pid.
 */
using UnityEngine;
using ProtoMessage;

namespace ProtoMessage {
public sealed class Req_CS_ReceiveMessage : Google.Protobuf.IMessage<Req_CS_ReceiveMessage>, Google.Protobuf.IMessage, System.IEquatable<Req_CS_ReceiveMessage>, Google.Protobuf.IDeepCloneable<Req_CS_ReceiveMessage> {
    /// <summary>
    /// Shared parser; the factory gives each parse a fresh empty instance to merge the bytes into.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Req_CS_ReceiveMessage> _parser = new Google.Protobuf.MessageParser<Req_CS_ReceiveMessage>(() => new Req_CS_ReceiveMessage());

    public const int PidFieldNumber = 1;
    private int pid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReceiveMessage() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReceiveMessage(Req_CS_ReceiveMessage other) : this() {
        pid_ = other.pid_;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_CS_ReceiveMessage> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Resolved by position, so index 4 must keep matching this message's place in the
        // descriptor's message list.
        get { return DailySignMessageReflection.Descriptor.MessageTypes[4]; }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReceiveMessage Clone() {
        return new Req_CS_ReceiveMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
        get { return pid_; }
        set {
            pid_ = value;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as Req_CS_ReceiveMessage);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ReceiveMessage other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Pid is the only compared value, so equal Pids mean equal messages.
        if (Pid != other.Pid) return false;
        return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        // A zero Pid leaves the hash at 1; Pid 6 gives 1 ^ 6 = 7.
        if (Pid != 0) hash ^= Pid.GetHashCode();
        return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        if (Pid != 0) {
            // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; Pid 5 is written as the two
            // bytes 0x08 0x05.
            output.WriteRawTag(8);
            output.WriteInt32(Pid);
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        if (Pid != 0) {
            // One tag byte plus the varint length: Pid 300 takes 1 + 2 = 3 bytes, and a negative
            // Pid takes 1 + 10.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Pid);
        }
        return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ReceiveMessage other) {
        if (other == null) {
            return;
        }
        // A zero Pid in other is treated as unset and does not overwrite this one.
        if (other.Pid != 0) {
            Pid = other.Pid;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at end of input, which ends the loop; if field 1 repeats, the last
        // value read is kept.
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    // Unknown tags are skipped, so input carrying extra fields still parses.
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
}
