/*
 * Defines a protobuf message for one monster entry of a formation, with five scalar fields and a
 * repeated PropertyEntry list, and carries its Google.Protobuf encoding and decoding. WriteTo and
 * CalculateSize both skip every scalar that holds its proto3 default, so the two must agree on
 * which fields are emitted. MergeFrom(CodedInputStream) reads the same tags back. MergeFrom(other)
 * combines two instances and the copy constructor duplicates one. Equals and GetHashCode use the
 * same six fields, so equal messages hash alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  /// 阵法数据模板
  /// </summary>
  public sealed class FormationMonsterTemp : pb::IMessage<FormationMonsterTemp> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for every parse;
    /// MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<FormationMonsterTemp> _parser = new pb::MessageParser<FormationMonsterTemp>(() => new FormationMonsterTemp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FormationMonsterTemp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FormationMonsterTemp(FormationMonsterTemp other) : this() {
      // Scalars are copied by value, while the repeated list is cloned, so adding or removing
      // entries in the copy's PropertyEntrys leaves the source unchanged.
      transId_ = other.transId_;
      isCalling_ = other.isCalling_;
      pid_ = other.pid_;
      shape_ = other.shape_;
      propertyEntrys_ = other.propertyEntrys_.Clone();
      battlePower_ = other.battlePower_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FormationMonsterTemp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position among the message types of the
      // FormationMessageReflection descriptor, and it must stay in step with the order of types
      // registered there.
      get { return global::ProtoMessage.FormationMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FormationMonsterTemp Clone() {
      return new FormationMonsterTemp(this);
    }

    /// <summary>Field number for the "transId" field.</summary>
    public const int TransIdFieldNumber = 1;
    private int transId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TransId {
      get { return transId_; }
      set {
        transId_ = value;
      }
    }

    /// <summary>Field number for the "isCalling" field.</summary>
    public const int IsCallingFieldNumber = 2;
    private bool isCalling_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCalling {
      get { return isCalling_; }
      set {
        isCalling_ = value;
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 3;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "shape" field.</summary>
    public const int ShapeFieldNumber = 4;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "propertyEntrys" field.</summary>
    public const int PropertyEntrysFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), the length-delimited form used to
    /// write and read each PropertyEntry element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PropertyEntry> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.PropertyEntry.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.PropertyEntry> propertyEntrys_ = new pbc::RepeatedField<global::ProtoMessage.PropertyEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PropertyEntry> PropertyEntrys {
      // There is no setter, so callers change entries through the returned list itself, and the
      // same list instance lasts for the life of the message.
      get { return propertyEntrys_; }
    }

    /// <summary>Field number for the "battlePower" field.</summary>
    public const int BattlePowerFieldNumber = 6;
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FormationMonsterTemp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FormationMonsterTemp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value and the repeated field compares element by element in order, so
      // the same entries in a different order make the messages unequal.
      if (TransId != other.TransId) return false;
      if (IsCalling != other.IsCalling) return false;
      if (Pid != other.Pid) return false;
      if (Shape != other.Shape) return false;
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      if (BattlePower != other.BattlePower) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued scalars are left out of the XOR, just as WriteTo leaves them out. The list
      // hash is always mixed in, even when the list is empty.
      if (TransId != 0) hash ^= TransId.GetHashCode();
      if (IsCalling != false) hash ^= IsCalling.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      hash ^= propertyEntrys_.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero, false and 0L are never written, so a reader cannot tell an explicit zero from an
      // unset field. Tag 8 is field 1 with varint wire type (1 << 3 | 0), and 16, 24, 32 and 48
      // follow the same rule for fields 2, 3, 4 and 6.
      if (TransId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TransId);
      }
      if (IsCalling != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsCalling);
      }
      if (Pid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pid);
      }
      if (Shape != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Shape);
      }
      // Writes one tag-42 record per element, in list order, and writes nothing for an empty list.
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (BattlePower != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BattlePower);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransId != 0) {
        // Each scalar costs one tag byte plus its varint length. For example, TransId 300 needs 2
        // varint bytes, giving 1 + 2 = 3. A negative Int32 is sign-extended and takes 10 varint
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransId);
      }
      if (IsCalling != false) {
        // A true bool always encodes as one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FormationMonsterTemp other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so a merge can never reset a field here to zero or
      // false.
      if (other.TransId != 0) {
        TransId = other.TransId;
      }
      if (other.IsCalling != false) {
        IsCalling = other.IsCalling;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      // Entries are appended rather than replaced: merging a message with 2 entries into one with
      // 3 leaves 5.
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A scalar tag that appears
      // twice overwrites the earlier value, so the last one read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with a different wire
            // type, are skipped rather than rejected, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            TransId = input.ReadInt32();
            break;
          }
          case 16: {
            IsCalling = input.ReadBool();
            break;
          }
          case 24: {
            Pid = input.ReadInt32();
            break;
          }
          case 32: {
            Shape = input.ReadInt32();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 appends exactly one decoded PropertyEntry.
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 48: {
            BattlePower = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
