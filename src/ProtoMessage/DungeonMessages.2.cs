/*
 * Defines protobuf message classes for a tower floor request, a floor's fight power report, a
 * battle start flag, and a chapter sweep request with its reply carrying a reward map. Every class
 * has the same shape: a static MessageParser builds instances for parsing, Descriptor looks the
 * type up by index in DungeonMessagesReflection, a copy constructor backs Clone, and serialization
 * is split between CalculateSize, WriteTo and two MergeFrom overloads. Proto3 rules hold
 * throughout: a field holding 0 or false is not written, hashed or merged, so a default value and
 * an absent field look the same. CalculateSize must stay in step with WriteTo, because the library
 * sizes output and length prefixes from it.
 */
namespace ProtoMessage {

    /// <summary>请求进入爬塔场景</summary>
    public sealed class Req_EnterTower : Google.Protobuf.IMessage<Req_EnterTower> {
        /// <summary>
        /// Parser hands this factory to the library. ParseFrom calls it for a fresh instance, then
        /// fills that instance through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<Req_EnterTower> _parser = new Google.Protobuf.MessageParser<Req_EnterTower>(() => new Req_EnterTower());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_EnterTower() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_EnterTower(Req_EnterTower other) : this() {
            // Copy constructor behind Clone. With only a value-type field, copying the backing
            // field yields a fully independent message.
            floorID_ = other.floorID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Req_EnterTower> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 30 picks this type from the dungeon file descriptor's message list. It must
            // stay aligned with that list's order, or reflection and JSON formatting will describe
            // the wrong message.
            get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[30]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_EnterTower Clone() {
            return new Req_EnterTower(this);
        }

