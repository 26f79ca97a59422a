/*
 * Protocol Buffers message classes for battle data: MonsterTemp holds one unit's scalar stats,
 * position, skill ids and property entries; EnemyMonsterTemp pairs a turn count with a list of
 * MonsterTemp; AssistPointer carries four scalars. Each class follows the same cycle: WriteTo
 * emits only non-default fields in field-number order, CalculateSize predicts exactly those bytes,
 * and MergeFrom(CodedInputStream) reads tags until the stream ends, dispatching on each one.
 * MergeFrom(other) overlays non-default scalars and appends repeated entries. Static parsers and
 * codecs are shared by all instances, and each Descriptor is looked up by position in
 * BattleMessageReflection, so the message order there must match.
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
  /// One unit record; every scalar defaults to zero or false and is then left out of the encoded
  /// bytes entirely.
  /// </summary>
  public sealed class MonsterTemp : pb::IMessage<MonsterTemp> {
    /// <summary>
    /// Shared factory that creates an empty MonsterTemp and fills it through
    /// MergeFrom(CodedInputStream); EnemyMonsterTemp's codec also uses it to read nested entries.
    /// </summary>
    private static readonly pb::MessageParser<MonsterTemp> _parser = new pb::MessageParser<MonsterTemp>(() => new MonsterTemp());
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5, length-delimited, so each PropertyEntry is written as
    /// its own length-prefixed record and read back with PropertyEntry.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PropertyEntry> _repeated_propertyEntrys_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.PropertyEntry.Parser);
    /// <summary>
    /// Readonly and created up front, so PropertyEntrys is never null; callers change its contents
    /// in place rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PropertyEntry> propertyEntrys_ = new pbc::RepeatedField<global::ProtoMessage.PropertyEntry>();
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2, the length-delimited form, so skill ids are written packed:
    /// one tag, a byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skills_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> skills_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterTemp() {
    }

    /// <summary>
    /// Scalars are copied by value; both repeated fields are replaced with Clone results, giving
    /// the copy its own lists so adding to one side does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterTemp(MonsterTemp other) : this() {
      transId_ = other.transId_;
      isCalling_ = other.isCalling_;
      cardUpgradePid_ = other.cardUpgradePid_;
      shape_ = other.shape_;
      propertyEntrys_ = other.propertyEntrys_.Clone();
      battlePower_ = other.battlePower_;
      isHaveSkill_ = other.isHaveSkill_;
      hp_ = other.hp_;
      skills_ = other.skills_.Clone();
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
      clientId_ = other.clientId_;
      cardGroup_ = other.cardGroup_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonsterTemp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the file descriptor; it must stay in step with
      // the order MonsterTemp, EnemyMonsterTemp, AssistPointer used at indexes 0, 1 and 2.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterTemp Clone() {
      return new MonsterTemp(this);
    }

    /// <summary>Field number for the "TransId" field.</summary>
    public const int TransIdFieldNumber = 1;
    private int transId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TransId {
      get { return transId_; }
      set {
        transId_ = value;
      }
    }

    /// <summary>Field number for the "IsCalling" field.</summary>
    public const int IsCallingFieldNumber = 2;
    private bool isCalling_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCalling {
      get { return isCalling_; }
      set {
        isCalling_ = value;
      }
    }

    /// <summary>Field number for the "CardUpgradePid" field.</summary>
    public const int CardUpgradePidFieldNumber = 3;
    private int cardUpgradePid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardUpgradePid {
      get { return cardUpgradePid_; }
      set {
        cardUpgradePid_ = value;
      }
    }

    /// <summary>Field number for the "Shape" field.</summary>
    public const int ShapeFieldNumber = 4;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    /// <summary>Field number for the "PropertyEntrys" field.</summary>
    public const int PropertyEntrysFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PropertyEntry> PropertyEntrys {
      get { return propertyEntrys_; }
    }

    /// <summary>Field number for the "BattlePower" field.</summary>
    public const int BattlePowerFieldNumber = 6;
    /// <summary>
    /// Written as a 64-bit varint under tag 48 ((6 &lt;&lt; 3) | 0), so it may hold values beyond
    /// the int range that the other counters use.
    /// </summary>
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattlePower {
      get { return battlePower_; }
      set {
        battlePower_ = value;
      }
    }

    /// <summary>Field number for the "IsHaveSkill" field.</summary>
    public const int IsHaveSkillFieldNumber = 7;
    private bool isHaveSkill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHaveSkill {
      get { return isHaveSkill_; }
      set {
        isHaveSkill_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 8;
    private int hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "Skills" field.</summary>
    public const int SkillsFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Skills {
      get { return skills_; }
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 10;
    /// <summary>
    /// Coordinates are fixed 32-bit floats: X, Y and Z use tags 85, 93 and 101 (wire type 5),
    /// always 4 bytes each when non-zero.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 11;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "Z" field.</summary>
    public const int ZFieldNumber = 12;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    /// <summary>Field number for the "ClientId" field.</summary>
    public const int ClientIdFieldNumber = 13;
    private int clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientId {
      get { return clientId_; }
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "CardGroup" field.</summary>
    public const int CardGroupFieldNumber = 14;
    private int cardGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardGroup {
      get { return cardGroup_; }
      set {
        cardGroup_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MonsterTemp);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; otherwise scalars are compared with !=
    /// and the two lists with RepeatedField.Equals, and the first difference returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonsterTemp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransId != other.TransId) return false;
      if (IsCalling != other.IsCalling) return false;
      if (CardUpgradePid != other.CardUpgradePid) return false;
      if (Shape != other.Shape) return false;
      if(!propertyEntrys_.Equals(other.propertyEntrys_)) return false;
      if (BattlePower != other.BattlePower) return false;
      if (IsHaveSkill != other.IsHaveSkill) return false;
      if (Hp != other.Hp) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (Z != other.Z) return false;
      if (ClientId != other.ClientId) return false;
      if (CardGroup != other.CardGroup) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar, so default-valued fields add
      // nothing; both lists are always mixed in. Two messages that Equals calls equal therefore
      // get the same hash.
      int hash = 1;
      if (TransId != 0) hash ^= TransId.GetHashCode();
      if (IsCalling != false) hash ^= IsCalling.GetHashCode();
      if (CardUpgradePid != 0) hash ^= CardUpgradePid.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
      hash ^= propertyEntrys_.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (IsHaveSkill != false) hash ^= IsHaveSkill.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      hash ^= skills_.GetHashCode();
      if (X != 0F) hash ^= X.GetHashCode();
      if (Y != 0F) hash ^= Y.GetHashCode();
      if (Z != 0F) hash ^= Z.GetHashCode();
      if (ClientId != 0) hash ^= ClientId.GetHashCode();
      if (CardGroup != 0) hash ^= CardGroup.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic form of the message for logging, not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type, precomputed: TransId is 8 = (1
    /// &lt;&lt; 3) | 0. Because defaults are skipped, a freshly constructed MonsterTemp writes zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TransId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TransId);
      }
      if (IsCalling != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsCalling);
      }
      if (CardUpgradePid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CardUpgradePid);
      }
      if (Shape != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Shape);
      }
      // The repeated field is written at its field-number position through the codec; an empty
      // list writes nothing, not even a tag.
      propertyEntrys_.WriteTo(output, _repeated_propertyEntrys_codec);
      if (BattlePower != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BattlePower);
      }
      if (IsHaveSkill != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsHaveSkill);
      }
      if (Hp != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Hp);
      }
      // Packed output: one tag 74, the total byte length, then each id as a varint; an empty list
      // emits nothing.
      skills_.WriteTo(output, _repeated_skills_codec);
      if (X != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(Z);
      }
      if (ClientId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ClientId);
      }
      if (CardGroup != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(CardGroup);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransId);
      }
      if (IsCalling != false) {
        // A bool is one tag byte plus one varint byte, fixed at 2.
        size += 1 + 1;
      }
      if (CardUpgradePid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardUpgradePid);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      // Includes each entry's tag and length prefix as well as its body.
      size += propertyEntrys_.CalculateSize(_repeated_propertyEntrys_codec);
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (IsHaveSkill != false) {
        size += 1 + 1;
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      size += skills_.CalculateSize(_repeated_skills_codec);
      if (X != 0F) {
        // Float fields cost 1 tag byte plus 4 fixed bytes regardless of the value.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (ClientId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientId);
      }
      if (CardGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardGroup);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonsterTemp other) {
      if (other == null) {
        return;
      }
      if (other.TransId != 0) {
        TransId = other.TransId;
      }
      if (other.IsCalling != false) {
        IsCalling = other.IsCalling;
      }
      if (other.CardUpgradePid != 0) {
        CardUpgradePid = other.CardUpgradePid;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
      }
      propertyEntrys_.Add(other.propertyEntrys_);
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.IsHaveSkill != false) {
        IsHaveSkill = other.IsHaveSkill;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      skills_.Add(other.skills_);
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.ClientId != 0) {
        ClientId = other.ClientId;
      }
      if (other.CardGroup != 0) {
        CardGroup = other.CardGroup;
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
          case 8: {
            TransId = input.ReadInt32();
            break;
          }
          case 16: {
            IsCalling = input.ReadBool();
            break;
          }
          case 24: {
            CardUpgradePid = input.ReadInt32();
            break;
          }
          case 32: {
            Shape = input.ReadInt32();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 appends exactly one PropertyEntry parsed from its
            // length-delimited bytes.
            propertyEntrys_.AddEntriesFrom(input, _repeated_propertyEntrys_codec);
            break;
          }
          case 48: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 56: {
            IsHaveSkill = input.ReadBool();
            break;
          }
          case 64: {
            Hp = input.ReadInt32();
            break;
          }
          // Both the packed form (74) and the one-value-per-tag varint form (72 = (9 << 3) | 0)
          // are accepted, so skill ids decode whichever way the sender wrote them.
          case 74:
          case 72: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 85: {
            // Tag 85 carries fixed 4-byte data; a float sent under any other wire type falls to
            // the default branch and is skipped.
            X = input.ReadFloat();
            break;
          }
          case 93: {
            Y = input.ReadFloat();
            break;
          }
          case 101: {
            Z = input.ReadFloat();
            break;
          }
          case 104: {
            ClientId = input.ReadInt32();
            break;
          }
          case 112: {
            CardGroup = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Groups a turn count with the list of MonsterTemp entries carried in field 2.
  /// </summary>
  public sealed class EnemyMonsterTemp : pb::IMessage<EnemyMonsterTemp> {
    private static readonly pb::MessageParser<EnemyMonsterTemp> _parser = new pb::MessageParser<EnemyMonsterTemp>(() => new EnemyMonsterTemp());
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: each MonsterTemp is nested as a length-prefixed record and
    /// decoded with MonsterTemp.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_enemyMonsterTemp_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MonsterTemp.Parser);
    /// <summary>
    /// Readonly and never null; add or remove MonsterTemp entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> enemyMonsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemyMonsterTemp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemyMonsterTemp(EnemyMonsterTemp other) : this() {
      // The list is replaced with a clone, so adding entries to the copy does not affect the
      // source.
      turnsNum_ = other.turnsNum_;
      enemyMonsterTemp_ = other.enemyMonsterTemp_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnemyMonsterTemp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in the file descriptor and must match the schema order.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemyMonsterTemp Clone() {
      return new EnemyMonsterTemp(this);
    }

    /// <summary>Field number for the "TurnsNum" field.</summary>
    public const int TurnsNumFieldNumber = 1;
    private int turnsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TurnsNum {
      get { return turnsNum_; }
      set {
        turnsNum_ = value;
      }
    }

    /// <summary>Field number for the "EnemyMonsterTemp_" field.</summary>
    public const int EnemyMonsterTemp_FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> EnemyMonsterTemp_ {
      get { return enemyMonsterTemp_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnemyMonsterTemp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnemyMonsterTemp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TurnsNum != other.TurnsNum) return false;
      // List equality is decided by RepeatedField.Equals, which delegates to each MonsterTemp's
      // own Equals.
      if(!enemyMonsterTemp_.Equals(other.enemyMonsterTemp_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TurnsNum != 0) hash ^= TurnsNum.GetHashCode();
      // The list hash is always mixed in, even when it is empty; TurnsNum only counts when it is
      // non-zero.
      hash ^= enemyMonsterTemp_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TurnsNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TurnsNum);
      }
      // Each MonsterTemp is written with tag 18, then its length, then its own fields; an empty
      // list writes nothing.
      enemyMonsterTemp_.WriteTo(output, _repeated_enemyMonsterTemp_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TurnsNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnsNum);
      }
      // Adds, for each MonsterTemp, one tag byte, its length prefix and its own CalculateSize
      // result.
      size += enemyMonsterTemp_.CalculateSize(_repeated_enemyMonsterTemp_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnemyMonsterTemp other) {
      if (other == null) {
        return;
      }
      if (other.TurnsNum != 0) {
        TurnsNum = other.TurnsNum;
      }
      enemyMonsterTemp_.Add(other.enemyMonsterTemp_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0; a repeated TurnsNum tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TurnsNum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one MonsterTemp, so entries accumulate in the
            // order they appear in the input.
            enemyMonsterTemp_.AddEntriesFrom(input, _repeated_enemyMonsterTemp_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Four scalar fields and no lists: two ints and a float keyed by Position, plus Shape.
  /// </summary>
  public sealed class AssistPointer : pb::IMessage<AssistPointer> {
    private static readonly pb::MessageParser<AssistPointer> _parser = new pb::MessageParser<AssistPointer>(() => new AssistPointer());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssistPointer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssistPointer(AssistPointer other) : this() {
      position_ = other.position_;
      pointer_ = other.pointer_;
      num_ = other.num_;
      shape_ = other.shape_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AssistPointer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is the third message type in the file descriptor; it relies on the same ordering
      // as the other two Descriptor getters.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssistPointer Clone() {
      return new AssistPointer(this);
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 1;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "Pointer" field.</summary>
    public const int PointerFieldNumber = 2;
    /// <summary>
    /// Written as a fixed 4-byte float under tag 21 ((2 &lt;&lt; 3) | 5) and omitted when exactly
    /// 0.
    /// </summary>
    private float pointer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Pointer {
      get { return pointer_; }
      set {
        pointer_ = value;
      }
    }

    /// <summary>Field number for the "Num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "Shape" field.</summary>
    public const int ShapeFieldNumber = 4;
    private int shape_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Shape {
      get { return shape_; }
      set {
        shape_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AssistPointer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AssistPointer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (Pointer != other.Pointer) return false;
      if (Num != other.Num) return false;
      if (Shape != other.Shape) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1; only non-default fields change the hash, so an all-default message hashes
      // to 1.
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Pointer != 0F) hash ^= Pointer.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Shape != 0) hash ^= Shape.GetHashCode();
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
      if (Pointer != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Pointer);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (Shape != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Shape);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Pointer != 0F) {
        size += 1 + 4;
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Shape != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Shape);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AssistPointer other) {
      if (other == null) {
        return;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Pointer != 0F) {
        Pointer = other.Pointer;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Shape != 0) {
        Shape = other.Shape;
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
          case 8: {
            Position = input.ReadInt32();
            break;
          }
          case 21: {
            Pointer = input.ReadFloat();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
          case 32: {
            Shape = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
