/*
 * Pairs a boolean flag (field 1) with an optional nested StarInfo message (field 2) and converts
 * them to and from the protobuf binary format. A null StarInfo means the field is absent, while
 * any non-null instance, even an empty one, is written. The copy constructor, GetHashCode,
 * WriteTo, CalculateSize and both MergeFrom overloads all test starInfo_ against null to decide
 * whether the nested message is present.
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
  public sealed class Res_StarDataSynchro : pb::IMessage<Res_StarDataSynchro> {
    private static readonly pb::MessageParser<Res_StarDataSynchro> _parser = new pb::MessageParser<Res_StarDataSynchro>(() => new Res_StarDataSynchro());
    [DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_StarDataSynchro> Parser { get { return _parser; } }

    [DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_StarDataSynchro() {
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_StarDataSynchro(Res_StarDataSynchro other) : this() {
      isMinedStar_ = other.isMinedStar_;
      // The nested message is cloned rather than shared, so later edits to either copy's StarInfo
      // do not reach the other; a null source stays null.
      StarInfo = other.starInfo_ != null ? other.StarInfo.Clone() : null;
    }

    [DebuggerNonUserCodeAttribute()]
    public Res_StarDataSynchro Clone() {
      return new Res_StarDataSynchro(this);
    }

    /// <summary>Field number for the "IsMinedStar" field.</summary>
    public const int IsMinedStarFieldNumber = 1;
    private bool isMinedStar_;
    [DebuggerNonUserCodeAttribute()]
    public bool IsMinedStar {
      get { return isMinedStar_; }
      set {
        isMinedStar_ = value;
      }
    }

    /// <summary>Field number for the "StarInfo" field.</summary>
    public const int StarInfoFieldNumber = 2;
    /// <summary>
    /// Null means not set; the setter accepts null, so assigning null clears the field.
    /// </summary>
    private global::ProtoMessage.StarInfo starInfo_;
    [DebuggerNonUserCodeAttribute()]
    public global::ProtoMessage.StarInfo StarInfo {
      get { return starInfo_; }
      set {
        starInfo_ = value;
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Res_StarDataSynchro);
    }

    [DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_StarDataSynchro other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsMinedStar != other.IsMinedStar) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise defers to StarInfo's own Equals.
      if (!object.Equals(StarInfo, other.StarInfo)) return false;
      return true;
    }

    [DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (IsMinedStar != false) hash ^= IsMinedStar.GetHashCode();
      if (starInfo_ != null) hash ^= StarInfo.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsMinedStar != false) {
        // Tag 8 is field 1 as a varint; tag 18 below is field 2 with the length-delimited type ((2
        // << 3) | 2).
        output.WriteRawTag(8);
        output.WriteBool(IsMinedStar);
      }
      if (starInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(StarInfo);
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (IsMinedStar != false) {
        // One tag byte plus one byte for the value true; false is never written.
        size += 1 + 1;
      }
      if (starInfo_ != null) {
        // An empty but non-null StarInfo still costs 2 bytes: the tag and a length prefix of 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StarInfo);
      }
      return size;
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_StarDataSynchro other) {
      if (other == null) {
        return;
      }
      // Only true is carried over, so a merge can set IsMinedStar but never clear it.
      if (other.IsMinedStar != false) {
        IsMinedStar = other.IsMinedStar;
      }
      if (other.starInfo_ != null) {
        // Creates an empty target first, so the source's StarInfo is merged field by field into
        // this one instead of being shared by reference.
        if (starInfo_ == null) {
          starInfo_ = new global::ProtoMessage.StarInfo();
        }
        StarInfo.MergeFrom(other.StarInfo);
      }
    }

    [DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsMinedStar = input.ReadBool();
            break;
          }
          case 18: {
            // Reuses an existing instance, so a second occurrence of tag 18 merges into the
            // StarInfo already read rather than replacing it.
            if (starInfo_ == null) {
              starInfo_ = new global::ProtoMessage.StarInfo();
            }
            input.ReadMessage(starInfo_);
            break;
          }
        }
      }
    }

  }

}
