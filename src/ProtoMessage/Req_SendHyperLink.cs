/*
 * Carries a single 64-bit StarId and encodes it as protobuf field 1; a StarId of 0 is the default
 * and is not written, so such a message serializes to zero bytes.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  public sealed class Req_SendHyperLink : pb::IMessage<Req_SendHyperLink> {
    private static readonly pb::MessageParser<Req_SendHyperLink> _parser = new pb::MessageParser<Req_SendHyperLink>(() => new Req_SendHyperLink());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Req_SendHyperLink> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_SendHyperLink() {
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_SendHyperLink(Req_SendHyperLink other) : this() {
      // The only field is a long, so copying it gives a fully independent clone.
      starId_ = other.starId_;
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_SendHyperLink Clone() {
      return new Req_SendHyperLink(this);
    }

    /// <summary>Field number for the "StarId" field.</summary>
    public const int StarIdFieldNumber = 1;
    private long starId_;
    [DebuggerNonUserCodeAttribute()]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Req_SendHyperLink);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(Req_SendHyperLink other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StarId != other.StarId) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when StarId is 0, matching any other empty instance.
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StarId != 0L) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt64(StarId);
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (StarId != 0L) {
        // One tag byte plus the varint length of StarId: StarId = 1 gives 2 bytes, while any
        // negative StarId gives 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Req_SendHyperLink other) {
      if (other == null) {
        return;
      }
      // A zero StarId in the source leaves this one unchanged, so a merge cannot reset it to 0.
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag other than 8 is skipped and discarded; if tag 8 repeats, the last value
            // wins.
            input.SkipLastField();
            break;
          case 8: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
