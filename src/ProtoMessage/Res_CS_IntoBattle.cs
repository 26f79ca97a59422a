/*
 * Holds the reply data for entering a battle and converts it to and from the protobuf wire format
 * through the Google.Protobuf runtime. It carries scalar settings, two optional nested messages,
 * and five repeated lists. Parser builds empty instances that MergeFrom(CodedInputStream) fills
 * tag by tag. WriteTo emits the same fields in ascending field-number order, and CalculateSize
 * must add up exactly the bytes WriteTo writes. Clone, Equals and GetHashCode cover every field,
 * so copies compare equal to their source until one of them is changed.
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
  /// The debugger shows this object through ToString, which produces diagnostic JSON, and nq drops
  /// the surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Res_CS_IntoBattle : pb::IMessage<Res_CS_IntoBattle> {
    /// <summary>
    /// The factory lambda gives every parse a fresh instance, so parsing never reuses or mutates an
    /// existing message.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_IntoBattle> _parser = new pb::MessageParser<Res_CS_IntoBattle>(() => new Res_CS_IntoBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects the fifth message type declared in the descriptor of
      // BattleMessageReflection, so this index must follow the order of message declarations
      // there.
      get { return global::ProtoMessage.BattleMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A wire tag is the field number shifted left three bits, OR'd with the wire type. For
    /// DungeonType that gives 1&lt;&lt;3|0 = 8, the value WriteTo emits and MergeFrom switches on.
    /// </summary>
    public const int DungeonTypeFieldNumber = 1;
    private int dungeonType_;
    public const int CodeFieldNumber = 2;
    private int code_;
    public const int SandTableDataFieldNumber = 4;
    private global::ProtoMessage.SandTable sandTableData_;
    public const int RandomSeedFieldNumber = 5;
    private ulong randomSeed_;
    public const int TurnNumFieldNumber = 6;
    private int turnNum_;
    public const int StepsNumFieldNumber = 7;
    /// <summary>
    /// Tag 58 is 7&lt;&lt;3|2, a length-delimited tag, so the steps list is written packed: one
    /// tag, one length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_stepsNum_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> stepsNum_ = new pbc::RepeatedField<int>();
    public const int BattleTypeFieldNumber = 8;
    private global::ProtoMessage.BattleTypeEnum battleType_;
    public const int MonsterTempFieldNumber = 10;
    /// <summary>
    /// 82 is 10&lt;&lt;3|2. Each MonsterTemp element is written as its own tagged, length-prefixed
    /// sub-message, and the same holds for tags 98, 122 and 146 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_monsterTemp_codec
        = pb::FieldCodec.ForMessage(82, global::ProtoMessage.MonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> monsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();
    public const int MonsterRetainNumFieldNumber = 11;
    private int monsterRetainNum_;
    public const int AssistPointerFieldNumber = 12;
    private static readonly pb::FieldCodec<global::ProtoMessage.AssistPointer> _repeated_assistPointer_codec
        = pb::FieldCodec.ForMessage(98, global::ProtoMessage.AssistPointer.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.AssistPointer> assistPointer_ = new pbc::RepeatedField<global::ProtoMessage.AssistPointer>();
    public const int DailyTagetIdFieldNumber = 13;
    private int dailyTagetId_;
    public const int PvpInitDataFieldNumber = 14;
    private global::ProtoMessage.PVPInitData pvpInitData_;
    public const int InitMonsterPropertyFieldNumber = 15;
    private static readonly pb::FieldCodec<global::ProtoMessage.InitMonsterProperty> _repeated_initMonsterProperty_codec
        = pb::FieldCodec.ForMessage(122, global::ProtoMessage.InitMonsterProperty.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> initMonsterProperty_ = new pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty>();
    /// <summary>
    /// Field 16 and above no longer fit a one-byte tag: 16&lt;&lt;3 = 128 needs two varint bytes,
    /// which is why Second and EventType use two-byte tags and add 2 in CalculateSize.
    /// </summary>
    public const int SecondFieldNumber = 16;
    private ulong second_;
    public const int EventTypeFieldNumber = 17;
    private global::ProtoMessage.EventTypeEnum eventType_;
    public const int EnemyMonstersFieldNumber = 18;
    private static readonly pb::FieldCodec<global::ProtoMessage.EnemyMonsterTemp> _repeated_enemyMonsters_codec
        = pb::FieldCodec.ForMessage(146, global::ProtoMessage.EnemyMonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.EnemyMonsterTemp> enemyMonsters_ = new pbc::RepeatedField<global::ProtoMessage.EnemyMonsterTemp>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoBattle() {
    }

    /// <summary>
    /// Deep copy: nested messages and lists are cloned rather than shared, so editing the copy's
    /// lists or sub-messages leaves the original untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoBattle(Res_CS_IntoBattle other) : this() {
      dungeonType_ = other.dungeonType_;
      code_ = other.code_;
      // An absent nested message stays null in the copy instead of becoming an empty instance, so
      // WriteTo and Equals treat the copy the same as the source.
      SandTableData = other.sandTableData_ != null ? other.SandTableData.Clone() : null;
      randomSeed_ = other.randomSeed_;
      turnNum_ = other.turnNum_;
      stepsNum_ = other.stepsNum_.Clone();
      battleType_ = other.battleType_;
      monsterTemp_ = other.monsterTemp_.Clone();
      monsterRetainNum_ = other.monsterRetainNum_;
      assistPointer_ = other.assistPointer_.Clone();
      dailyTagetId_ = other.dailyTagetId_;
      PvpInitData = other.pvpInitData_ != null ? other.PvpInitData.Clone() : null;
      initMonsterProperty_ = other.initMonsterProperty_.Clone();
      second_ = other.second_;
      eventType_ = other.eventType_;
      enemyMonsters_ = other.enemyMonsters_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoBattle Clone() {
      return new Res_CS_IntoBattle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonType {
      get { return dungeonType_; }
      set {
        dungeonType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SandTable SandTableData {
      get { return sandTableData_; }
      set {
        sandTableData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TurnNum {
      get { return turnNum_; }
      set {
        turnNum_ = value;
      }
    }

    /// <summary>
    /// Repeated fields expose only a getter: callers add or remove items in place, and the list
    /// itself is never replaced or null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StepsNum {
      get { return stepsNum_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BattleTypeEnum BattleType {
      get { return battleType_; }
      set {
        battleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> MonsterTemp {
      get { return monsterTemp_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterRetainNum {
      get { return monsterRetainNum_; }
      set {
        monsterRetainNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.AssistPointer> AssistPointer {
      get { return assistPointer_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyTagetId {
      get { return dailyTagetId_; }
      set {
        dailyTagetId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PVPInitData PvpInitData {
      get { return pvpInitData_; }
      set {
        pvpInitData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.InitMonsterProperty> InitMonsterProperty {
      get { return initMonsterProperty_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Second {
      get { return second_; }
      set {
        second_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.EventTypeEnum EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.EnemyMonsterTemp> EnemyMonsters {
      get { return enemyMonsters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_IntoBattle);
    }

    /// <summary>
    /// Nested messages go through object.Equals, so two nulls count as equal and a null against a
    /// set value does not. Lists compare element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonType != other.DungeonType) return false;
      if (Code != other.Code) return false;
      if (!object.Equals(SandTableData, other.SandTableData)) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (TurnNum != other.TurnNum) return false;
      if(!stepsNum_.Equals(other.stepsNum_)) return false;
      if (BattleType != other.BattleType) return false;
      if(!monsterTemp_.Equals(other.monsterTemp_)) return false;
      if (MonsterRetainNum != other.MonsterRetainNum) return false;
      if(!assistPointer_.Equals(other.assistPointer_)) return false;
      if (DailyTagetId != other.DailyTagetId) return false;
      if (!object.Equals(PvpInitData, other.PvpInitData)) return false;
      if(!initMonsterProperty_.Equals(other.initMonsterProperty_)) return false;
      if (Second != other.Second) return false;
      if (EventType != other.EventType) return false;
      if(!enemyMonsters_.Equals(other.enemyMonsters_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Scalars at their default zero are skipped, so an unset field and an explicit zero hash
      // alike. That matches Equals, which cannot tell them apart either.
      int hash = 1;
      if (DungeonType != 0) hash ^= DungeonType.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      if (sandTableData_ != null) hash ^= SandTableData.GetHashCode();
      if (RandomSeed != 0UL) hash ^= RandomSeed.GetHashCode();
      if (TurnNum != 0) hash ^= TurnNum.GetHashCode();
      // List hashes are always folded in, even when empty, because an empty list is still a
      // comparable value.
      hash ^= stepsNum_.GetHashCode();
      if (BattleType != 0) hash ^= BattleType.GetHashCode();
      hash ^= monsterTemp_.GetHashCode();
      if (MonsterRetainNum != 0) hash ^= MonsterRetainNum.GetHashCode();
      hash ^= assistPointer_.GetHashCode();
      if (DailyTagetId != 0) hash ^= DailyTagetId.GetHashCode();
      if (pvpInitData_ != null) hash ^= PvpInitData.GetHashCode();
      hash ^= initMonsterProperty_.GetHashCode();
      if (Second != 0UL) hash ^= Second.GetHashCode();
      if (EventType != 0) hash ^= EventType.GetHashCode();
      hash ^= enemyMonsters_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonType != 0) {
        output.WriteRawTag(8);
        // WriteInt32 writes a negative value as a 10-byte varint, and ComputeInt32Size in
        // CalculateSize accounts for the same length.
        output.WriteInt32(DungeonType);
      }
      if (Code != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Code);
      }
      if (sandTableData_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SandTableData);
      }
      if (RandomSeed != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(RandomSeed);
      }
      if (TurnNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TurnNum);
      }
      // An empty list writes nothing. A non-empty one writes tag 58, the byte length, and then
      // each value.
      stepsNum_.WriteTo(output, _repeated_stepsNum_codec);
      if (BattleType != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) BattleType);
      }
      monsterTemp_.WriteTo(output, _repeated_monsterTemp_codec);
      if (MonsterRetainNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MonsterRetainNum);
      }
      assistPointer_.WriteTo(output, _repeated_assistPointer_codec);
      if (DailyTagetId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(DailyTagetId);
      }
      if (pvpInitData_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(PvpInitData);
      }
      initMonsterProperty_.WriteTo(output, _repeated_initMonsterProperty_codec);
      if (Second != 0UL) {
        // The two bytes 128, 1 are the varint form of tag 128 (field 16, varint), split as 0x80
        // followed by 0x01.
        output.WriteRawTag(128, 1);
        output.WriteUInt64(Second);
      }
      if (EventType != 0) {
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) EventType);
      }
      enemyMonsters_.WriteTo(output, _repeated_enemyMonsters_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonType);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (sandTableData_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SandTableData);
      }
      if (RandomSeed != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RandomSeed);
      }
      if (TurnNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnNum);
      }
      size += stepsNum_.CalculateSize(_repeated_stepsNum_codec);
      if (BattleType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleType);
      }
      size += monsterTemp_.CalculateSize(_repeated_monsterTemp_codec);
      if (MonsterRetainNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterRetainNum);
      }
      size += assistPointer_.CalculateSize(_repeated_assistPointer_codec);
      if (DailyTagetId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyTagetId);
      }
      if (pvpInitData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PvpInitData);
      }
      size += initMonsterProperty_.CalculateSize(_repeated_initMonsterProperty_codec);
      if (Second != 0UL) {
        // Two tag bytes plus the varint. Second = 300 costs 2 + 2 = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Second);
      }
      if (EventType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) EventType);
      }
      size += enemyMonsters_.CalculateSize(_repeated_enemyMonsters_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoBattle other) {
      if (other == null) {
        return;
      }
      if (other.DungeonType != 0) {
        DungeonType = other.DungeonType;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.sandTableData_ != null) {
        // An empty instance is created first so the merge copies other's content rather than
        // sharing its object.
        if (sandTableData_ == null) {
          sandTableData_ = new global::ProtoMessage.SandTable();
        }
        SandTableData.MergeFrom(other.SandTableData);
      }
      if (other.RandomSeed != 0UL) {
        RandomSeed = other.RandomSeed;
      }
      if (other.TurnNum != 0) {
        TurnNum = other.TurnNum;
      }
      // Appending keeps duplicates. Merging a message into itself-equal data doubles every list.
      stepsNum_.Add(other.stepsNum_);
      if (other.BattleType != 0) {
        BattleType = other.BattleType;
      }
      monsterTemp_.Add(other.monsterTemp_);
      if (other.MonsterRetainNum != 0) {
        MonsterRetainNum = other.MonsterRetainNum;
      }
      assistPointer_.Add(other.assistPointer_);
      if (other.DailyTagetId != 0) {
        DailyTagetId = other.DailyTagetId;
      }
      if (other.pvpInitData_ != null) {
        if (pvpInitData_ == null) {
          pvpInitData_ = new global::ProtoMessage.PVPInitData();
        }
        PvpInitData.MergeFrom(other.PvpInitData);
      }
      initMonsterProperty_.Add(other.initMonsterProperty_);
      if (other.Second != 0UL) {
        Second = other.Second;
      }
      if (other.EventType != 0) {
        EventType = other.EventType;
      }
      enemyMonsters_.Add(other.enemyMonsters_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so data carrying extra fields still
            // parses, but those fields are dropped and not written back.
            input.SkipLastField();
            break;
          case 8: {
            DungeonType = input.ReadInt32();
            break;
          }
          case 16: {
            Code = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadMessage merges into the existing instance, so a second occurrence of field 4
            // combines with the first instead of replacing it.
            if (sandTableData_ == null) {
              sandTableData_ = new global::ProtoMessage.SandTable();
            }
            input.ReadMessage(sandTableData_);
            break;
          }
          case 40: {
            RandomSeed = input.ReadUInt64();
            break;
          }
          case 48: {
            TurnNum = input.ReadInt32();
            break;
          }
          // Both encodings of field 7 are accepted: 58 for a packed block and 56 (7<<3|0) for a
          // single unpacked varint. AddEntriesFrom handles either.
          case 58:
          case 56: {
            stepsNum_.AddEntriesFrom(input, _repeated_stepsNum_codec);
            break;
          }
          case 64: {
            // The raw integer is cast straight to the enum, so values with no named member are
            // kept as their number instead of being rejected.
            battleType_ = (global::ProtoMessage.BattleTypeEnum) input.ReadEnum();
            break;
          }
          case 82: {
            monsterTemp_.AddEntriesFrom(input, _repeated_monsterTemp_codec);
            break;
          }
          case 88: {
            MonsterRetainNum = input.ReadInt32();
            break;
          }
          case 98: {
            assistPointer_.AddEntriesFrom(input, _repeated_assistPointer_codec);
            break;
          }
          case 104: {
            DailyTagetId = input.ReadInt32();
            break;
          }
          case 114: {
            if (pvpInitData_ == null) {
              pvpInitData_ = new global::ProtoMessage.PVPInitData();
            }
            input.ReadMessage(pvpInitData_);
            break;
          }
          case 122: {
            initMonsterProperty_.AddEntriesFrom(input, _repeated_initMonsterProperty_codec);
            break;
          }
          // Case 128 is the decoded tag value. ReadTag has already combined the two bytes 128, 1
          // back into one number.
          case 128: {
            Second = input.ReadUInt64();
            break;
          }
          case 136: {
            eventType_ = (global::ProtoMessage.EventTypeEnum) input.ReadEnum();
            break;
          }
          case 146: {
            // Each occurrence of tag 146 carries one EnemyMonsterTemp, appended in the order it
            // appears in the input.
            enemyMonsters_.AddEntriesFrom(input, _repeated_enemyMonsters_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
