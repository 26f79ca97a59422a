/*
 * Holds an ordered list of StarList messages as repeated protobuf field 1, each element written as
 * its own length-delimited entry with tag 10. The static codec, built from StarList.Parser, is
 * shared by WriteTo, CalculateSize and MergeFrom(CodedInputStream), so those three treat elements
 * the same way. Equality and hashing go through the list, so two instances are equal only when
 * their elements match in order.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace ProtoMessage {
  public sealed class Res_ShowStarList : pb::IMessage<Res_ShowStarList> {
    private static readonly pb::MessageParser<Res_ShowStarList> _parser = new pb::MessageParser<Res_ShowStarList>(() => new Res_ShowStarList());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_ShowStarList> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_ShowStarList() {
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_ShowStarList(Res_ShowStarList other) : this() {
      // The list is cloned, so adding to or removing from the copy's StarList leaves the source
      // list unchanged.
      starList_ = other.starList_.Clone();
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_ShowStarList Clone() {
      return new Res_ShowStarList(this);
    }

    /// <summary>Field number for the "StarList" field.</summary>
    public const int StarListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ProtoMessage.StarList> _repeated_starList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.StarList.Parser);
    /// <summary>
    /// Never null and never replaced; callers edit the contents through the StarList getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.StarList> starList_ = new pbc::RepeatedField<global::ProtoMessage.StarList>();
    [DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ProtoMessage.StarList> StarList {
      get { return starList_; }
    }

    [DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowStarList);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_ShowStarList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!starList_.Equals(other.starList_)) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= starList_.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      starList_.WriteTo(output, _repeated_starList_codec);
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each element costs its tag byte plus its length prefix plus its own encoded size; an empty
      // list costs 0 bytes.
      size += starList_.CalculateSize(_repeated_starList_codec);
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_ShowStarList other) {
      if (other == null) {
        return;
      }
      // Appends the other instance's elements after the existing ones; nothing is replaced, and
      // elements are not merged one by one.
      starList_.Add(other.starList_);
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 parses one element and appends it, so elements keep their
            // wire order; other tags are skipped.
            starList_.AddEntriesFrom(input, _repeated_starList_codec);
            break;
          }
        }
      }
    }

  }

}
