/*
 * Holds the request that asks for a sect's pending applications, carrying only the sect id as
 * protobuf field 1. WriteTo emits the bytes, CalculateSize must predict exactly that count, and
 * MergeFrom(CodedInputStream) reads them back. A zero id is never written, so on the wire it is
 * the same as an absent field.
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
  ///帮派申请列表请求
  /// </summary>
  public sealed class Req_CS_GetRequestListMessage : pb::IMessage<Req_CS_GetRequestListMessage> {
    /// <summary>
    /// Shared parser whose factory makes an empty message; parsing then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_GetRequestListMessage> _parser = new pb::MessageParser<Req_CS_GetRequestListMessage>(() => new Req_CS_GetRequestListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_GetRequestListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRequestListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRequestListMessage(Req_CS_GetRequestListMessage other) : this() {
      sectID_ = other.sectID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 22 is this message's position in the sect descriptor file's message list, so it must
      // follow the order of messages there.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetRequestListMessage Clone() {
      return new Req_CS_GetRequestListMessage(this);
    }

    /// <summary>Field number for the "SectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    /// <summary>
    ///帮派Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_GetRequestListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetRequestListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, so a message with SectID 0 hashes to 1.
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped entirely. Tag 8 is field 1 with varint wire type (1 << 3 | 0).
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        // One tag byte plus the varint length: SectID 300 gives 1 + 2 = 3 bytes, while a negative
        // id takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetRequestListMessage other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told from unset, so merging can replace the id with a nonzero
      // one but never clear it back to zero.
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a later tag 8 overwrites
      // an earlier one, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so serializing again drops them.
            input.SkipLastField();
            break;
          case 8: {
            SectID = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
