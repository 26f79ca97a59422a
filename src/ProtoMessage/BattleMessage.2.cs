/*
 * Defines two protobuf battle messages. InitMonsterProperty carries a monster's position, a list
 * of PropertyEntry messages, a table id, battle power, shape, an assist flag and a list of skill
 * ids. Req_CS_AssistMonsterProperty carries a position and a list of 64-bit client ids. In each
 * class, WriteTo emits the bytes whose count CalculateSize predicts, and the static Parser builds
 * an empty instance and fills it through MergeFrom(CodedInputStream). Scalars holding zero or
 * false are never written and are not copied by MergeFrom(other), while repeated fields are
 * appended on merge rather than replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using PropertyEntry = global::ProtoMessage.PropertyEntry;
#region Messages
namespace ProtoMessage {

  /// <summary>
  ///初始化怪物属性
  /// </summary>
  public sealed class InitMonsterProperty : pb::IMessage<InitMonsterProperty> {
    /// <summary>
    /// The parser's factory only creates an empty instance, and the library then fills it through
    /// MergeFrom(CodedInputStream), so parsing and merging share one decoding path.
    /// </summary>
    private static readonly pb::MessageParser<InitMonsterProperty> _parser = new pb::MessageParser<InitMonsterProperty>(() => new InitMonsterProperty());

    /// <summary>
    ///站位
    /// </summary>
    public const int PositionFieldNumber = 1;
    private int position_;

    /// <summary>
    ///怪物属性
    /// </summary>
    public const int PropertyEntrysFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, a length-delimited record, so each PropertyEntry is written as
    /// its own tagged record and the list is never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PropertyEntry> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.PropertyEntry.Parser);
    /// <summary>
    /// The list is readonly and PropertyEntrys has no setter, so callers change it only by adding
    /// and removing items; the copy constructor is the one place it is swapped for a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PropertyEntry> propertyEntrys_ = new pbc::RepeatedField<global::ProtoMessage.PropertyEntry>();

    /// <summary>
    ///表格id
    /// </summary>
    public const int PidFieldNumber = 3;
    private int pid_;

    public const int BattlePowerFieldNumber = 4;
    private long battlePower_;

    public const int ShapeFieldNumber = 5;
    private int shape_;

    public const int IsAssistFieldNumber = 6;
    private bool isAssist_;

    public const int SkillsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, so skills are written packed as one tag, one length and then
    /// the varints; for example, [3, 300] becomes tag, length 3, 03, AC 02, five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skills_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> skills_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InitMonsterProperty() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InitMonsterProperty(InitMonsterProperty other) : this() {
      position_ = other.position_;
      propertyEntrys_ = other.propertyEntrys_.Clone();
      pid_ = other.pid_;
      battlePower_ = other.battlePower_;
      shape_ = other.shape_;
      isAssist_ = other.isAssist_;
      skills_ = other.skills_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InitMonsterProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in the message list of
      // BattleMessageReflection.Descriptor, or reflection and JSON formatting would describe the
      // wrong type.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InitMonsterProperty Clone() {
      return new InitMonsterProperty(this);
    }

    /// <summary>
    ///站位
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>
    ///怪物属性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PropertyEntry> PropertyEntrys {
      get { return propertyEntrys_; }
    }

    /// <summary>
    ///表格id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAssist {
      get { return isAssist_; }
      set {
        isAssist_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Skills {
      get { return skills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the as-cast, and the
      // typed overload then returns false.
      return Equals(other as InitMonsterProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InitMonsterProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      // The lists compare by count and element order, so the same skills in a different order make
      // the messages unequal.
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      if (Pid != other.Pid) return false;
      if (BattlePower != other.BattlePower) return false;
      if (Shape != other.Shape) return false;
      if (IsAssist != other.IsAssist) return false;
      if(!skills_.Equals(other.skills_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default scalars plus both lists' hashes, so
      // messages that Equals treats as equal always hash alike.
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      hash ^= propertyEntrys_.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      if (IsAssist != false) hash ^= IsAssist.GetHashCode();
      hash ^= skills_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each zero scalar is skipped; any change here
      // must be matched in CalculateSize, or the size that writers reserve will not match the
      // bytes produced.
      if (Position != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0); tags 24, 32, 40 and 48 below follow
        // the same rule for fields 3 to 6.
        output.WriteRawTag(8);
        output.WriteInt32(Position);
      }
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (Pid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pid);
      }
      if (BattlePower != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattlePower);
      }
      if (Shape != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Shape);
      }
      if (IsAssist != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsAssist);
      }
      skills_.WriteTo(output, _repeated_skills_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present scalar costs one tag byte plus its varint length; for example, Position 5
      // adds 2 bytes and Pid 1000 adds 3, while a negative int32 takes a 10-byte varint.
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      if (IsAssist != false) {
        // A true bool is one tag byte plus one value byte, and a false bool is not written at all.
        size += 1 + 1;
      }
      size += skills_.CalculateSize(_repeated_skills_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InitMonsterProperty other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero source scalars overwrite, so merging cannot reset a field to 0 or false.
      if (other.Position != 0) {
        Position = other.Position;
      }
      // Entries are appended, so merging a message into itself or merging twice duplicates the
      // list contents.
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      if (other.IsAssist != false) {
        IsAssist = other.IsAssist;
      }
      skills_.Add(other.skills_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including fields this class does not declare, are skipped and
            // dropped rather than causing an error.
            input.SkipLastField();
            break;
          case 8: {
            Position = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record holds one PropertyEntry, so a list arrives as repeated tag-18
            // records, each adding one element.
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 24: {
            Pid = input.ReadInt32();
            break;
          }
          case 32: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 40: {
            Shape = input.ReadInt32();
            break;
          }
          case 48: {
            IsAssist = input.ReadBool();
            break;
          }
          // Both encodings are accepted: 58 for a packed block and 56 for a single unpacked
          // varint, so skills from a sender using either form are read correctly.
          case 58:
          case 56: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///请求助战怪物属性
  /// </summary>
  public sealed class Req_CS_AssistMonsterProperty : pb::IMessage<Req_CS_AssistMonsterProperty> {
    /// <summary>
    /// Holds the position and the 64-bit client ids for an assist monster property request, with
    /// the same parse and merge rules as InitMonsterProperty.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AssistMonsterProperty> _parser = new pb::MessageParser<Req_CS_AssistMonsterProperty>(() => new Req_CS_AssistMonsterProperty());

    public const int PositionFieldNumber = 1;
    private int position_;

    public const int ClientIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so client ids are written as one packed block of int64
    /// varints.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_clientId_codec
        = pb::FieldCodec.ForInt64(18);
    private readonly pbc::RepeatedField<long> clientId_ = new pbc::RepeatedField<long>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistMonsterProperty() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistMonsterProperty(Req_CS_AssistMonsterProperty other) : this() {
      position_ = other.position_;
      // The client id list is cloned so the copy does not share its list with the source.
      clientId_ = other.clientId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AssistMonsterProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 must match this message's position in the message list of
      // BattleMessageReflection.Descriptor.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AssistMonsterProperty Clone() {
      return new Req_CS_AssistMonsterProperty(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> ClientId {
      get { return clientId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_AssistMonsterProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AssistMonsterProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if(!clientId_.Equals(other.clientId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      // The list's hash is always XORed in, so Position 0 with an empty list hashes from the
      // starting value 1 combined with the empty list's hash.
      hash ^= clientId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Position != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Position);
      }
      clientId_.WriteTo(output, _repeated_clientId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      // A packed list costs a tag byte, a length varint and each value's varint; for example, [1,
      // 2] gives 1 + 1 + 2 = 4 bytes, and an empty list adds nothing.
      size += clientId_.CalculateSize(_repeated_clientId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AssistMonsterProperty other) {
      if (other == null) {
        return;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      // The source ids are appended after the existing ones, in order, with no removal of
      // duplicates.
      clientId_.Add(other.clientId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Position = input.ReadInt32();
            break;
          }
          // Tag 18 reads a packed block and tag 16 reads one unpacked int64, so either encoding
          // fills the same list.
          case 18:
          case 16: {
            clientId_.AddEntriesFrom(input, _repeated_clientId_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
