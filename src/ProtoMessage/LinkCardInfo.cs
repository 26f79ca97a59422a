/*
 * Holds one card record of seven numeric fields and converts it to and from the protobuf binary
 * wire format. WriteTo emits each nonzero field as a one-byte tag followed by a varint, and
 * CalculateSize predicts that byte count with the same zero checks, so both must change together.
 * The stream MergeFrom reverses the encoding by matching the same tags. Equals, GetHashCode and
 * Clone all cover the same seven fields, so any new field has to be added to each of them and to
 * both merge paths.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class LinkCardInfo : pb::IMessage<LinkCardInfo> {
  /// <summary>
  /// A single shared parser whose factory yields an empty LinkCardInfo for each parse; Parser
  /// exposes it for ParseFrom calls.
  /// </summary>
  private static readonly pb::MessageParser<LinkCardInfo> _parser = new pb::MessageParser<LinkCardInfo>(() => new LinkCardInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LinkCardInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LinkCardInfo(LinkCardInfo other) : this() {
    // Every field is an int or a long, so copying them one by one makes a clone that shares no
    // state with the source.
    id_ = other.id_;
    lv_ = other.lv_;
    atkValue_ = other.atkValue_;
    hp_ = other.hp_;
    atk_ = other.atk_;
    df_ = other.df_;
    atkDis_ = other.atkDis_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LinkCardInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type by position 2 in the ChatMessageReflection descriptor's message list, so
    // that index must follow the order of message declarations there.
    get { return global::ProtoMessage.ChatMessageReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LinkCardInfo Clone() {
    return new LinkCardInfo(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "lv" field.</summary>
  public const int LvFieldNumber = 2;
  private int lv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Lv {
    get { return lv_; }
    set {
      lv_ = value;
    }
  }

  /// <summary>Field number for the "atk_value" field.</summary>
  public const int AtkValueFieldNumber = 3;
  private long atkValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long AtkValue {
    get { return atkValue_; }
    set {
      atkValue_ = value;
    }
  }

  /// <summary>Field number for the "hp" field.</summary>
  public const int HpFieldNumber = 4;
  private int hp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }

  /// <summary>Field number for the "atk" field.</summary>
  public const int AtkFieldNumber = 5;
  private int atk_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Atk {
    get { return atk_; }
    set {
      atk_ = value;
    }
  }

  /// <summary>Field number for the "df" field.</summary>
  public const int DfFieldNumber = 6;
  private int df_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Df {
    get { return df_; }
    set {
      df_ = value;
    }
  }

  /// <summary>Field number for the "atk_dis" field.</summary>
  public const int AtkDisFieldNumber = 7;
  private int atkDis_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int AtkDis {
    get { return atkDis_; }
    set {
      atkDis_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-LinkCardInfo argument becomes null through the as cast, and the typed overload then
    // returns false.
    return Equals(other as LinkCardInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LinkCardInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Lv != other.Lv) return false;
    if (AtkValue != other.AtkValue) return false;
    if (Hp != other.Hp) return false;
    if (Atk != other.Atk) return false;
    if (Df != other.Df) return false;
    if (AtkDis != other.AtkDis) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only nonzero fields, so a default instance hashes to 1, and objects
    // that Equals calls equal also hash alike.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Lv != 0) hash ^= Lv.GetHashCode();
    if (AtkValue != 0L) hash ^= AtkValue.GetHashCode();
    if (Hp != 0) hash ^= Hp.GetHashCode();
    if (Atk != 0) hash ^= Atk.GetHashCode();
    if (Df != 0) hash ^= Df.GetHashCode();
    if (AtkDis != 0) hash ^= AtkDis.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logging, which is the same text form the protobuf library
    // prints for diagnostics.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero value is the proto3 default and writes nothing, so an all-zero message serializes to
    // zero bytes. Each tag is the field number shifted left three bits with wire type 0 (varint),
    // for example field 1 gives 8 and field 7 gives 56.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Lv != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Lv);
    }
    if (AtkValue != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(AtkValue);
    }
    if (Hp != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Hp);
    }
    if (Atk != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Atk);
    }
    if (Df != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Df);
    }
    if (AtkDis != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(AtkDis);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // The leading 1 is the tag byte, since all seven tags are below 128. The varint follows it,
      // for example Id = 300 takes 2 bytes for a total of 3, and a negative int32 is sign-extended
      // to 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Lv != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
    }
    if (AtkValue != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(AtkValue);
    }
    if (Hp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
    }
    if (Atk != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Atk);
    }
    if (Df != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Df);
    }
    if (AtkDis != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AtkDis);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LinkCardInfo other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only nonzero source values overwrite, so merging can never reset a field back to 0, and
    // zeros in the source leave existing values in place.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Lv != 0) {
      Lv = other.Lv;
    }
    if (other.AtkValue != 0L) {
      AtkValue = other.AtkValue;
    }
    if (other.Hp != 0) {
      Hp = other.Hp;
    }
    if (other.Atk != 0) {
      Atk = other.Atk;
    }
    if (other.Df != 0) {
      Df = other.Df;
    }
    if (other.AtkDis != 0) {
      AtkDis = other.AtkDis;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input ends, which stops the loop. If a field number appears more
    // than once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A tag this type does not know is read past and dropped, so newer senders with extra
          // fields still parse, but those fields are lost on re-serialization.
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          Lv = input.ReadInt32();
          break;
        }
        case 24: {
          // Field 3 is the only 64-bit field and reads with ReadInt64; decoding it as Int32 would
          // truncate large values.
          AtkValue = input.ReadInt64();
          break;
        }
        case 32: {
          Hp = input.ReadInt32();
          break;
        }
        case 40: {
          Atk = input.ReadInt32();
          break;
        }
        case 48: {
          Df = input.ReadInt32();
          break;
        }
        case 56: {
          AtkDis = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
