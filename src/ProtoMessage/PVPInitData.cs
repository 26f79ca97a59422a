/*
 * Holds four scalar values (an int step count, two long deadlines and a visibility flag) as a
 * Protocol Buffers message and converts them to and from the wire format. WriteTo and
 * CalculateSize must agree byte for byte, because the library sizes its output with CalculateSize
 * before calling WriteTo. The stream MergeFrom reads back what WriteTo emits. Fields holding zero
 * or false are never written and never override on merge, so a default value and an absent field
 * look the same. Parser builds each instance with the parameterless constructor and then merges
 * stream data into it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Diagnostics;
using Google.Protobuf;

namespace ProtoMessage
{
    public sealed class PVPInitData : pb::IMessage<PVPInitData>
    {
        /// <summary>
        /// Shared by all callers, but each parse gets a fresh instance from the factory lambda, so
        /// parsed messages share no state.
        /// </summary>
        private static readonly pb::MessageParser<PVPInitData> _parser = new pb::MessageParser<PVPInitData>(() => new PVPInitData());

        /// <summary>Field number for the "pvpStepNum" field.</summary>
        public const int PvpStepNumFieldNumber = 1;
        private int pvpStepNum_;

        /// <summary>Field number for the "deadline" field.</summary>
        public const int DeadlineFieldNumber = 2;
        private long deadline_;

        /// <summary>Field number for the "targetDeadline" field.</summary>
        public const int TargetDeadlineFieldNumber = 4;
        private long targetDeadline_;

        /// <summary>Field number for the "isVisible" field.</summary>
        public const int IsVisibleFieldNumber = 3;
        private bool isVisible_;

        [DebuggerNonUserCode]
        public PVPInitData() {
        }

        /// <summary>
        /// Copies all four fields, which are value types, so the copy and other share nothing
        /// afterwards.
        /// </summary>
        [DebuggerNonUserCode]
        public PVPInitData(PVPInitData other) : this() {
            pvpStepNum_ = other.pvpStepNum_;
            deadline_ = other.deadline_;
            targetDeadline_ = other.targetDeadline_;
            isVisible_ = other.isVisible_;
        }

        [DebuggerNonUserCode]
        public static pb::MessageParser<PVPInitData> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Looked up by position 3 in BattleMessageReflection's message types, so reordering
            // messages there changes what this returns.
            get { return BattleMessageReflection.Descriptor.MessageTypes[3]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [DebuggerNonUserCode]
        public PVPInitData Clone() {
            return new PVPInitData(this);
        }

        [DebuggerNonUserCode]
        public int PvpStepNum {
            get { return pvpStepNum_; }
            set {
                pvpStepNum_ = value;
            }
        }

        [DebuggerNonUserCode]
        public long Deadline {
            get { return deadline_; }
            set {
                deadline_ = value;
            }
        }

        [DebuggerNonUserCode]
        public long TargetDeadline {
            get { return targetDeadline_; }
            set {
                targetDeadline_ = value;
            }
        }
        
        [DebuggerNonUserCode]
        public bool IsVisible {
            get { return isVisible_; }
            set {
                isVisible_ = value;
            }
        }
        
        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as PVPInitData);
        }
        
        [DebuggerNonUserCode]
        public bool Equals(PVPInitData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Field-by-field comparison, consistent with GetHashCode: equal fields always give
            // equal hashes.
            if (PvpStepNum != other.PvpStepNum) return false;
            if (Deadline != other.Deadline) return false;
            if (TargetDeadline != other.TargetDeadline) return false;
            if (IsVisible != other.IsVisible) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts at 1 and XORs in only non-default fields, so a message holding all defaults
            // hashes to 1.
            int hash = 1;
            if (PvpStepNum != 0) hash ^= PvpStepNum.GetHashCode();
            if (Deadline != 0L) hash ^= Deadline.GetHashCode();
            if (TargetDeadline != 0L) hash ^= TargetDeadline.GetHashCode();
            if (IsVisible != false) hash ^= IsVisible.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each tag is the field number shifted left three bits, combined with wire type 0
            // (varint). Field 1 gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32.
            // Fields go out in number order, so IsVisible precedes TargetDeadline.
            if (PvpStepNum != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(PvpStepNum);
            }
            if (Deadline != 0L) {
                output.WriteRawTag(16);
                output.WriteInt64(Deadline);
            }
            if (IsVisible != false) {
                output.WriteRawTag(24);
                output.WriteBool(IsVisible);
            }
            if (TargetDeadline != 0L) {
                output.WriteRawTag(32);
                output.WriteInt64(TargetDeadline);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            // Each present field costs one tag byte, since every tag is below 128, plus its varint
            // length. For example, PvpStepNum 300 adds 1 + 2 = 3 bytes, and a negative PvpStepNum
            // takes 10 value bytes.
            if (PvpStepNum != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PvpStepNum);
            }
            if (Deadline != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Deadline);
            }
            if (TargetDeadline != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetDeadline);
            }
            if (IsVisible != false) {
                // A bool is encoded as a single varint byte.
                size += 1 + 1;
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PVPInitData other) {
            // A null source is ignored rather than rejected.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so merging can never reset a field to 0 or false;
            // to do that, assign the property directly.
            if (other.PvpStepNum != 0) {
                PvpStepNum = other.PvpStepNum;
            }
            if (other.Deadline != 0L) {
                Deadline = other.Deadline;
            }
            if (other.TargetDeadline != 0L) {
                TargetDeadline = other.TargetDeadline;
            }
            if (other.IsVisible != false) {
                IsVisible = other.IsVisible;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag
            // overwrites the earlier value, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags, including a known field number arriving with a
                        // different wire type, are skipped and not retained on this message.
                        input.SkipLastField();
                        break;
                    case 8: {
                        PvpStepNum = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Deadline = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        IsVisible = input.ReadBool();
                        break;
                    }
                    case 32: {
                        TargetDeadline = input.ReadInt64();
                        break;
                    }
                }
            }
        }
    }
}

#endregion
#pragma warning restore 1591, 0612, 3021
