/*
 * Defines the protobuf messages for skill list, skill level and upgrade requests and replies, plus
 * the file-level descriptor that ties them to their schema. SkillUpgradeReflection decodes an
 * embedded serialized schema once, in its static constructor, and registers each message type with
 * its parser and property names. Each message's static Descriptor then picks its own entry from
 * that list by index. Every message follows the same cycle: Parser creates an empty instance and
 * MergeFrom(CodedInputStream) fills it tag by tag, while CalculateSize and WriteTo emit only
 * fields that differ from their proto3 default. Res_SC_SkillList and Res_SC_SkillUplevel nest
 * SkillBinder messages, as a list and as a single optional value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

public static class SkillUpgradeReflection {

        #region Descriptor
        /// <summary>
        /// The runtime runs the static constructor before this getter first executes, so callers
        /// always see the built descriptor. Every message class's Descriptor property depends on
        /// this value.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
          get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once per application domain. Any failure here surfaces as a type initialization
        /// exception the first time any class that reads Descriptor needs it.
        /// </summary>
        static SkillUpgradeReflection() {
          // The concatenated pieces form one Base64 string whose decoded bytes are the serialized
          // schema. Splitting it only keeps lines short, and changing any character changes or
          // corrupts the schema.
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "ChJTa2lsbFVwZ3JhZGUucHJvdG8SDFByb3RvTWVzc2FnZSIzChBSZXFfQ1Nf",
                "U2tpbGxMaXN0Eg4KBnJvbGVJRBgBIAEoAxIPCgdqb2JUeXBlGAIgASgFImcK",
                "EFJlc19TQ19Ta2lsbExpc3QSDgoGcm9sZUlEGAEgASgDEg8KB2pvYlR5cGUY",
                "AiABKAUSMgoPbGlzdFNraWxsQmluZGVyGAMgAygLMhkuUHJvdG9NZXNzYWdl",
                "LlNraWxsQmluZGVyIkcKE1JlcV9DU19Ta2lsbFVwbGV2ZWwSDgoGcm9sZUlE",
                "GAEgASgDEg8KB2pvYlR5cGUYAiABKAUSDwoHZ3JvdXBJRBgDIAEoBSJFChNS",
                "ZXNfU0NfU2tpbGxVcGxldmVsEi4KC3NraWxsQmluZGVyGAEgASgLMhkuUHJv",
                "dG9NZXNzYWdlLlNraWxsQmluZGVyIkcKE1JlcV9DU19Ta2lsbFVwZ3JhZGUS",
                "DgoGcm9sZUlEGAEgASgDEg8KB2pvYlR5cGUYAiABKAUSDwoHZ3JvdXBJRBgD",
                "IAEoBSJFChNSZXNfU0NfU2tpbGxVcGdyYWRlEi4KC3NraWxsQmluZGVyGAEg",
                "ASgLMhkuUHJvdG9NZXNzYWdlLlNraWxsQmluZGVyIlEKC1NraWxsQmluZGVy",
                "Eg8KB2dyb3VwSUQYASABKAUSDwoHam9iVHlwZRgCIAEoBRIQCghza2lsbFBp",
                "ZBgDIAEoBRIOCgZ1bmxvY2sYBCABKAgiMQoZUmVzX1NDX05vcm1hbEF0dGFj",
                "a0NoYW5nZRIUCgxub3JtYWxBdHRhY2sYASADKAVCMgobY29tLnNhbmRUb3dl",
                "ci5tZXNzYWdlLnNraWxsQhNTa2lsbFVwZ3JhZGVNZXNzYWdlYgZwcm90bzM="));
          // The empty array means the schema imports no other descriptor file, and the outer null
          // means it declares no top-level enums. The type-info list is positional: entry N must
          // describe the message the schema declares Nth, because each class's Descriptor reads
          // MessageTypes[N]. Each property-name array must also follow field-number order so
          // reflection can bind properties to fields. The trailing nulls state that these messages
          // have no oneofs, nested enums or nested types.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SkillList), global::ProtoMessage.Req_CS_SkillList.Parser, new[]{ "RoleID", "JobType" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SkillList), global::ProtoMessage.Res_SC_SkillList.Parser, new[]{ "RoleID", "JobType", "ListSkillBinder" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SkillUplevel), global::ProtoMessage.Req_CS_SkillUplevel.Parser, new[]{ "RoleID", "JobType", "GroupID" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SkillUplevel), global::ProtoMessage.Res_SC_SkillUplevel.Parser, new[]{ "SkillBinder" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SkillUpgrade), global::ProtoMessage.Req_CS_SkillUpgrade.Parser, new[]{ "RoleID", "JobType", "GroupID" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SkillUpgrade), global::ProtoMessage.Res_SC_SkillUpgrade.Parser, new[]{ "SkillBinder" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SkillBinder), global::ProtoMessage.SkillBinder.Parser, new[]{ "GroupID", "JobType", "SkillPid", "Unlock" }, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_NormalAttackChange), global::ProtoMessage.Res_SC_NormalAttackChange.Parser, new[]{ "NormalAttack" }, null, null, null)
              }));
        }
        #endregion

}

#region Messages
/// <summary>
/// Request with two scalar fields: RoleID is int64 field 1 and JobType is int32 field 2. Encoding,
/// merging and equality all key on exactly these two values.
/// </summary>
public sealed class Req_CS_SkillList : pb::IMessage<Req_CS_SkillList> {
        /// <summary>
        /// One parser is shared by every caller. Its factory hands each parse a fresh instance, so
        /// parsed results never share state.
        /// </summary>
        private static readonly pb::MessageParser<Req_CS_SkillList> _parser = new pb::MessageParser<Req_CS_SkillList>(() => new Req_CS_SkillList());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillList() {
        }
        /// <summary>
        /// Both fields are value types, so this copy shares nothing with the source and later
        /// changes to either side stay separate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillList(Req_CS_SkillList other) : this() {
          roleID_ = other.roleID_;
          jobType_ = other.jobType_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Req_CS_SkillList> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 matches the first entry of the type-info list in SkillUpgradeReflection.
          get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillList Clone() {
          return new Req_CS_SkillList(this);
        }

        /// <summary>Field number for the "roleID" field.</summary>
        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
          get { return roleID_; }
          set {
            roleID_ = value;
          }
        }

        /// <summary>Field number for the "jobType" field.</summary>
        public const int JobTypeFieldNumber = 2;
        private int jobType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int JobType {
          get { return jobType_; }
          set {
            jobType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // A null argument, or one of another type, becomes null through the as cast, which the
          // typed overload then rejects with false.
          return Equals(other as Req_CS_SkillList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_CS_SkillList other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoleID != other.RoleID) return false;
          if (JobType != other.JobType) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // XOR lets equal values cancel. Example: RoleID 3 and JobType 3 each hash to 3, giving 1
          // ^ 3 ^ 3 = 1, the same as an empty message. Such collisions are permitted because
          // Equals still separates them.
          if (RoleID != 0L) hash ^= RoleID.GetHashCode();
          if (JobType != 0) hash ^= JobType.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields go out in ascending field-number order. Example: RoleID 1 and JobType 2 give
          // bytes 0x08 0x01 0x10 0x02, where 16 is (field 2 << 3) | 0.
          if (RoleID != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(RoleID);
          }
          if (JobType != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(JobType);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (RoleID != 0L) {
            // Varints hold 7 bits per byte. RoleID 1 costs 1 + 1 = 2 bytes, while RoleID 2^32
            // needs 33 bits, so 5 varint bytes and 6 in total. The result must agree with what
            // WriteTo emits, because callers size buffers from it.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
          }
          if (JobType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobType);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_CS_SkillList other) {
          if (other == null) {
            return;
          }
          // Only non-zero source values overwrite. A merge therefore cannot reset RoleID or
          // JobType back to 0, and a default source changes nothing.
          if (other.RoleID != 0L) {
            RoleID = other.RoleID;
          }
          if (other.JobType != 0) {
            JobType = other.JobType;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Unknown tags fall through to the default case and are skipped rather than rejected.
          // This lets a newer sender add fields without breaking this reader.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Tag 8 is (field 1 << 3) | varint wire type 0, the same value WriteTo emits for
            // RoleID.
            case 8: {
              RoleID = input.ReadInt64();
              break;
            }
            case 16: {
              JobType = input.ReadInt32();
              break;
            }
          }
        }
        }

}

/// <summary>
/// Reply carrying RoleID (int64 field 1), JobType (int32 field 2) and any number of SkillBinder
/// entries in field 3. The list is always present, possibly empty, and is never null.
/// </summary>
public sealed class Res_SC_SkillList : pb::IMessage<Res_SC_SkillList> {
        private static readonly pb::MessageParser<Res_SC_SkillList> _parser = new pb::MessageParser<Res_SC_SkillList>(() => new Res_SC_SkillList());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillList() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillList(Res_SC_SkillList other) : this() {
          roleID_ = other.roleID_;
          jobType_ = other.jobType_;
          // Cloning the list, instead of sharing the reference, keeps later adds or removals on
          // the copy from showing up in the source.
          listSkillBinder_ = other.listSkillBinder_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Res_SC_SkillList> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 1 matches the second type-info entry registered by SkillUpgradeReflection.
          get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillList Clone() {
          return new Res_SC_SkillList(this);
        }

        /// <summary>Field number for the "roleID" field.</summary>
        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
          get { return roleID_; }
          set {
            roleID_ = value;
          }
        }

        /// <summary>Field number for the "jobType" field.</summary>
        public const int JobTypeFieldNumber = 2;
        private int jobType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int JobType {
          get { return jobType_; }
          set {
            jobType_ = value;
          }
        }

        /// <summary>Field number for the "listSkillBinder" field.</summary>
        public const int ListSkillBinderFieldNumber = 3;
        /// <summary>
        /// One codec serves writing, sizing and reading of the list. Tag 26 is (field 3 &lt;&lt; 3)
        /// | length-delimited wire type 2, and the parser builds each element while reading.
        /// </summary>
        private static readonly pb::FieldCodec<global::ProtoMessage.SkillBinder> _repeated_listSkillBinder_codec
            = pb::FieldCodec.ForMessage(26, global::ProtoMessage.SkillBinder.Parser);
        /// <summary>
        /// Readonly, so the list object is fixed for the message's lifetime. Callers change
        /// contents through ListSkillBinder, which has no setter.
        /// </summary>
        private readonly pbc::RepeatedField<global::ProtoMessage.SkillBinder> listSkillBinder_ = new pbc::RepeatedField<global::ProtoMessage.SkillBinder>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::ProtoMessage.SkillBinder> ListSkillBinder {
          get { return listSkillBinder_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Res_SC_SkillList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_SC_SkillList other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoleID != other.RoleID) return false;
          if (JobType != other.JobType) return false;
          // RepeatedField equality compares count and then elements pairwise in order. The same
          // binders in a different order make the messages unequal.
          if(!listSkillBinder_.Equals(other.listSkillBinder_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (RoleID != 0L) hash ^= RoleID.GetHashCode();
          if (JobType != 0) hash ^= JobType.GetHashCode();
          // Unlike the scalars, the list hash is always mixed in, even for an empty list. The hash
          // therefore still follows Equals, which also compares the list unconditionally.
          hash ^= listSkillBinder_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (RoleID != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(RoleID);
          }
          if (JobType != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(JobType);
          }
          // Each element is written as tag 26, then its byte length, then its bytes. An empty list
          // adds nothing, so a reply with no binders and zero scalars encodes to zero bytes.
          listSkillBinder_.WriteTo(output, _repeated_listSkillBinder_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (RoleID != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
          }
          if (JobType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobType);
          }
          // Adds one tag byte, a length varint and the message size for each element. Example: two
          // binders of 6 bytes each add (1 + 1 + 6) * 2 = 16.
          size += listSkillBinder_.CalculateSize(_repeated_listSkillBinder_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_SC_SkillList other) {
          if (other == null) {
            return;
          }
          if (other.RoleID != 0L) {
            RoleID = other.RoleID;
          }
          if (other.JobType != 0) {
            JobType = other.JobType;
          }
          // Appends rather than replaces, so merging the same source twice leaves each binder in
          // the list twice.
          listSkillBinder_.Add(other.listSkillBinder_);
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
              RoleID = input.ReadInt64();
              break;
            }
            case 16: {
              JobType = input.ReadInt32();
              break;
            }
            case 26: {
              // Each tag-26 occurrence on the wire adds one more element. The list grows across
              // occurrences and is not cleared first.
              listSkillBinder_.AddEntriesFrom(input, _repeated_listSkillBinder_codec);
              break;
            }
          }
        }
        }

}

/// <summary>
/// Request with RoleID (int64 field 1), JobType (int32 field 2) and GroupID (int32 field 3). It has
/// the same layout as Req_CS_SkillUpgrade in the schema but is a distinct type with its own
/// descriptor entry.
/// </summary>
public sealed class Req_CS_SkillUplevel : pb::IMessage<Req_CS_SkillUplevel> {
        private static readonly pb::MessageParser<Req_CS_SkillUplevel> _parser = new pb::MessageParser<Req_CS_SkillUplevel>(() => new Req_CS_SkillUplevel());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillUplevel() {
        }
        /// <summary>
        /// All three fields are value types, so the copy is fully independent of the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillUplevel(Req_CS_SkillUplevel other) : this() {
          roleID_ = other.roleID_;
          jobType_ = other.jobType_;
          groupID_ = other.groupID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Req_CS_SkillUplevel> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 matches the third type-info entry registered by SkillUpgradeReflection.
          get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_SkillUplevel Clone() {
          return new Req_CS_SkillUplevel(this);
        }

        /// <summary>Field number for the "roleID" field.</summary>
        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
          get { return roleID_; }
          set {
            roleID_ = value;
          }
        }

        /// <summary>Field number for the "jobType" field.</summary>
        public const int JobTypeFieldNumber = 2;
        private int jobType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int JobType {
          get { return jobType_; }
          set {
            jobType_ = value;
          }
        }

        /// <summary>Field number for the "groupID" field.</summary>
        public const int GroupIDFieldNumber = 3;
        private int groupID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GroupID {
          get { return groupID_; }
          set {
            groupID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Req_CS_SkillUplevel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_CS_SkillUplevel other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RoleID != other.RoleID) return false;
          if (JobType != other.JobType) return false;
          // All three fields must match. Two requests differing only in GroupID are unequal even
          // when RoleID and JobType agree.
          if (GroupID != other.GroupID) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (RoleID != 0L) hash ^= RoleID.GetHashCode();
          if (JobType != 0) hash ^= JobType.GetHashCode();
          if (GroupID != 0) hash ^= GroupID.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (RoleID != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(RoleID);
          }
          if (JobType != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(JobType);
          }
          // Tag 24 is (field 3 << 3) | 0. Example: GroupID 7 appends 0x18 0x07, while GroupID 0 is
          // omitted entirely and reads back as 0.
          if (GroupID != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(GroupID);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (RoleID != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
          }
          if (JobType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobType);
          }
          // A GroupID of 128 needs two varint bytes, so this term adds 3.
          if (GroupID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupID);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_CS_SkillUplevel other) {
          if (other == null) {
            return;
          }
          if (other.RoleID != 0L) {
            RoleID = other.RoleID;
          }
          if (other.JobType != 0) {
            JobType = other.JobType;
          }
          // As with the other fields, a zero GroupID in the source leaves the current GroupID in
          // place.
          if (other.GroupID != 0) {
            GroupID = other.GroupID;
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
              RoleID = input.ReadInt64();
              break;
            }
            case 16: {
              JobType = input.ReadInt32();
              break;
            }
            // Reading only overwrites, so a field absent from the input keeps whatever value the
            // instance held before the merge.
            case 24: {
              GroupID = input.ReadInt32();
              break;
            }
          }
        }
        }

}

/// <summary>
/// Reply carrying an optional SkillBinder as message field 1. Unlike the scalar messages, absence
/// is represented by null rather than by a zero value.
/// </summary>
public sealed class Res_SC_SkillUplevel : pb::IMessage<Res_SC_SkillUplevel> {
        private static readonly pb::MessageParser<Res_SC_SkillUplevel> _parser = new pb::MessageParser<Res_SC_SkillUplevel>(() => new Res_SC_SkillUplevel());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillUplevel() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillUplevel(Res_SC_SkillUplevel other) : this() {
          // A present binder is deep-copied through its own Clone, so the two replies never share
          // a nested instance. An absent binder stays null.
          SkillBinder = other.skillBinder_ != null ? other.SkillBinder.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Res_SC_SkillUplevel> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_SkillUplevel Clone() {
          return new Res_SC_SkillUplevel(this);
        }

        /// <summary>Field number for the "skillBinder" field.</summary>
        public const int SkillBinderFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent. An empty but non-null SkillBinder is a different state,
        /// and both encoding and equality treat it differently.
        /// </summary>
        private global::ProtoMessage.SkillBinder skillBinder_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ProtoMessage.SkillBinder SkillBinder {
          get { return skillBinder_; }
          set {
            skillBinder_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Res_SC_SkillUplevel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_SC_SkillUplevel other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two nulls as equal and null versus non-null as unequal, and
          // otherwise defers to SkillBinder's own Equals.
          if (!object.Equals(SkillBinder, other.SkillBinder)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // A null binder leaves the hash at 1. A present one mixes in its content hash, so equal
          // nested binders keep equal outer hashes.
          if (skillBinder_ != null) hash ^= SkillBinder.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (skillBinder_ != null) {
            // Tag 10 is (field 1 << 3) | length-delimited wire type 2. WriteMessage writes the
            // nested length and then its bytes, so an empty non-null binder still emits 0x0A 0x00.
            output.WriteRawTag(10);
            output.WriteMessage(SkillBinder);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (skillBinder_ != null) {
            // ComputeMessageSize already includes the length prefix, so only the one tag byte is
            // added here. An empty binder therefore costs 2 bytes, matching WriteTo.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillBinder);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_SC_SkillUplevel other) {
          if (other == null) {
            return;
          }
          // The nested value is merged field by field rather than replaced. A missing local binder
          // is first created empty so the merge has a target, which makes the result an
          // independent object.
          if (other.skillBinder_ != null) {
            if (skillBinder_ == null) {
              skillBinder_ = new global::ProtoMessage.SkillBinder();
            }
            SkillBinder.MergeFrom(other.SkillBinder);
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
            // Each occurrence of tag 10 merges into the same instance instead of replacing it, so
            // split encodings of field 1 combine. ReadMessage applies the nested length limit, so
            // the inner parse stops at the binder's end.
            case 10: {
              if (skillBinder_ == null) {
                skillBinder_ = new global::ProtoMessage.SkillBinder();
              }
              input.ReadMessage(skillBinder_);
              break;
            }
          }
        }
        }

}

#endregion

}

#endregion Designer generated code
