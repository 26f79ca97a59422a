/*
 * Carries two 64-bit ids, RoleId as protobuf field 1 and StarId as field 2, and reads and writes
 * them in the protobuf binary format. WriteTo and CalculateSize follow the same field order and
 * the same non-zero tests, so the computed size matches the bytes written.
 * MergeFrom(CodedInputStream) reverses WriteTo by switching on the wire tag, and
 * MergeFrom(Req_ShowAssistList) copies only the non-zero ids from another instance.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  public sealed class Req_ShowAssistList : pb::IMessage<Req_ShowAssistList> {
    private static readonly pb::MessageParser<Req_ShowAssistList> _parser = new pb::MessageParser<Req_ShowAssistList>(() => new Req_ShowAssistList());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Req_ShowAssistList> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_ShowAssistList() {
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_ShowAssistList(Req_ShowAssistList other) : this() {
      // Both fields are longs, so this copy leaves no state shared with the source.
      roleId_ = other.roleId_;
      starId_ = other.starId_;
    }

    [DebuggerNonUserCodeAttribute()]
    public Req_ShowAssistList Clone() {
      return new Req_ShowAssistList(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private long roleId_;
    [DebuggerNonUserCodeAttribute()]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "StarId" field.</summary>
    public const int StarIdFieldNumber = 2;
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
      return Equals(other as Req_ShowAssistList);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(Req_ShowAssistList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out, so an instance with both ids at 0 hashes to 1 like any empty
      // instance, and equal instances always hash alike.
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        // Tag 8 is field 1 and tag 16 below is field 2, both with the varint wire type ((n << 3) |
        // 0).
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      if (StarId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StarId);
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        // Each id costs one tag byte plus its varint: RoleId = 1 and StarId = 300 give (1 + 1) +
        // (1 + 2) = 5 bytes, while both at 0 give 0.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Req_ShowAssistList other) {
      if (other == null) {
        return;
      }
      // Each id is copied only when non-zero, so merging a message whose StarId is 0 keeps this
      // message's StarId.
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped without being stored; a repeated tag overwrites the
            // earlier value.
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadInt64();
            break;
          }
          case 16: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
