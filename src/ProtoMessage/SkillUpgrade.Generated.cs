/*
 * Defines the four protobuf messages of a skill upgrade. Req_CS_SkillUpgrade carries RoleID,
 * JobType and GroupID. Res_SC_SkillUpgrade wraps one optional nested SkillBinder, which holds
 * GroupID, JobType, SkillPid and an Unlock flag. Res_SC_NormalAttackChange carries a list of ints.
 * Each class writes its fields in field-number order in WriteTo, predicts that byte count in
 * CalculateSize, and reads them back in MergeFrom(CodedInputStream), which its static Parser
 * drives to build new instances. Scalar fields at zero or false are never written, and the same
 * default checks gate hashing and object-to-object merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_SkillUpgrade : pb::IMessage<Req_CS_SkillUpgrade> {
    /// <summary>
    /// One parser per type is shared through the static property; its factory yields an empty
    /// instance that parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SkillUpgrade> _parser = new pb::MessageParser<Req_CS_SkillUpgrade>(() => new Req_CS_SkillUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SkillUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this type's descriptor by its position, 4, in the file descriptor's message list,
      // so the index has to stay in step with the message's place in the schema; ToString's JSON
      // output reads field names from it.
      get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SkillUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SkillUpgrade(Req_CS_SkillUpgrade other) : this() {
      // All three fields are value types, so plain assignment gives the clone state fully
      // independent of the source.
      roleID_ = other.roleID_;
      jobType_ = other.jobType_;
      groupID_ = other.groupID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SkillUpgrade Clone() {
      return new Req_CS_SkillUpgrade(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// RoleID is the only 64-bit field in this file; it travels as an int64 varint under tag 8.
    /// </summary>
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
      return Equals(other as Req_CS_SkillUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SkillUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (JobType != other.JobType) return false;
      if (GroupID != other.GroupID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field; an int hashes to its own value and
      // a small long to its value, so RoleID 7 alone gives 1 ^ 7 = 6. Equal messages always hash
      // alike, but XOR lets different messages collide.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (JobType != 0) hash ^= JobType.GetHashCode();
      if (GroupID != 0) hash ^= GroupID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through JsonFormatter for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; 16 and 24 are fields 2 and 3. A zero
      // field is skipped, so a reader cannot tell 0 from an absent value.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (JobType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JobType);
      }
      if (GroupID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GroupID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field that is set costs one tag byte plus its varint length: RoleID 300 needs 1 + 2 =
      // 3 bytes, while a negative JobType needs 1 + 10, because int32 negatives are sign-extended
      // to 64 bits before encoding.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (JobType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobType);
      }
      if (GroupID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SkillUpgrade other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so merging can never reset a field back to 0.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.JobType != 0) {
        JobType = other.JobType;
      }
      if (other.GroupID != 0) {
        GroupID = other.GroupID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a tag occurs twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, since the class keeps no store of unknown
            // fields, so re-serializing loses them.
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
          case 24: {
            GroupID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_SkillUpgrade : pb::IMessage<Res_SC_SkillUpgrade> {
    private static readonly pb::MessageParser<Res_SC_SkillUpgrade> _parser = new pb::MessageParser<Res_SC_SkillUpgrade>(() => new Res_SC_SkillUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_SkillUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 5 of the same file's message list.
      get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SkillUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SkillUpgrade(Res_SC_SkillUpgrade other) : this() {
      // SkillBinder.Clone builds a new SkillBinder from its four value fields, so the copy shares
      // no object with the source; a null binder stays null.
      skillBinder_ = other.skillBinder_ != null ? other.skillBinder_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_SkillUpgrade Clone() {
      return new Res_SC_SkillUpgrade(this);
    }

    /// <summary>Field number for the "skillBinder" field.</summary>
    public const int SkillBinderFieldNumber = 1;
    /// <summary>
    /// Null means absent. Unlike the scalars elsewhere, presence rather than a nonzero value
    /// decides whether this field is written.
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
      return Equals(other as Res_SC_SkillUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_SkillUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal, and otherwise uses
      // SkillBinder's field-by-field Equals; a null binder therefore differs from an empty one
      // even though both hold only defaults.
      if (!object.Equals(SkillBinder, other.SkillBinder)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null binder leaves the hash at 1.
      if (skillBinder_ != null) hash ^= SkillBinder.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A non-null binder is written even when all its fields are zero: tag 10 (field 1,
      // length-delimited), then a length of 0, two bytes in all.
      if (skillBinder_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SkillBinder);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (skillBinder_ != null) {
        // ComputeMessageSize counts the nested length prefix plus the body; for an empty binder
        // that is 1, giving a total of 2, which matches what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillBinder);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_SkillUpgrade other) {
      if (other == null) {
        return;
      }
      // Creates a local binder when none exists, then merges the source's nonzero fields into it,
      // so the target never holds the source's own instance.
      if (other.skillBinder_ != null) {
        if (skillBinder_ == null) {
          SkillBinder = new global::ProtoMessage.SkillBinder();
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
          case 10: {
            // Repeated occurrences of tag 10 merge into the same binder instead of replacing it,
            // so a field set by an earlier occurrence survives unless a later one sets it again.
            if (skillBinder_ == null) {
              SkillBinder = new global::ProtoMessage.SkillBinder();
            }
            input.ReadMessage(SkillBinder);
            break;
          }
        }
      }
    }

  }

  public sealed partial class SkillBinder : pb::IMessage<SkillBinder> {
    private static readonly pb::MessageParser<SkillBinder> _parser = new pb::MessageParser<SkillBinder>(() => new SkillBinder());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillBinder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 6 of the file's message list.
      get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillBinder() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillBinder(SkillBinder other) : this() {
      // Four value-type fields, so assignment makes a full independent copy.
      groupID_ = other.groupID_;
      jobType_ = other.jobType_;
      skillPid_ = other.skillPid_;
      unlock_ = other.unlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillBinder Clone() {
      return new SkillBinder(this);
    }

    /// <summary>Field number for the "groupID" field.</summary>
    public const int GroupIDFieldNumber = 1;
    private int groupID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupID {
      get { return groupID_; }
      set {
        groupID_ = value;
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

    /// <summary>Field number for the "skillPid" field.</summary>
    public const int SkillPidFieldNumber = 3;
    private int skillPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillPid {
      get { return skillPid_; }
      set {
        skillPid_ = value;
      }
    }

    /// <summary>Field number for the "unlock" field.</summary>
    public const int UnlockFieldNumber = 4;
    /// <summary>
    /// False is both the default and the unwritten state, so on the wire an unset flag and false
    /// are the same.
    /// </summary>
    private bool unlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkillBinder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillBinder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GroupID != other.GroupID) return false;
      if (JobType != other.JobType) return false;
      if (SkillPid != other.SkillPid) return false;
      if (Unlock != other.Unlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GroupID != 0) hash ^= GroupID.GetHashCode();
      if (JobType != 0) hash ^= JobType.GetHashCode();
      if (SkillPid != 0) hash ^= SkillPid.GetHashCode();
      // True hashes to 1, so a binder whose only set field is Unlock hashes to 1 ^ 1 = 0, while a
      // fully default one hashes to 1.
      if (Unlock != false) hash ^= Unlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GroupID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GroupID);
      }
      if (JobType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JobType);
      }
      if (SkillPid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkillPid);
      }
      // Tag 32 is field 4 as a varint; a bool always encodes as one byte, which is why
      // CalculateSize adds a fixed 1 + 1.
      if (Unlock != false) {
        output.WriteRawTag(32);
        output.WriteBool(Unlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GroupID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupID);
      }
      if (JobType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobType);
      }
      if (SkillPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillPid);
      }
      if (Unlock != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkillBinder other) {
      if (other == null) {
        return;
      }
      if (other.GroupID != 0) {
        GroupID = other.GroupID;
      }
      if (other.JobType != 0) {
        JobType = other.JobType;
      }
      if (other.SkillPid != 0) {
        SkillPid = other.SkillPid;
      }
      // Merging can switch Unlock on but never back to false.
      if (other.Unlock != false) {
        Unlock = other.Unlock;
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
          // Tags 8, 16, 24 and 32 mirror the tags WriteTo emits for fields 1 to 4.
          case 8: {
            GroupID = input.ReadInt32();
            break;
          }
          case 16: {
            JobType = input.ReadInt32();
            break;
          }
          case 24: {
            SkillPid = input.ReadInt32();
            break;
          }
          case 32: {
            Unlock = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_NormalAttackChange : pb::IMessage<Res_SC_NormalAttackChange> {
    private static readonly pb::MessageParser<Res_SC_NormalAttackChange> _parser = new pb::MessageParser<Res_SC_NormalAttackChange>(() => new Res_SC_NormalAttackChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_NormalAttackChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 7 of the file's message list.
      get { return global::ProtoMessage.SkillUpgradeReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NormalAttackChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NormalAttackChange(Res_SC_NormalAttackChange other) : this() {
      // Clone gives the copy its own list, so later edits to either list do not touch the other.
      normalAttack_ = other.normalAttack_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_NormalAttackChange Clone() {
      return new Res_SC_NormalAttackChange(this);
    }

    /// <summary>Field number for the "normalAttack" field.</summary>
    public const int NormalAttackFieldNumber = 1;
    /// <summary>
    /// Tag 10 makes field 1 length-delimited, so the ints are written packed: one tag, one
    /// byte-length, then each value as a varint. For example [1, 2] becomes 0A 02 01 02, four
    /// bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_normalAttack_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> normalAttack_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NormalAttack {
      get { return normalAttack_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_NormalAttackChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_NormalAttackChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so [1, 2] and
      // [2, 1] differ.
      if(!normalAttack_.Equals(other.normalAttack_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is folded in even when the list is empty.
      hash ^= normalAttack_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, not even the tag.
      normalAttack_.WriteTo(output, _repeated_normalAttack_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += normalAttack_.CalculateSize(_repeated_normalAttack_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_NormalAttackChange other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging [3] into [1, 2] gives [1, 2, 3].
      normalAttack_.Add(other.normalAttack_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts the packed form (tag 10) and the one-value-per-tag form (tag 8);
          // AddEntriesFrom reads whichever arrives and appends to the list.
          case 10:
          case 8: {
            normalAttack_.AddEntriesFrom(input, _repeated_normalAttack_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
