/*
 * Defines DamageData, a protobuf message that carries six scalar values (hp consumed, attacker,
 * target, type, a 64-bit time and a crit flag) and two lists of int buff ids. Values are set
 * through properties or through the list getters. WriteTo emits them and CalculateSize reports the
 * byte count WriteTo will produce. Parser or MergeFrom(CodedInputStream) reads them back by
 * dispatching on wire tags. Scalars equal to zero or false count as unset: they are skipped on
 * write, ignored by MergeFrom(DamageData) and add nothing to the hash, while Equals and Clone
 * cover all eight fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
/// <summary>
///伤害数据
/// </summary>
public sealed class DamageData : pb::IMessage<DamageData> {
  /// <summary>
  /// The shared parser builds an empty instance through this factory, then fills it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<DamageData> _parser = new pb::MessageParser<DamageData>(() => new DamageData());
  public static pb::MessageParser<DamageData> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 31 selects this message in BattleMessageReflection's file descriptor, so it must match
    // DamageData's position in that descriptor's message list.
    get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[31]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public DamageData() {
  }

  /// <summary>
  /// Scalars are copied by value, and both repeated fields are cloned, so the copy never shares a
  /// list with other.
  /// </summary>
  public DamageData(DamageData other) : this() {
    hpConsume_ = other.hpConsume_;
    attacker_ = other.attacker_;
    target_ = other.target_;
    type_ = other.type_;
    time_ = other.time_;
    isCrit_ = other.isCrit_;
    buffId_ = other.buffId_.Clone();
    targetBuffId_ = other.targetBuffId_.Clone();
  }

  public DamageData Clone() {
    return new DamageData(this);
  }

  /// <summary>Field number for the "hpConsume" field.</summary>
  public const int HpConsumeFieldNumber = 1;
  private int hpConsume_;
  public int HpConsume {
    get { return hpConsume_; }
    set {
      hpConsume_ = value;
    }
  }

  /// <summary>Field number for the "attacker" field.</summary>
  public const int AttackerFieldNumber = 2;
  private int attacker_;
  public int Attacker {
    get { return attacker_; }
    set {
      attacker_ = value;
    }
  }

  /// <summary>Field number for the "target" field.</summary>
  public const int TargetFieldNumber = 3;
  private int target_;
  public int Target {
    get { return target_; }
    set {
      target_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 4;
  private int type_;
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 5;
  private long time_;
  public long Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "isCrit" field.</summary>
  public const int IsCritFieldNumber = 6;
  private bool isCrit_;
  public bool IsCrit {
    get { return isCrit_; }
    set {
      isCrit_ = value;
    }
  }

  /// <summary>Field number for the "buffId" field.</summary>
  public const int BuffIdFieldNumber = 7;
  /// <summary>
  /// Codec tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2 = 58), so BuffId is written packed:
  /// one tag, a length, then the varints.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_buffId_codec
      = pb::FieldCodec.ForInt32(58);
  /// <summary>
  /// The field is readonly and exposed only through a getter, so callers edit the list in place but
  /// cannot replace it.
  /// </summary>
  private readonly pbc::RepeatedField<int> buffId_ = new pbc::RepeatedField<int>();
  public pbc::RepeatedField<int> BuffId {
    get { return buffId_; }
  }

  /// <summary>Field number for the "targetBuffId" field.</summary>
  public const int TargetBuffIdFieldNumber = 8;
  /// <summary>
  /// Tag 66 is field 8 with wire type 2 (8 &lt;&lt; 3 | 2 = 66), so TargetBuffId is also written
  /// packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_targetBuffId_codec
      = pb::FieldCodec.ForInt32(66);
  private readonly pbc::RepeatedField<int> targetBuffId_ = new pbc::RepeatedField<int>();
  public pbc::RepeatedField<int> TargetBuffId {
    get { return targetBuffId_; }
  }

  public override bool Equals(object other) {
    return Equals(other as DamageData);
  }

  public bool Equals(DamageData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (HpConsume != other.HpConsume) return false;
    if (Attacker != other.Attacker) return false;
    if (Target != other.Target) return false;
    if (Type != other.Type) return false;
    if (Time != other.Time) return false;
    if (IsCrit != other.IsCrit) return false;
    // RepeatedField equality compares count and elements in order, so lists [1,2] and [2,1] are
    // unequal.
    if(!buffId_.Equals(other.buffId_)) return false;
    if(!targetBuffId_.Equals(other.targetBuffId_)) return false;
    return true;
  }

  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-default scalar and both lists, so messages that Equals
    // treats as equal get the same hash.
    int hash = 1;
    if (HpConsume != 0) hash ^= HpConsume.GetHashCode();
    if (Attacker != 0) hash ^= Attacker.GetHashCode();
    if (Target != 0) hash ^= Target.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Time != 0L) hash ^= Time.GetHashCode();
    if (IsCrit != false) hash ^= IsCrit.GetHashCode();
    hash ^= buffId_.GetHashCode();
    hash ^= targetBuffId_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields go out in field-number order, each as a one-byte tag (field &lt;&lt; 3 | wire type;
  /// Time is 5 &lt;&lt; 3 | 0 = 40) followed by its value. Zero and false are omitted, so
  /// all-default scalars with empty lists write nothing.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (HpConsume != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(HpConsume);
    }
    if (Attacker != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Attacker);
    }
    if (Target != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Target);
    }
    if (Type != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Type);
    }
    if (Time != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(Time);
    }
    if (IsCrit != false) {
      output.WriteRawTag(48);
      output.WriteBool(IsCrit);
    }
    buffId_.WriteTo(output, _repeated_buffId_codec);
    targetBuffId_.WriteTo(output, _repeated_targetBuffId_codec);
  }

  public int CalculateSize() {
    int size = 0;
    // The size is one tag byte plus the varint. HpConsume = 300 takes 1 + 2 = 3 bytes, while a
    // negative int32 is sign-extended to 10 varint bytes, giving 11.
    if (HpConsume != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpConsume);
    }
    if (Attacker != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attacker);
    }
    if (Target != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Target);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Time != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
    }
    if (IsCrit != false) {
      // A bool always costs one tag byte and one value byte.
      size += 1 + 1;
    }
    size += buffId_.CalculateSize(_repeated_buffId_codec);
    size += targetBuffId_.CalculateSize(_repeated_targetBuffId_codec);
    return size;
  }

  /// <summary>
  /// Only scalars that are non-default in other overwrite this message's values, so a zero or false
  /// there cannot clear a value here. Lists are appended, not replaced, and a null other changes
  /// nothing.
  /// </summary>
  public void MergeFrom(DamageData other) {
    if (other == null) {
      return;
    }
    if (other.HpConsume != 0) {
      HpConsume = other.HpConsume;
    }
    if (other.Attacker != 0) {
      Attacker = other.Attacker;
    }
    if (other.Target != 0) {
      Target = other.Target;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Time != 0L) {
      Time = other.Time;
    }
    if (other.IsCrit != false) {
      IsCrit = other.IsCrit;
    }
    buffId_.Add(other.buffId_);
    targetBuffId_.Add(other.targetBuffId_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. A scalar that appears twice keeps
    // the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unknown tag's data is skipped and dropped, not kept on the message.
          input.SkipLastField();
          break;
        case 8: {
          HpConsume = input.ReadInt32();
          break;
        }
        case 16: {
          Attacker = input.ReadInt32();
          break;
        }
        case 24: {
          Target = input.ReadInt32();
          break;
        }
        case 32: {
          Type = input.ReadInt32();
          break;
        }
        case 40: {
          Time = input.ReadInt64();
          break;
        }
        case 48: {
          IsCrit = input.ReadBool();
          break;
        }
        // Tag 58 is the packed form and tag 56 (7 << 3 | 0) is a single unpacked varint. Accepting
        // both lets either encoding of BuffId be read, and the entries are appended to any already
        // present.
        case 58:
        case 56: {
          buffId_.AddEntriesFrom(input, _repeated_buffId_codec);
          break;
        }
        // The same applies to TargetBuffId: 66 is packed and 64 is unpacked.
        case 66:
        case 64: {
          targetBuffId_.AddEntriesFrom(input, _repeated_targetBuffId_codec);
          break;
        }
      }
    }
  }
}

#endregion
}
