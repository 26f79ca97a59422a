/*
 * Protobuf message with no fields. It serializes to zero bytes, and parsing reads and discards
 * every field in the input. Any two instances compare equal and share the hash 1. Only its type
 * and its descriptor at index 2 tell it apart from other messages.
 */
using UnityEngine;
using ProtoMessage;

namespace ProtoMessage {
public sealed class Req_CS_SignMessage : Google.Protobuf.IMessage<Req_CS_SignMessage>, Google.Protobuf.IMessage, System.IEquatable<Req_CS_SignMessage>, Google.Protobuf.IDeepCloneable<Req_CS_SignMessage> {
    private static readonly Google.Protobuf.MessageParser<Req_CS_SignMessage> _parser = new Google.Protobuf.MessageParser<Req_CS_SignMessage>(() => new Req_CS_SignMessage());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SignMessage() {
    }

    /// <summary>
    /// Nothing to copy, so Clone yields a fresh empty instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SignMessage(Req_CS_SignMessage other) : this() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_CS_SignMessage> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Looked up by position; index 2 must stay aligned with this message's place in the
        // descriptor's message list.
        get { return DailySignMessageReflection.Descriptor.MessageTypes[2]; }
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SignMessage Clone() {
        return new Req_CS_SignMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as Req_CS_SignMessage);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SignMessage other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // With no fields to compare, any non-null instance equals any other.
        return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching the empty output of WriteTo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SignMessage other) {
        // There is nothing to merge, so a null or non-null argument leaves this unchanged.
        if (other == null) {
            return;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    // Every tag falls here, so all fields in the input are skipped and the stream
                    // is consumed to its end.
                    input.SkipLastField();
                    break;
            }
        }
    }
}
}
