/*
 * Reply reporting a sect's join setting after a change, with the sect id as int64 field 1 and the
 * join condition as int32 field 2. Nothing here limits JoinCondition to the documented values; any
 * int, including 0 and negatives, is stored and serialized as given. Since 0 is the proto3
 * default, a condition of 0 is never sent and reads back the same as an absent field. WriteTo and
 * CalculateSize must agree on the byte count, and MergeFrom(CodedInputStream) reverses WriteTo.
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
  ///更改加入条件返回
  /// </summary>
  public sealed class Res_SC_ChangeJoinTypeMessage : pb::IMessage<Res_SC_ChangeJoinTypeMessage> {
    private static readonly pb::MessageParser<Res_SC_ChangeJoinTypeMessage> _parser = new pb::MessageParser<Res_SC_ChangeJoinTypeMessage>(() => new Res_SC_ChangeJoinTypeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_ChangeJoinTypeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangeJoinTypeMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangeJoinTypeMessage(Res_SC_ChangeJoinTypeMessage other) : this() {
      sectID_ = other.sectID_;
      // Both fields are value types, so assignment fully copies them.
      joinCondition_ = other.joinCondition_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 21 in the sect descriptor file's message list; keep in step with that file.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_ChangeJoinTypeMessage Clone() {
      return new Res_SC_ChangeJoinTypeMessage(this);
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

    /// <summary>Field number for the "JoinCondition" field.</summary>
    public const int JoinConditionFieldNumber = 2;
    /// <summary>
    /// A plain int with no validation, so values other than 1 and 2 pass through unchanged.
    /// </summary>
    private int joinCondition_;
    /// <summary>
    ///加入设置
    ///1：直接加入:
    ///2：申请审批
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JoinCondition {
      get { return joinCondition_; }
      set {
        joinCondition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_ChangeJoinTypeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_ChangeJoinTypeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (JoinCondition != other.JoinCondition) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      // XOR of non-default fields over a seed of 1; with both fields zero the hash is 1.
      if (JoinCondition != 0) hash ^= JoinCondition.GetHashCode();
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
      if (JoinCondition != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 with varint wire type; WriteInt32 encodes a negative value as a
        // 10-byte varint, the same as an int64.
        output.WriteInt32(JoinCondition);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (JoinCondition != 0) {
        // JoinCondition 2 costs 1 tag byte + 1 value byte = 2, while -1 costs 1 + 10 = 11; this
        // must equal what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JoinCondition);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_ChangeJoinTypeMessage other) {
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      // A zero condition in other counts as unset, so it never replaces an existing value.
      if (other.JoinCondition != 0) {
        JoinCondition = other.JoinCondition;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            // A repeated field 2 in the input overwrites the earlier value, so the last one read
            // wins.
            JoinCondition = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
