/*
 * Res_BuyResource is a protobuf message with three scalar fields: an int32 code (field 1), an
 * int64 resourceNum (field 2) and an int32 lastConsume (field 3). A field equal to zero counts as
 * unset. WriteTo and CalculateSize skip such a field, MergeFrom(other) does not copy it, and
 * GetHashCode leaves it out. Parsing goes through the static Parser, which creates an empty
 * instance and fills it with MergeFrom(CodedInputStream). Its descriptor is entry 1 among the
 * message types of BuyResourceMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed class Res_BuyResource : pb::IMessage<Res_BuyResource> {
    /// <summary>
    /// One shared parser; its factory makes a new empty message for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<Res_BuyResource> _parser = new pb::MessageParser<Res_BuyResource>(() => new Res_BuyResource());

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;

    /// <summary>Field number for the "resourceNum" field.</summary>
    public const int ResourceNumFieldNumber = 2;
    private long resourceNum_;

    /// <summary>Field number for the "lastConsume" field.</summary>
    public const int LastConsumeFieldNumber = 3;
    private int lastConsume_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyResource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyResource(Res_BuyResource other) : this() {
      // All three fields are value types, so the copy shares nothing with the source; Clone builds
      // its result through this constructor.
      code_ = other.code_;
      resourceNum_ = other.resourceNum_;
      lastConsume_ = other.lastConsume_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_BuyResource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among the message types of
      // BuyResourceMessageReflection's descriptor.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_BuyResource Clone() {
      return new Res_BuyResource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResourceNum {
      get { return resourceNum_; }
      set {
        resourceNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastConsume {
      get { return lastConsume_; }
      set {
        lastConsume_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_BuyResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_BuyResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (ResourceNum != other.ResourceNum) return false;
      if (LastConsume != other.LastConsume) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only the nonzero fields, so messages that are equal under Equals
      // hash alike. For example, a message with every field zero hashes to 1.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (ResourceNum != 0L) hash ^= ResourceNum.GetHashCode();
      if (LastConsume != 0) hash ^= LastConsume.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // The tag is the field number shifted left by three, ORed with wire type 0 (varint): field
        // 1 gives 8, field 2 gives 16 and field 3 gives 24.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (ResourceNum != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ResourceNum);
      }
      if (LastConsume != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LastConsume);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Each field costs one tag byte plus its varint length. For example, Code = 300 takes 1 +
        // 2 = 3 bytes, and a negative int32 is sign-extended and takes 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (ResourceNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResourceNum);
      }
      if (LastConsume != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastConsume);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_BuyResource other) {
      // A null source changes nothing, and zero-valued fields in other never overwrite nonzero
      // values here.
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.ResourceNum != 0L) {
        ResourceNum = other.ResourceNum;
      }
      if (other.LastConsume != 0) {
        LastConsume = other.LastConsume;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, including a known field number that arrives
            // with another wire type.
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            ResourceNum = input.ReadInt64();
            break;
          }
          case 24: {
            LastConsume = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
