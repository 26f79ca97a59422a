/*
 * Reply holding the list of applications as a repeated message field 1 of requestBean entries.
 * Unlike the scalar fields in the other messages, nothing is dropped for being a default: an empty
 * list writes nothing, and each element is written as its own length-delimited record under tag
 * 10. The static codec pairs that tag with the requestBean parser, and WriteTo, CalculateSize and
 * the stream MergeFrom all go through it, which keeps them consistent.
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
  ///申请列表返回
  /// </summary>
  public sealed class Res_SC_GetRequestListMessage : pb::IMessage<Res_SC_GetRequestListMessage> {
    private static readonly pb::MessageParser<Res_SC_GetRequestListMessage> _parser = new pb::MessageParser<Res_SC_GetRequestListMessage>(() => new Res_SC_GetRequestListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_GetRequestListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRequestListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRequestListMessage(Res_SC_GetRequestListMessage other) : this() {
      // The list is cloned rather than shared, so later edits to either message's list do not
      // affect the other.
      requestBeans_ = other.requestBeans_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 23 in the sect descriptor file's message list; keep in step with that file.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetRequestListMessage Clone() {
      return new Res_SC_GetRequestListMessage(this);
    }

    /// <summary>Field number for the "requestBeans" field.</summary>
    public const int RequestBeansFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type (1 &lt;&lt; 3 | 2); the codec uses
    /// requestBean.Parser to build each element on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.requestBean> _repeated_requestBeans_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.requestBean.Parser);
    /// <summary>
    /// Readonly and created up front, so RequestBeans is never null; callers change its contents
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.requestBean> requestBeans_ = new pbc::RepeatedField<global::ProtoMessage.requestBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.requestBean> RequestBeans {
      get { return requestBeans_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_GetRequestListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_GetRequestListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so the same entries in a different
      // order are not equal.
      if(!requestBeans_.Equals(other.requestBeans_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is XORed in even when the list is empty.
      hash ^= requestBeans_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      requestBeans_.WriteTo(output, _repeated_requestBeans_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, over the elements, one tag byte, the length varint and the element's own size; an
      // empty list gives 0.
      size += requestBeans_.CalculateSize(_repeated_requestBeans_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_GetRequestListMessage other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones, with no replacing or removal of
      // duplicates.
      requestBeans_.Add(other.requestBeans_);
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
            // Each tag 10 adds one element, so elements spread across the stream accumulate in
            // arrival order.
            requestBeans_.AddEntriesFrom(input, _repeated_requestBeans_codec);
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
