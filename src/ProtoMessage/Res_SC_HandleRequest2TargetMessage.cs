/*
 * Message carrying only a sect name as string field 1. The name is never null: it starts as an
 * empty string and the setter rejects null, so every member can read SectName.Length without a
 * null check. An empty name is the proto3 default and is neither written nor merged.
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
  ///被通知申请处理返回
  /// </summary>
  public sealed class Res_SC_HandleRequest2TargetMessage : pb::IMessage<Res_SC_HandleRequest2TargetMessage> {
    private static readonly pb::MessageParser<Res_SC_HandleRequest2TargetMessage> _parser = new pb::MessageParser<Res_SC_HandleRequest2TargetMessage>(() => new Res_SC_HandleRequest2TargetMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_HandleRequest2TargetMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequest2TargetMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequest2TargetMessage(Res_SC_HandleRequest2TargetMessage other) : this() {
      // Strings are immutable, so sharing the reference gives an independent copy.
      sectName_ = other.sectName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 26 in the sect descriptor file's message list; keep in step with that file.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_HandleRequest2TargetMessage Clone() {
      return new Res_SC_HandleRequest2TargetMessage(this);
    }

    /// <summary>Field number for the "SectName" field.</summary>
    public const int SectNameFieldNumber = 1;
    private string sectName_ = "";
    /// <summary>
    ///帮派名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SectName {
      get { return sectName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the Length checks below
        // from failing.
        sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_HandleRequest2TargetMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_HandleRequest2TargetMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is ordinal, compared character by character.
      if (SectName != other.SectName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SectName.Length != 0) hash ^= SectName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectName.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 length-delimited; WriteString writes the UTF-8 byte length, then the
        // bytes.
        output.WriteString(SectName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SectName.Length != 0) {
        // Counts the length prefix plus the UTF-8 bytes: three ASCII letters give 1 + 1 + 3 = 5,
        // while non-ASCII characters take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_HandleRequest2TargetMessage other) {
      if (other == null) {
        return;
      }
      // An empty name in other counts as unset, so merging never clears an existing name.
      if (other.SectName.Length != 0) {
        SectName = other.SectName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Decodes the UTF-8 payload; a later tag 10 replaces the earlier name.
            SectName = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
