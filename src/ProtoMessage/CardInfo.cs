/*
 * Defines CardInfo, a protobuf message for one card: an id, pid, level, stars and fight value, a
 * list of EquipmentInfo, a list of int skill ids, an int-to-long property map, a suit number, a
 * lock flag and an optional nested ArtifactInfo. Callers parse through the static Parser, which
 * makes an empty CardInfo and fills it with MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * encode it and must agree on which fields are emitted. Scalars at 0 or false and a null
 * ArtifactInfo are never written, so they read back as defaults. Equals, GetHashCode and the copy
 * constructor each cover the same eleven fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
    public sealed class CardInfo : pb::IMessage<CardInfo>
    {
        /// <summary>
        /// The factory gives the parser a fresh empty CardInfo for every parse, which MergeFrom
        /// then fills from the input.
        /// </summary>
        private static readonly pb::MessageParser<CardInfo> _parser = new pb::MessageParser<CardInfo>(() => new CardInfo());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CardInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 ties this class to the first message type in the CardMessageReflection file
            // descriptor, so that position must keep matching CardInfo.
            get { return global::ProtoMessage.CardMessageReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        // Field numbers for the fields defined in message CardInfo.
        public const int IdFieldNumber = 1;
        private long id_;
        public const int PidFieldNumber = 2;
        private int pid_;
        public const int LevelFieldNumber = 3;
        private int level_;
        public const int StarsFieldNumber = 4;
        private int stars_;
        public const int FightValueFieldNumber = 5;
        private long fightValue_;
        public const int EquipmentFieldNumber = 6;
        public const int SkillFieldNumber = 7;
        public const int PropertyEntrysFieldNumber = 8;
        public const int SuitNumFieldNumber = 9;
        private int suitNum_;
        public const int IsLockedFieldNumber = 10;
        private bool isLocked_;
        public const int ArtifactInfoFieldNumber = 11;
        /// <summary>
        /// Null means the artifact is absent: WriteTo skips it, and GetHashCode and CalculateSize
        /// leave it out.
        /// </summary>
        private global::ProtoMessage.ArtifactInfo artifactInfo_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CardInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CardInfo(CardInfo other) : this() {
            // Scalars are copied by value, while the two lists and the map are cloned, so later
            // edits to either message do not reach the other.
            id_ = other.id_;
            pid_ = other.pid_;
            level_ = other.level_;
            stars_ = other.stars_;
            fightValue_ = other.fightValue_;
            equipment_ = other.equipment_.Clone();
            skill_ = other.skill_.Clone();
            propertyEntrys_ = other.propertyEntrys_.Clone();
            suitNum_ = other.suitNum_;
            isLocked_ = other.isLocked_;
            // The artifact is deep-cloned when present and stays null when absent, keeping the
            // copy independent of the source.
            ArtifactInfo = other.artifactInfo_ != null ? other.ArtifactInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CardInfo Clone() {
            return new CardInfo(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Id {
            get {
                return id_;
            }
            set {
                id_ = value;
            }
        }

        /// <summary>
        /// The 英雄pid
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Pid {
            get {
                return pid_;
            }
            set {
                pid_ = value;
            }
        }

        /// <summary>
        /// 英雄等级
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Level {
            get {
                return level_;
            }
            set {
                level_ = value;
            }
        }

        /// <summary>
        /// 星级
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Stars {
            get {
                return stars_;
            }
            set {
                stars_ = value;
            }
        }

        /// <summary>
        /// 战斗力
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long FightValue {
            get {
                return fightValue_;
            }
            set {
                fightValue_ = value;
            }
        }

        /// <summary>
        /// 装备
        /// </summary>
        private static readonly pb::FieldCodec<global::ProtoMessage.EquipmentInfo> _repeated_equipment_codec
            = pb::FieldCodec.ForMessage(50, global::ProtoMessage.EquipmentInfo.Parser);
        /// <summary>
        /// The field is readonly and never null; the Equipment property hands out this same list,
        /// so callers add or remove entries in place instead of assigning a new list.
        /// </summary>
        private readonly pbc::RepeatedField<global::ProtoMessage.EquipmentInfo> equipment_ = new pbc::RepeatedField<global::ProtoMessage.EquipmentInfo>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::ProtoMessage.EquipmentInfo> Equipment {
            get { return equipment_; }
        }

        /// <summary>
        /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), so skill ids are written packed
        /// into one length-delimited block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_skill_codec
            = pb::FieldCodec.ForInt32(58);
        private readonly pbc::RepeatedField<int> skill_ = new pbc::RepeatedField<int>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> Skill {
            get { return skill_; }
        }

        /// <summary>
        /// Each map entry goes out under tag 66 (field 8, wire type 2) as a small message whose key
        /// has tag 8 (entry field 1, varint) and whose value has tag 16 (entry field 2, varint).
        /// </summary>
        private static readonly pbc::MapField<int, long>.Codec _map_propertyEntrys_codec
            = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 66);
        private readonly pbc::MapField<int, long> propertyEntrys_ = new pbc::MapField<int, long>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<int, long> PropertyEntrys {
            get { return propertyEntrys_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SuitNum {
            get {
                return suitNum_;
            }
            set {
                suitNum_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsLocked {
            get {
                return isLocked_;
            }
            set {
                isLocked_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ProtoMessage.ArtifactInfo ArtifactInfo {
            get {
                return artifactInfo_;
            }
            set {
                artifactInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as-cast yields null for any object that is not a CardInfo, and the typed
            // overload then returns false.
            return Equals(other as CardInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CardInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared in field-number order; the lists and the map compare by their
            // elements, not by reference.
            if (Id != other.Id) return false;
            if (Pid != other.Pid) return false;
            if (Level != other.Level) return false;
            if (Stars != other.Stars) return false;
            if (FightValue != other.FightValue) return false;
            if (!equipment_.Equals(other.equipment_)) return false;
            if (!skill_.Equals(other.skill_)) return false;
            if (!PropertyEntrys.Equals(other.PropertyEntrys)) return false;
            if (SuitNum != other.SuitNum) return false;
            if (IsLocked != other.IsLocked) return false;
            // object.Equals treats two null artifacts as equal and one null against one present as
            // unequal, then defers to ArtifactInfo's own Equals.
            if (!object.Equals(ArtifactInfo, other.ArtifactInfo)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starting from 1 and XOR-ing in only non-default scalars keeps the hash in step with
            // Equals: two messages that differ only in fields still at 0 or false hash alike. An
            // empty message hashes to 1, as long as the collections and the null artifact add
            // nothing.
            int hash = 1;
            if (Id != 0L) hash ^= Id.GetHashCode();
            if (Pid != 0) hash ^= Pid.GetHashCode();
            if (Level != 0) hash ^= Level.GetHashCode();
            if (Stars != 0) hash ^= Stars.GetHashCode();
            if (FightValue != 0L) hash ^= FightValue.GetHashCode();
            hash ^= equipment_.GetHashCode();
            hash ^= skill_.GetHashCode();
            hash ^= PropertyEntrys.GetHashCode();
            if (SuitNum != 0) hash ^= SuitNum.GetHashCode();
            if (IsLocked != false) hash ^= IsLocked.GetHashCode();
            if (artifactInfo_ != null) hash ^= ArtifactInfo.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Produces a JSON-style text of the message for logs and debugging, not for the wire
            // format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). For example, Id = 300 goes out as
            // the byte 8 followed by the two varint bytes of 300.
            if (Id != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(Id);
            }
            if (Pid != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Pid);
            }
            if (Level != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(Level);
            }
            if (Stars != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Stars);
            }
            if (FightValue != 0L) {
                output.WriteRawTag(40);
                output.WriteInt64(FightValue);
            }
            // The lists and the map write themselves with their codecs, and write nothing when
            // they are empty, so the output stays in field-number order.
            equipment_.WriteTo(output, _repeated_equipment_codec);
            skill_.WriteTo(output, _repeated_skill_codec);
            propertyEntrys_.WriteTo(output, _map_propertyEntrys_codec);
            if (SuitNum != 0) {
                output.WriteRawTag(72);
                output.WriteInt32(SuitNum);
            }
            if (IsLocked != false) {
                output.WriteRawTag(80);
                output.WriteBool(IsLocked);
            }
            if (artifactInfo_ != null) {
                output.WriteRawTag(90);
                output.WriteMessage(ArtifactInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0L) {
                // Every tag here is one byte because field numbers 1 to 11 are below 16, hence the
                // 1 +. For example, Pid = 150 needs 1 + 2 = 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
            }
            if (Pid != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
            }
            if (Level != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
            }
            if (Stars != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stars);
            }
            if (FightValue != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
            }
            size += equipment_.CalculateSize(_repeated_equipment_codec);
            size += skill_.CalculateSize(_repeated_skill_codec);
            size += propertyEntrys_.CalculateSize(_map_propertyEntrys_codec);
            if (SuitNum != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SuitNum);
            }
            if (IsLocked != false) {
                // A bool is always a one-byte varint, so this field costs exactly two bytes when
                // set.
                size += 1 + 1;
            }
            if (artifactInfo_ != null) {
                // ComputeMessageSize includes the length prefix that WriteMessage puts before the
                // nested bytes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArtifactInfo);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CardInfo other) {
            // A null source is ignored and leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so merging can never reset a field here to 0 or
            // false.
            if (other.Id != 0L) {
                Id = other.Id;
            }
            if (other.Pid != 0) {
                Pid = other.Pid;
            }
            if (other.Level != 0) {
                Level = other.Level;
            }
            if (other.Stars != 0) {
                Stars = other.Stars;
            }
            if (other.FightValue != 0L) {
                FightValue = other.FightValue;
            }
            // Entries from the source are appended after the existing ones; duplicates are kept.
            equipment_.Add(other.equipment_);
            skill_.Add(other.skill_);
            propertyEntrys_.Add(other.propertyEntrys_);
            if (other.SuitNum != 0) {
                SuitNum = other.SuitNum;
            }
            if (other.IsLocked != false) {
                IsLocked = other.IsLocked;
            }
            if (other.artifactInfo_ != null) {
                // A present artifact is merged field by field into the existing one, creating it
                // first if needed, rather than replacing it.
                if (artifactInfo_ == null) {
                    artifactInfo_ = new global::ProtoMessage.ArtifactInfo();
                }
                ArtifactInfo.MergeFrom(other.ArtifactInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; a message's fields
            // may appear in any order and more than once.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Tags this class does not know are skipped and dropped, so they do not
                        // survive a parse and write round trip.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // If a scalar field appears more than once, each read overwrites the last,
                        // so the final occurrence wins.
                        Id = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        Pid = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Level = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Stars = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        FightValue = input.ReadInt64();
                        break;
                    }
                    case 50: {
                        equipment_.AddEntriesFrom(input, _repeated_equipment_codec);
                        break;
                    }
                    // Skill ids are accepted both packed (58) and one per varint tag (56), though
                    // WriteTo always emits the packed form.
                    case 58:
                    case 56: {
                        skill_.AddEntriesFrom(input, _repeated_skill_codec);
                        break;
                    }
                    case 66: {
                        propertyEntrys_.AddEntriesFrom(input, _map_propertyEntrys_codec);
                        break;
                    }
                    case 72: {
                        SuitNum = input.ReadInt32();
                        break;
                    }
                    case 80: {
                        IsLocked = input.ReadBool();
                        break;
                    }
                    case 90: {
                        // Repeated occurrences of field 11 merge into the same ArtifactInfo
                        // instance instead of replacing it, matching MergeFrom(CardInfo).
                        if (artifactInfo_ == null) {
                            artifactInfo_ = new global::ProtoMessage.ArtifactInfo();
                        }
                        input.ReadMessage(artifactInfo_);
                        break;
                    }
                }
            }
        }

    }
#endregion

}

#endregion Designer generated code
