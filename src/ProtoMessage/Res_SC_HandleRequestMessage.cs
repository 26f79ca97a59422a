/*
 * Reply after an application is handled: the decision as bool field 1, the applicant's role id as
 * int64 field 2, and a nested Member message as field 3. The scalars follow proto3 default rules
 * and vanish from the wire when false or zero. Member is tracked by reference instead: null means
 * absent, while a present but empty Member is still written as an empty record. Copying, merging
 * and parsing treat Member as its own message, cloning it or merging into it rather than sharing
 * other's object.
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
  ///申请处理返回
  /// </summary>
  public sealed class Res_SC_HandleRequestMessage : pb::IMessage<Res_SC_HandleRequestMessage> {
    private static readonly pb::MessageParser<Res_SC_HandleRequestMessage> _parser = new pb::MessageParser<Res_SC_HandleRequestMessage>(() => new Res_SC_HandleRequestMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_HandleRequestMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequestMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequestMessage(Res_SC_HandleRequestMessage other) : this() {
      act_ = other.act_;
      targetRoleID_ = other.targetRoleID_;
      // The nested Member is cloned so the copy does not share it; a null Member stays null.
      Member = other.member_ != null ? other.Member.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 25 in the sect descriptor file's message list; keep in step with that file.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequestMessage Clone() {
      return new Res_SC_HandleRequestMessage(this);
    }

    /// <summary>Field number for the "Act" field.</summary>
    public const int ActFieldNumber = 1;
    private bool act_;
    /// <summary>
    ///true:已同意 false:已拒绝
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Act {
      get { return act_; }
      set {
        act_ = value;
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

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 3;
    /// <summary>
    /// Null means field 3 is absent; the setter stores the given reference as is, so later changes
    /// to that object show up here.
    /// </summary>
    private global::ProtoMessage.Member member_;
    /// <summary>
    ///加入成员
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Member Member {
      get { return member_; }
      set {
        member_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_HandleRequestMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_HandleRequestMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Act != other.Act) return false;
      if (TargetRoleID != other.TargetRoleID) return false;
      // object.Equals treats two nulls as equal and otherwise calls Member's own Equals, so a null
      // Member and an empty one are unequal.
      if (!object.Equals(Member, other.Member)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Act != false) hash ^= Act.GetHashCode();
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      // Member is hashed only when present, matching the null check in Equals.
      if (member_ != null) hash ^= Member.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Act != false) {
        output.WriteRawTag(8);
        output.WriteBool(Act);
      }
      if (TargetRoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleID);
      }
      if (member_ != null) {
        // Tag 26 is field 3 length-delimited (3 << 3 | 2); WriteMessage writes Member's size and
        // then its fields.
        output.WriteRawTag(26);
        output.WriteMessage(Member);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Act != false) {
        size += 1 + 1;
      }
      if (TargetRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      if (member_ != null) {
        // Adds the length prefix to Member's own size, so an empty Member still costs 1 + 1 = 2
        // bytes; with Act true and TargetRoleID 7 the total is 2 + 2 + 2 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Member);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_HandleRequestMessage other) {
      if (other == null) {
        return;
      }
      if (other.Act != false) {
        Act = other.Act;
      }
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
      if (other.member_ != null) {
        // A missing local Member is created first, so other's fields are merged into it instead of
        // sharing other's object.
        if (member_ == null) {
          member_ = new global::ProtoMessage.Member();
        }
        // Follows Member's own MergeFrom, so how its fields combine is decided there.
        Member.MergeFrom(other.Member);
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
            Act = input.ReadBool();
            break;
          }
          case 16: {
            TargetRoleID = input.ReadInt64();
            break;
          }
          case 26: {
            // Reading merges into any Member already present, so two field-3 records in one stream
            // combine instead of the second replacing the first.
            if (member_ == null) {
              member_ = new global::ProtoMessage.Member();
            }
            input.ReadMessage(member_);
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
