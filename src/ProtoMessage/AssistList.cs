/*
 * Holds one entry of four scalar fields (a numeric code, a QuitTeamReason value, a click count and
 * a name) and converts it to and from the protobuf binary wire format. CalculateSize and WriteTo
 * walk the fields in the same order with the same default-value tests, so the size one reports
 * matches the bytes the other writes. MergeFrom(CodedInputStream) reads those bytes back by
 * switching on the wire tag. A field at its default (0, the E_QUIT_USE_LEAVE_WORDS enum value, or
 * an empty string) is never written, and Equals, GetHashCode and MergeFrom(AssistList) treat
 * defaults the same way.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  public sealed class AssistList : pb::IMessage<AssistList> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AssistList> _parser = new pb::MessageParser<AssistList>(() => new AssistList());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AssistList> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 picks this message's entry from the shared file descriptor; it has to stay in
      // step with the message's position there, or reflection and JSON formatting would describe
      // the wrong type.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public AssistList() {
    }

    [DebuggerNonUserCodeAttribute()]
    public AssistList(AssistList other) : this() {
      // All four fields are value types or immutable strings, so a field-by-field copy fully
      // separates the clone from the source.
      code_ = other.code_;
      quitTeamReason_ = other.quitTeamReason_;
      clickNum_ = other.clickNum_;
      name_ = other.name_;
    }

    [DebuggerNonUserCodeAttribute()]
    public AssistList Clone() {
      return new AssistList(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [DebuggerNonUserCodeAttribute()]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "QuitTeamReason" field.</summary>
    public const int QuitTeamReasonFieldNumber = 2;
    private global::ProtoMessage.QuitTeamReason quitTeamReason_;
    [DebuggerNonUserCodeAttribute()]
    public global::ProtoMessage.QuitTeamReason QuitTeamReason {
      get { return quitTeamReason_; }
      set {
        quitTeamReason_ = value;
      }
    }

    /// <summary>Field number for the "ClickNum" field.</summary>
    public const int ClickNumFieldNumber = 3;
    private int clickNum_;
    [DebuggerNonUserCodeAttribute()]
    public int ClickNum {
      get { return clickNum_; }
      set {
        clickNum_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string, and the setter refuses null, so the Name.Length tests below
    /// never meet a null.
    /// </summary>
    private string name_ = "";
    [DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AssistList);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(AssistList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (QuitTeamReason != other.QuitTeamReason) return false;
      if (ClickNum != other.ClickNum) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so two instances that Equals calls equal
      // always hash alike; two empty instances both hash to 1.
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.E_QUIT_USE_LEAVE_WORDS) hash ^= QuitTeamReason.GetHashCode();
      if (ClickNum != 0) hash ^= ClickNum.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 with the varint wire type ((1 << 3) | 0); likewise 16 and 24 below are
        // fields 2 and 3, and 42 is field 5 with the length-delimited type ((5 << 3) | 2).
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.E_QUIT_USE_LEAVE_WORDS) {
        output.WriteRawTag(16);
        output.WriteEnum((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClickNum);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Each tag fits in one byte, hence the 1. For example, Code = 300 needs a two-byte varint,
        // giving 3 bytes, while a negative Code costs 1 + 10 = 11 bytes because negative int32
        // values are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.E_QUIT_USE_LEAVE_WORDS) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClickNum);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AssistList other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a field: if this.Code is 5 and
      // other.Code is 0, Code stays 5.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.QuitTeamReason != global::ProtoMessage.QuitTeamReason.E_QUIT_USE_LEAVE_WORDS) {
        QuitTeamReason = other.QuitTeamReason;
      }
      if (other.ClickNum != 0) {
        ClickNum = other.ClickNum;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing drops them. This covers
            // field 4, and also a known field sent with an unexpected wire type, such as tag 10.
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            // Assigned straight to the backing field; the cast stores any integer as-is, even one
            // that matches no named QuitTeamReason member.
            quitTeamReason_ = (global::ProtoMessage.QuitTeamReason) input.ReadEnum();
            break;
          }
          case 24: {
            ClickNum = input.ReadInt32();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