        /// <summary>
        /// Wire field number 1. Combined with varint wire type 0, it gives the tag (1 &lt;&lt; 3) |
        /// 0 = 8, which WriteTo writes and MergeFrom matches.
        /// </summary>
        public const int FloorIDFieldNumber = 1;
        private int floorID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FloorID {
            get { return floorID_; }
            set {
                floorID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // Casting with as turns any other type, or null, into null, which the typed overload
            // treats as unequal.
            return Equals(other as Req_EnterTower);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_EnterTower other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                // The same-reference check is a shortcut only. Otherwise equality is decided field
                // by field, so two separately built messages with equal FloorID are equal.
                return true;
            }
            if (FloorID != other.FloorID) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Starts from 1 and XORs in the hash of each non-default field. A message with FloorID
            // 0 therefore hashes to 1, and equal messages always hash alike.
            if (FloorID != 0) hash ^= FloorID.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Formats the message as JSON text through the library's diagnostic formatter.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Skipped when 0 under proto3 rules, so a default message serializes to zero bytes.
            // Example: FloorID 5 writes 0x08, then 0x05.
            if (FloorID != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(FloorID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (FloorID != 0) {
                // One byte for tag 8, plus the varint length of the value. FloorID 5 gives 1 + 1 =
                // 2 and 300 gives 1 + 2 = 3. Any negative value takes 1 + 10 = 11, because int32
                // negatives are sign-extended to 64 bits on the wire.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(FloorID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_EnterTower other) {
            // A null source is a no-op rather than an error.
            if (other == null) {
                return;
            }
            // Only a non-zero value overwrites, so merging can never reset FloorID back to 0.
            if (other.FloorID != 0) {
                FloorID = other.FloorID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A field that occurs
            // twice in the stream is simply overwritten, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unknown tags are skipped and dropped. Fields from a newer schema are not
                        // kept, and WriteTo will not write them back.
                        input.SkipLastField();
                        break;
                    case 8: {
                            FloorID = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }

    /// <summary>爬塔战斗力信息</summary>
    public sealed class Res_FightingInfo : Google.Protobuf.IMessage<Res_FightingInfo> {
        private static readonly Google.Protobuf.MessageParser<Res_FightingInfo> _parser = new Google.Protobuf.MessageParser<Res_FightingInfo>(() => new Res_FightingInfo());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_FightingInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_FightingInfo(Res_FightingInfo other) : this() {
            // Copies both scalar backing fields. BattlePower is field 1 and FloorID is field 2.
            battlePower_ = other.battlePower_;
            floorID_ = other.floorID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Res_FightingInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[31]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_FightingInfo Clone() {
            return new Res_FightingInfo(this);
        }

        public const int BattlePowerFieldNumber = 1;
        /// <summary>
        /// The 64-bit field holds values beyond the int range. As a varint it needs up to 10 bytes
        /// plus the tag byte; for example, 1,000,000 takes 3 bytes, for a total of 4.
        /// </summary>
        private long battlePower_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long BattlePower {
            get { return battlePower_; }
            set {
                battlePower_ = value;
            }
        }

        public const int FloorIDFieldNumber = 2;
        private int floorID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FloorID {
            get { return floorID_; }
            set {
                floorID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Res_FightingInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_FightingInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Both fields must match, so a message differs from one with the same FloorID but a
            // different BattlePower.
            if (BattlePower != other.BattlePower) return false;
            if (FloorID != other.FloorID) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Compares against the long default 0L. long.GetHashCode folds the two 32-bit halves
            // together, so distinct values can share a hash.
            if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
            if (FloorID != 0) hash ^= FloorID.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Fields are written in field-number order: tag 8 for BattlePower (field 1), then tag
            // 16 for FloorID, which is (2 << 3) | 0.
            if (BattlePower != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(BattlePower);
            }
            if (FloorID != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(FloorID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (BattlePower != 0L) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(BattlePower);
            }
            if (FloorID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(FloorID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_FightingInfo other) {
            if (other == null) {
                return;
            }
            if (other.BattlePower != 0L) {
                BattlePower = other.BattlePower;
            }
            if (other.FloorID != 0) {
                FloorID = other.FloorID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            // Tag 8 here means field 1, BattlePower, while in Req_EnterTower the
                            // same tag means FloorID. Tags only have meaning within one message
                            // type.
                            BattlePower = input.ReadInt64();
                            break;
                        }
                    case 16: {
                            FloorID = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }

    /// <summary>请求爬塔挑战</summary>
    public sealed class Req_BeginTowerBattle : Google.Protobuf.IMessage<Req_BeginTowerBattle> {
        private static readonly Google.Protobuf.MessageParser<Req_BeginTowerBattle> _parser = new Google.Protobuf.MessageParser<Req_BeginTowerBattle>(() => new Req_BeginTowerBattle());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_BeginTowerBattle() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_BeginTowerBattle(Req_BeginTowerBattle other) : this() {
            reCall_ = other.reCall_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Req_BeginTowerBattle> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[32]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_BeginTowerBattle Clone() {
            return new Req_BeginTowerBattle(this);
        }

        public const int ReCallFieldNumber = 1;
        /// <summary>
        /// A single bool at field 1 with varint wire type, hence tag 8.
        /// </summary>
        private bool reCall_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ReCall {
            get { return reCall_; }
            set {
                reCall_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Req_BeginTowerBattle);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_BeginTowerBattle other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (ReCall != other.ReCall) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Only true is hashed; false leaves the hash at 1.
            if (ReCall != false) hash ^= ReCall.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (ReCall != false) {
                output.WriteRawTag(8);
                output.WriteBool(ReCall);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (ReCall != false) {
                // One tag byte plus the single byte every bool varint takes. A true ReCall makes
                // the message exactly 2 bytes, 0x08 0x01, and false makes it empty.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_BeginTowerBattle other) {
            if (other == null) {
                return;
            }
            // Merging can set ReCall to true but never back to false.
            if (other.ReCall != false) {
                ReCall = other.ReCall;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            ReCall = input.ReadBool();
                            break;
                        }
                }
            }
        }

    }

    /// <summary>req_cs_copy_sweep财神星球扫荡</summary>
    public sealed class Req_CS_CopySweep : Google.Protobuf.IMessage<Req_CS_CopySweep> {
        private static readonly Google.Protobuf.MessageParser<Req_CS_CopySweep> _parser = new Google.Protobuf.MessageParser<Req_CS_CopySweep>(() => new Req_CS_CopySweep());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_CopySweep() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_CopySweep(Req_CS_CopySweep other) : this() {
            copyType_ = other.copyType_;
            chapterID_ = other.chapterID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Req_CS_CopySweep> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[33]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_CopySweep Clone() {
            return new Req_CS_CopySweep(this);
        }

        /// <summary>
        /// CopyType is field 1 (tag 8) and ChapterID is field 2 (tag 16). Both are varint int32
        /// values.
        /// </summary>
        public const int CopyTypeFieldNumber = 1;
        private int copyType_;
        /// <summary>
        /// 副本类型
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CopyType {
            get { return copyType_; }
            set {
                copyType_ = value;
            }
        }

        public const int ChapterIDFieldNumber = 2;
        private int chapterID_;
        /// <summary>
        /// 章节ID
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ChapterID {
            get { return chapterID_; }
            set {
                chapterID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Req_CS_CopySweep);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_CS_CopySweep other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (CopyType != other.CopyType) return false;
            if (ChapterID != other.ChapterID) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (CopyType != 0) hash ^= CopyType.GetHashCode();
            if (ChapterID != 0) hash ^= ChapterID.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // A request with CopyType 2 and ChapterID 0 encodes as just 0x08 0x02, and the
            // receiver then reads ChapterID as 0.
            if (CopyType != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(CopyType);
            }
            if (ChapterID != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(ChapterID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (CopyType != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CopyType);
            }
            if (ChapterID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ChapterID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_CS_CopySweep other) {
            if (other == null) {
                return;
            }
            // Each field merges on its own, so a source with only ChapterID set leaves this
            // message's CopyType unchanged.
            if (other.CopyType != 0) {
                CopyType = other.CopyType;
            }
            if (other.ChapterID != 0) {
                ChapterID = other.ChapterID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            CopyType = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            ChapterID = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }

    /// <summary>res_sc_copy_sweep</summary>
    public sealed class Res_SC_CopySweep : Google.Protobuf.IMessage<Res_SC_CopySweep> {
        private static readonly Google.Protobuf.MessageParser<Res_SC_CopySweep> _parser = new Google.Protobuf.MessageParser<Res_SC_CopySweep>(() => new Res_SC_CopySweep());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_CopySweep() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_CopySweep(Res_SC_CopySweep other) : this() {
            copyType_ = other.copyType_;
            chapterID_ = other.chapterID_;
            curFloor_ = other.curFloor_;
            // The reward map is cloned rather than shared, so changing the copy's rewards leaves
            // the source unchanged. The field is readonly, so outside constructors the map can
            // only be changed through its entries.
            rewardList_ = other.rewardList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Res_SC_CopySweep> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 34 in the same descriptor list. The five types here sit at consecutive indexes
            // 30 to 34 in the order they are declared.
            get { return global::ProtoMessage.DungeonMessagesReflection.Descriptor.MessageTypes[34]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_CopySweep Clone() {
            return new Res_SC_CopySweep(this);
        }

        /// <summary>
        /// Field numbers do not follow declaration order: CurFloor is 1, RewardList is 2, CopyType
        /// is 3 and ChapterID is 4. The tags 8, 18, 24 and 32 come from these numbers.
        /// </summary>
        public const int CopyTypeFieldNumber = 3;
        private int copyType_;
        /// <summary>
        /// 返回副本id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CopyType {
            get { return copyType_; }
            set {
                copyType_ = value;
            }
        }

        public const int ChapterIDFieldNumber = 4;
        private int chapterID_;
        /// <summary>
        /// 章节id　
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ChapterID {
            get { return chapterID_; }
            set {
                chapterID_ = value;
            }
        }

        public const int CurFloorFieldNumber = 1;
        private int curFloor_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurFloor {
            get { return curFloor_; }
            set {
                curFloor_ = value;
            }
        }

        public const int RewardListFieldNumber = 2;
        /// <summary>
        /// Map entries go on the wire as repeated length-delimited records under tag 18, which is
        /// (2 &lt;&lt; 3) | 2. Inside each record the int32 key uses tag 8 and the int64 value uses
        /// tag 16.
        /// </summary>
        private static readonly Google.Protobuf.Collections.MapField<int, long>.Codec _map_rewardList_codec
            = new Google.Protobuf.Collections.MapField<int, long>.Codec(Google.Protobuf.FieldCodec.ForInt32(8), Google.Protobuf.FieldCodec.ForInt64(16), 18);
        /// <summary>
        /// Readonly and exposed without a setter, so callers can add or remove entries but cannot
        /// replace the map. It starts empty, never null.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, long> rewardList_ = new Google.Protobuf.Collections.MapField<int, long>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.MapField<int, long> RewardList {
            get { return rewardList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Res_SC_CopySweep);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_SC_CopySweep other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (CopyType != other.CopyType) return false;
            if (ChapterID != other.ChapterID) return false;
            if (CurFloor != other.CurFloor) return false;
            // MapField equality compares entries, not insertion order, so equal reward maps filled
            // in different orders still compare equal.
            if (!RewardList.Equals(other.RewardList)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (CopyType != 0) hash ^= CopyType.GetHashCode();
            if (ChapterID != 0) hash ^= ChapterID.GetHashCode();
            if (CurFloor != 0) hash ^= CurFloor.GetHashCode();
            // Unlike the scalar fields, the map is hashed without a default check. MapField
            // derives its hash from its entries, not its reference.
            hash ^= RewardList.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Output follows field-number order rather than property order: CurFloor, then each
            // reward entry, then CopyType and ChapterID. Example: CurFloor 3 with the single
            // reward {1001: 50} writes 08 03 12 05 08 E9 07 10 32.
            if (CurFloor != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(CurFloor);
            }
            rewardList_.WriteTo(output, _map_rewardList_codec);
            if (CopyType != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(CopyType);
            }
            if (ChapterID != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(ChapterID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (CopyType != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CopyType);
            }
            if (ChapterID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ChapterID);
            }
            if (CurFloor != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CurFloor);
            }
            // The map's share covers each entry's tag, length prefix, and key and value pairs. The
            // entry {1001: 50} counts 1 + 1 + 5 = 7, so with CurFloor 3 (2 bytes) the message
            // totals 9 bytes.
            size += rewardList_.CalculateSize(_map_rewardList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_SC_CopySweep other) {
            if (other == null) {
                return;
            }
            if (other.CopyType != 0) {
                CopyType = other.CopyType;
            }
            if (other.ChapterID != 0) {
                ChapterID = other.ChapterID;
            }
            if (other.CurFloor != 0) {
                CurFloor = other.CurFloor;
            }
            // Entries from other are added into this map, while the scalars above keep the
            // non-zero-only rule.
            rewardList_.Add(other.rewardList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            // A repeated field 1 in the stream overwrites CurFloor, whereas
                            // repeated map records accumulate entries.
                            CurFloor = input.ReadInt32();
                            break;
                        }
                    case 18: {
                            // Each tag-18 record holds one entry, so reading a map with n entries
                            // takes n loop passes and n AddEntriesFrom calls.
                            rewardList_.AddEntriesFrom(input, _map_rewardList_codec);
                            break;
                        }
                    case 24: {
                            CopyType = input.ReadInt32();
                            break;
                        }
                    case 32: {
                            ChapterID = input.ReadInt32();
                            break;
                        }
                }
            }
        }

    }

}
