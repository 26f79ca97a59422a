/*
 * Holds a list of 64-bit friend ids as repeated protobuf field 1 and serializes it in packed form.
 * The static codec describes the field once and is passed to each list operation (write, size,
 * parse), so those three stay consistent. Merging from another instance or from a stream appends
 * entries rather than replacing the list.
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
  public sealed class Res_GW_ShowStarList : pb::IMessage<Res_GW_ShowStarList> {
    private static readonly pb::MessageParser<Res_GW_ShowStarList> _parser = new pb::MessageParser<Res_GW_ShowStarList>(() => new Res_GW_ShowStarList());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_GW_ShowStarList> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_GW_ShowStarList() {
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_GW_ShowStarList(Res_GW_ShowStarList other) : this() {
      // Clones the list so that edits to the copy's FriendIds do not show up in the source.
      friendIds_ = other.friendIds_.Clone();
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_GW_ShowStarList Clone() {
      return new Res_GW_ShowStarList(this);
    }

    /// <summary>Field number for the "FriendIds" field.</summary>
    public const int FriendIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type ((1 &lt;&lt; 3) | 2), the packed
    /// encoding for repeated scalars.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_friendIds_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly with a getter only: callers change the contents through the list itself, and the
    /// reference is never null.
    /// </summary>
    private readonly pbc::RepeatedField<long> friendIds_ = new pbc::RepeatedField<long>();
    [DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> FriendIds {
      get { return friendIds_; }
    }

    [DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_ShowStarList);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_GW_ShowStarList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!friendIds_.Equals(other.friendIds_)) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friendIds_.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      friendIds_.WriteTo(output, _repeated_friendIds_codec);
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // An empty list adds nothing. For ids [1, 2] the packed form is 1 tag byte, 1 length byte
      // and 2 value bytes, 4 bytes in all.
      size += friendIds_.CalculateSize(_repeated_friendIds_codec);
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_GW_ShowStarList other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: [1, 2] merged with [3] gives [1, 2, 3].
      friendIds_.Add(other.friendIds_);
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
          // Tag 8 (one unpacked varint) is accepted alongside packed tag 10, so input in either
          // encoding is read; AddEntriesFrom handles both forms and appends.
          case 8: {
            friendIds_.AddEntriesFrom(input, _repeated_friendIds_codec);
            break;
          }
        }
      }
    }

  }

}
