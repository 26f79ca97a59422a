/*
 * Carries a decision on one application: the sect id, the applying role's id and whether it is
 * accepted, as protobuf fields 1 to 3. The copy constructor, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads each handle the three fields in the same order, so a
 * new field has to be added to all of them. False is the default for Act, so a refusal is sent
 * with no field 3 at all and reads back as false.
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
  ///处理帮派申请请求
  /// </summary>
  public sealed class Req_CS_HandleRequestMessage : pb::IMessage<Req_CS_HandleRequestMessage> {
    private static readonly pb::MessageParser<Req_CS_HandleRequestMessage> _parser = new pb::MessageParser<Req_CS_HandleRequestMessage>(() => new Req_CS_HandleRequestMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_HandleRequestMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HandleRequestMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HandleRequestMessage(Req_CS_HandleRequestMessage other) : this() {
      sectID_ = other.sectID_;
      targetRoleID_ = other.targetRoleID_;
      // All fields are value types, so plain assignment gives an independent copy.
      act_ = other.act_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 24 in the sect descriptor file's message list; must follow that file's message
      // order.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HandleRequestMessage Clone() {
      return new Req_CS_HandleRequestMessage(this);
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

    /// <summary>Field number for the "TargetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 2;
    private long targetRoleID_;
    /// <summary>
    ///申请目标Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    /// <summary>Field number for the "act" field.</summary>
    public const int ActFieldNumber = 3;
    private bool act_;
    /// <summary>
    ///true:同意 false:拒绝
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Act {
      get { return act_; }
      set {
        act_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_HandleRequestMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_HandleRequestMessage other) {
      // Null, or any other type passed through the object overload, returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (TargetRoleID != other.TargetRoleID) return false;
      if (Act != other.Act) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      // Each non-default field is XORed into the seed 1; equal messages test the same fields, so
      // they always produce equal hashes.
      if (Act != false) hash ^= Act.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (TargetRoleID != 0L) {
        // Tag 16 is field 2 with varint wire type (2 << 3 | 0); tag 24 below is field 3 (3 << 3 |
        // 0).
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleID);
      }
      // Only true is written; false leaves field 3 out.
      if (Act != false) {
        output.WriteRawTag(24);
        output.WriteBool(Act);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (TargetRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      if (Act != false) {
        // A bool is one tag byte plus one value byte, so a true Act adds 2; SectID 5, TargetRoleID
        // 7 and Act true total 2 + 2 + 2 = 6 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_HandleRequestMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
      // Merging cannot reset Act: a false in other is treated as unset and leaves this message's
      // value as it was.
      if (other.Act != false) {
        Act = other.Act;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetRoleID = input.ReadInt64();
            break;
          }
          case 24: {
            // Any nonzero varint reads as true.
            Act = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
