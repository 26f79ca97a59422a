/*
 * Defines the team-related request and response messages of the ProtoMessage namespace as
 * Google.Protobuf messages, each able to clone, compare, hash, size, write and parse itself in the
 * protobuf binary wire format. A sender fills the properties, then CalculateSize and WriteTo emit
 * every field that differs from its default as a one-byte tag followed by its value. A receiver's
 * MergeFrom(CodedInputStream) reads the tags back until the input ends, dispatching on the same
 * tag values and skipping any it does not know. Scalars left at zero, false or an empty string are
 * never written and never copied by MergeFrom, so on the wire they cannot be told apart from unset
 * fields. Some response types hold lists of TeamMember or QuickTeamBean, or a single TeamMember or
 * Team, and hand each element to that type's own parser and methods, while every type looks up its
 * Descriptor by position in TeamMessageReflection.Descriptor.MessageTypes, so each index has to
 * stay in step with that list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class TeamMember : pb::IMessage<TeamMember> {
    /// <summary>
    /// TeamMember holds seven scalar fields numbered 1, 2, 4, 5, 6, 7 and 10. The static parser
    /// creates instances through the parameterless constructor and fills them from the input. The
    /// same Parser is handed to the field codecs of Res_WC_QuickMapMemberListMessage and
    /// Res_WA_TeamMembersMessage to read each list element, and Res_WC_SyncAMemberMessage nests one
    /// TeamMember as a field.
    /// </summary>
    private static readonly pb::MessageParser<TeamMember> _parser = new pb::MessageParser<TeamMember>(() => new TeamMember());
    /// <summary>
    /// DebuggerNonUserCodeAttribute is placed on every member in these classes. It marks the member
    /// as non-user code, so a debugger running with Just My Code steps over it instead of into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks this type's entry from the MessageTypes list of the file descriptor.
      // JsonFormatter and other reflection-based code read field names and numbers from that
      // entry, so the index must equal TeamMember's position in the list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that returns the same static descriptor, so code holding
    /// only an IMessage reference reaches it without knowing the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: 0 for the numbers, false for IsOnline and the empty
    /// string from name_'s initializer. Parsing starts from this state, so a field absent from the
    /// input keeps these values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamMember() {
    }

    /// <summary>
    /// Copies all seven backing fields directly, bypassing the setters. Sharing the Name string is
    /// enough for an independent copy because strings are immutable. Any field added to the type
    /// must also be copied here, or Clone would leave it at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamMember(TeamMember other) : this() {
      roleID_ = other.roleID_;
      name_ = other.name_;
      level_ = other.level_;
      isOnline_ = other.isOnline_;
      mapID_ = other.mapID_;
      nearNum_ = other.nearNum_;
      teamID_ = other.teamID_;
    }

    /// <summary>
    /// Makes a deep copy through the copy constructor. Every field is a value type or an immutable
    /// string, so later changes to the clone never show up in this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamMember Clone() {
      return new TeamMember(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Backing field for field number 1. The value 0 doubles as absent: WriteTo skips it,
    /// CalculateSize counts nothing for it, and MergeFrom(TeamMember) will not copy it over a
    /// nonzero value.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Initialised to the empty string and guarded by the setter, so it is never null and the
    /// Name.Length checks in the other methods need no null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // returns the value, so assigning null fails at the call site. Use the empty string to
        // clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    /// <summary>
    /// Field number 4. No field 3 exists in this type, which is why the tags in WriteTo jump from
    /// 18 for Name to 32 for Level.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 5;
    /// <summary>
    /// Only true is ever encoded. False is the default and is treated as absent everywhere, so a
    /// receiver reads a missing IsOnline as false.
    /// </summary>
    private bool isOnline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 6;
    /// <summary>
    /// Signed 32-bit field written as a plain varint. Values from 0 to 127 take one byte, while any
    /// negative MapID is sign-extended to 64 bits and always takes ten bytes.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "nearNum" field.</summary>
    public const int NearNumFieldNumber = 7;
    /// <summary>
    /// Field number 7, a plain int with the same zero-means-absent handling as Level and MapID.
    /// </summary>
    private int nearNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NearNum {
      get { return nearNum_; }
      set {
        nearNum_ = value;
      }
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 10;
    /// <summary>
    /// Field number 10, the highest in this type. Its tag, 10 &lt;&lt; 3 | 0 = 80, still fits in a
    /// single byte, as does every tag for field numbers 1 to 15, which lets CalculateSize count
    /// exactly 1 byte per tag.
    /// </summary>
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>
    /// The as cast gives null for null or for any object that is not a TeamMember, and the typed
    /// overload returns false for null. A TeamMember therefore never equals an instance of another
    /// message type, even with matching values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamMember other) {
      // Null is never equal. The reference test that follows returns true at once when an instance
      // is compared with itself, skipping the field comparisons.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value in declaration order and stops at the first difference. Name
      // uses string equality, so two distinct string objects with the same characters still match.
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (IsOnline != other.IsOnline) return false;
      if (MapID != other.MapID) return false;
      if (NearNum != other.NearNum) return false;
      if (TeamID != other.TeamID) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that is not at its default, so fields at
    /// default add nothing and a fresh TeamMember hashes to 1. Equal instances have equal fields
    /// and therefore combine the same terms, which keeps the hash consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (IsOnline != false) hash ^= IsOnline.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (NearNum != 0) hash ^= NearNum.GetHashCode();
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text through JsonFormatter.ToDiagnosticString, meant for logs and debugging.
    /// It takes field names from the descriptor and does not replace the binary form written by
    /// WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a fixed tag byte plus its value, in ascending field-number
    /// order. Every tag is the field number shifted left by 3 and combined with the wire type, 0
    /// for varints and 2 for length-delimited data, so RoleID gives 1 &lt;&lt; 3 | 0 = 8. The tags
    /// must match the cases in MergeFrom(CodedInputStream), and the skipped defaults must match
    /// CalculateSize, or the output and the computed size would disagree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      // Name is length-delimited, so its tag is 2 << 3 | 2 = 18. WriteString emits the UTF-8 byte
      // count as a varint followed by the bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        // Level gets tag 4 << 3 | 0 = 32. WriteInt32 sign-extends a negative value, so Level = -1
        // is written as the tag plus ten bytes, which ComputeInt32Size also reports.
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      // IsOnline is written only when true, as tag 5 << 3 | 0 = 40 followed by a single byte.
      if (IsOnline != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsOnline);
      }
      if (MapID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MapID);
      }
      if (NearNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(NearNum);
      }
      // TeamID is written last, as a 64-bit varint under tag 80 from field number 10.
      if (TeamID != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(TeamID);
      }
    }

    /// <summary>
    /// Returns the byte count WriteTo will produce by adding, for each non-default field, one tag
    /// byte plus the encoded size of the value. Worked example: RoleID = 300 is a 2-byte varint,
    /// giving 1 + 2 = 3. Name = "abc" needs a 1-byte length and 3 bytes, giving 1 + 4 = 5, and
    /// IsOnline = true adds 1 + 1 = 2, so with everything else at default the total is 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (IsOnline != false) {
        // A bool is always a one-byte varint, so its size is the constant 1 + 1 instead of a
        // Compute call.
        size += 1 + 1;
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (NearNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NearNum);
      }
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance field by field, copying only values that are not at their
    /// default. Merging other { Level = 0, MapID = 5 } into { Level = 9, MapID = 2 } yields { Level
    /// = 9, MapID = 5 }. A zero, false or empty value in other never resets a field here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamMember other) {
      // A null other is ignored rather than rejected, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Goes through the Name setter, whose null check cannot fail here because other.Name is
      // never null.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.IsOnline != false) {
        IsOnline = other.IsOnline;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.NearNum != 0) {
        NearNum = other.NearNum;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
    }

    /// <summary>
    /// Parses fields from the input into this instance, overwriting any field whose tag appears and
    /// leaving the rest untouched. Calling it on a non-empty instance therefore merges rather than
    /// replaces. MessageParser.ParseFrom runs it on the fresh instance created by the parser's
    /// factory.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the current length limit for a nested message, is
      // used up, which ends the loop. Field number 0 is not valid in protobuf, so 0 can never be a
      // real tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed lands here, including a known field number arriving with a
          // different wire type. SkipLastField discards its payload, so input carrying fields
          // unknown to this type still parses.
          default:
            input.SkipLastField();
            break;
          // If tag 8 occurs more than once, each read overwrites the previous one, so the last
          // RoleID in the input wins.
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          // ReadString decodes the length-prefixed UTF-8 bytes written under tag 18 and does not
          // return null, so the Name setter's check passes.
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            IsOnline = input.ReadBool();
            break;
          }
          case 48: {
            MapID = input.ReadInt32();
            break;
          }
          case 56: {
            NearNum = input.ReadInt32();
            break;
          }
          // Tag 80 reads TeamID back as a 64-bit varint, pairing with the WriteInt64 call under
          // the same tag in WriteTo.
          case 80: {
            TeamID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class TeamRequestBean : pb::IMessage<TeamRequestBean> {
    /// <summary>
    /// TeamRequestBean uses the same numbers and types as TeamMember for RoleID, Name, Level,
    /// IsOnline and MapID, so those five fields share their tags across the two types. Field 7 here
    /// is the 64-bit RequestTimestamp, and there is no field 10. The static parser creates empty
    /// instances for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<TeamRequestBean> _parser = new pb::MessageParser<TeamRequestBean>(() => new TeamRequestBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamRequestBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must be this type's position in the file descriptor's MessageTypes list, which the
      // JSON formatter and reflection rely on.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamRequestBean() {
    }

    /// <summary>
    /// Copies the six backing fields without going through the setters, so no null check runs. The
    /// name_ taken from another instance is already non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamRequestBean(TeamRequestBean other) : this() {
      roleID_ = other.roleID_;
      name_ = other.name_;
      level_ = other.level_;
      isOnline_ = other.isOnline_;
      mapID_ = other.mapID_;
      requestTimestamp_ = other.requestTimestamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamRequestBean Clone() {
      return new TeamRequestBean(this);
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

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string. Together with the checked setter, this keeps name_ non-null for
    /// the Length tests in WriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with ArgumentNullException through CheckNotNull. An empty string is the way
        // to leave the name unset.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 5;
    private bool isOnline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 6;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "requestTimestamp" field.</summary>
    public const int RequestTimestampFieldNumber = 7;
    /// <summary>
    /// Field number 7, stored as a 64-bit value. Zero is the default and is treated as absent, so a
    /// timestamp of 0 is never sent and cannot be told apart from a missing one.
    /// </summary>
    private long requestTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RequestTimestamp {
      get { return requestTimestamp_; }
      set {
        requestTimestamp_ = value;
      }
    }

    /// <summary>
    /// Returns false for null or for any object that is not a TeamRequestBean, because the as cast
    /// yields null before the typed comparison runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamRequestBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamRequestBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every one of the six fields must match, including RequestTimestamp. Two requests with the
      // same RoleID but different timestamps are therefore unequal.
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (IsOnline != other.IsOnline) return false;
      if (MapID != other.MapID) return false;
      if (RequestTimestamp != other.RequestTimestamp) return false;
      return true;
    }

    /// <summary>
    /// Seeds the hash with 1 and XORs in each non-default field's hash. Instances that compare
    /// equal combine the same terms and get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (IsOnline != false) hash ^= IsOnline.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (RequestTimestamp != 0L) hash ^= RequestTimestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits the non-default fields with tags 8, 18, 32, 40, 48 and 56 in field-number order. These
    /// match, one for one, the cases read back by MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (IsOnline != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsOnline);
      }
      if (MapID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MapID);
      }
      if (RequestTimestamp != 0L) {
        // RequestTimestamp uses tag 7 << 3 | 0 = 56 and a 64-bit varint that spends one byte per 7
        // bits. A value of 1,000,000 needs 20 bits and so 3 bytes, while a negative value takes
        // 10.
        output.WriteRawTag(56);
        output.WriteInt64(RequestTimestamp);
      }
    }

    /// <summary>
    /// Mirrors WriteTo's skip rules so the result equals the bytes written. Example: MapID = 6 adds
    /// 1 + 1 = 2 and RequestTimestamp = 1,000,000 adds 1 + 3 = 4, so an instance with only those
    /// two set measures 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      // A true IsOnline costs exactly two bytes, tag 40 and the value byte, so no size computation
      // is needed.
      if (IsOnline != false) {
        size += 1 + 1;
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (RequestTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RequestTimestamp);
      }
      return size;
    }

    /// <summary>
    /// Copies from other only the fields that hold non-default values. For example, a
    /// RequestTimestamp of 0 in other leaves this instance's timestamp as it was. A null other does
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamRequestBean other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.IsOnline != false) {
        IsOnline = other.IsOnline;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.RequestTimestamp != 0L) {
        RequestTimestamp = other.RequestTimestamp;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Each known tag overwrites its
    /// field and later duplicates win, while unknown tags go to SkipLastField so their bytes are
    /// consumed and dropped.
    /// </summary>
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
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            IsOnline = input.ReadBool();
            break;
          }
          case 48: {
            MapID = input.ReadInt32();
            break;
          }
          // Tag 56 is read with ReadInt64, matching the writer; TeamMember reads the same tag into
          // its 32-bit NearNum.
          case 56: {
            RequestTimestamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class QuickTeamBean : pb::IMessage<QuickTeamBean> {
    /// <summary>
    /// QuickTeamBean is the element type of the lists in Res_WC_QuickMapTeamListMessage and
    /// Res_WC_QuickTargetTeamListMessage, whose codecs parse each element with this Parser. Its
    /// fields are numbered 1 to 5 with no gaps. Name comes first, so its tag here is 1 &lt;&lt; 3 |
    /// 2 = 10 rather than the 18 used by TeamMember.
    /// </summary>
    private static readonly pb::MessageParser<QuickTeamBean> _parser = new pb::MessageParser<QuickTeamBean>(() => new QuickTeamBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QuickTeamBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 locates this type in the MessageTypes list of the file descriptor.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuickTeamBean() {
    }

    /// <summary>
    /// Copies the five fields one by one. They are ints, a long or an immutable string, so the copy
    /// shares nothing mutable with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuickTeamBean(QuickTeamBean other) : this() {
      name_ = other.name_;
      job_ = other.job_;
      title_ = other.title_;
      num_ = other.num_;
      teamID_ = other.teamID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuickTeamBean Clone() {
      return new QuickTeamBean(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Field number 1. It is never null, thanks to the initializer and the checked setter below.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull turns a null assignment into an ArgumentNullException before the field
        // changes.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 2;
    /// <summary>
    /// Job, Title and Num are plain ints numbered 2, 3 and 4. Zero is their absent value, and
    /// negatives cost ten bytes each on the wire.
    /// </summary>
    private int job_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Job {
      get { return job_; }
      set {
        job_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    private int title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 5;
    /// <summary>
    /// Field number 5, a 64-bit value written under tag 5 &lt;&lt; 3 | 0 = 40.
    /// </summary>
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>
    /// Delegates to the typed Equals. A non-QuickTeamBean argument becomes null through the as cast
    /// and compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QuickTeamBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QuickTeamBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Name first, then the numeric fields, stopping at the first mismatch. The order
      // affects only how soon a difference is found, not the result.
      if (Name != other.Name) return false;
      if (Job != other.Job) return false;
      if (Title != other.Title) return false;
      if (Num != other.Num) return false;
      if (TeamID != other.TeamID) return false;
      return true;
    }

    /// <summary>
    /// Int32.GetHashCode returns the value itself, so after the seed of 1 each set int is XORed in
    /// directly. Job = 3 and Title = 3 give 1 ^ 3 ^ 3 = 1, the same hash as an empty instance,
    /// while Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Name under tag 10, then Job, Title and Num under 16, 24 and 32, and TeamID under 40,
    /// skipping any at default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Job != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Job);
      }
      if (Title != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Title);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (TeamID != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TeamID);
      }
    }

    /// <summary>
    /// Sums one tag byte and the value size per non-default field. Example: Name = "abc" adds 1 + 1
    /// + 3 = 5, Job = 2 adds 2 and Num = 300 adds 1 + 2 = 3, for 10 bytes in all. That is the
    /// figure a list message writes as this element's length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Title);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      return size;
    }

    /// <summary>
    /// Copies non-default fields from other. With other { Name = "", Num = 4 }, this instance keeps
    /// its Name and takes Num = 4. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QuickTeamBean other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.Title != 0) {
        Title = other.Title;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
    }

    /// <summary>
    /// Dispatches tags 10, 16, 24, 32 and 40 to their fields and skips everything else. When the
    /// bean arrives inside a list, the input is already limited to that element's bytes, so the
    /// loop ends at the element's boundary.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 here means the string Name, while in the list messages the same tag 10 marks a
          // whole QuickTeamBean element. The two never clash because this loop only sees the bytes
          // inside one element.
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Job = input.ReadInt32();
            break;
          }
          case 24: {
            Title = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          case 40: {
            TeamID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_CreatTeamMessage : pb::IMessage<Req_CA_CreatTeamMessage> {
    /// <summary>
    /// Req_CA_CreatTeamMessage carries four varint fields numbered 1 to 4: a 64-bit CreatorRoleID
    /// and the ints TargetPid, MinLv and MaxLv. Nothing here relates MinLv to MaxLv or limits their
    /// range, so any pair of ints is stored, written and read back unchanged.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_CreatTeamMessage> _parser = new pb::MessageParser<Req_CA_CreatTeamMessage>(() => new Req_CA_CreatTeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_CreatTeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 ties this type to its entry in the file descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_CreatTeamMessage() {
    }

    /// <summary>
    /// Copies the four value-type fields, which make up all the state this type has.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_CreatTeamMessage(Req_CA_CreatTeamMessage other) : this() {
      creatorRoleID_ = other.creatorRoleID_;
      targetPid_ = other.targetPid_;
      minLv_ = other.minLv_;
      maxLv_ = other.maxLv_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_CreatTeamMessage Clone() {
      return new Req_CA_CreatTeamMessage(this);
    }

    /// <summary>Field number for the "creatorRoleID" field.</summary>
    public const int CreatorRoleIDFieldNumber = 1;
    /// <summary>
    /// Field number 1, the only 64-bit field of the four, written with WriteInt64 under tag 8.
    /// </summary>
    private long creatorRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreatorRoleID {
      get { return creatorRoleID_; }
      set {
        creatorRoleID_ = value;
      }
    }

    /// <summary>Field number for the "targetPid" field.</summary>
    public const int TargetPidFieldNumber = 2;
    private int targetPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetPid {
      get { return targetPid_; }
      set {
        targetPid_ = value;
      }
    }

    /// <summary>Field number for the "minLv" field.</summary>
    public const int MinLvFieldNumber = 3;
    /// <summary>
    /// MinLv and MaxLv are independent ints. A 0 in either is treated as absent and is neither
    /// written nor merged.
    /// </summary>
    private int minLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinLv {
      get { return minLv_; }
      set {
        minLv_ = value;
      }
    }

    /// <summary>Field number for the "maxLv" field.</summary>
    public const int MaxLvFieldNumber = 4;
    private int maxLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLv {
      get { return maxLv_; }
      set {
        maxLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_CreatTeamMessage);
    }

    /// <summary>
    /// Equal only when all four fields match. Null and instances of other types never compare
    /// equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_CreatTeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CreatorRoleID != other.CreatorRoleID) return false;
      if (TargetPid != other.TargetPid) return false;
      if (MinLv != other.MinLv) return false;
      if (MaxLv != other.MaxLv) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields into a seed of 1. For example, MinLv = 5 and MaxLv
    /// = 5 cancel out because Int32.GetHashCode is the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CreatorRoleID != 0L) hash ^= CreatorRoleID.GetHashCode();
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      if (MinLv != 0) hash ^= MinLv.GetHashCode();
      if (MaxLv != 0) hash ^= MaxLv.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes CreatorRoleID, TargetPid, MinLv and MaxLv under tags 8, 16, 24 and 32, all as
    /// varints, each only when nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CreatorRoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CreatorRoleID);
      }
      if (TargetPid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TargetPid);
      }
      if (MinLv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinLv);
      }
      if (MaxLv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxLv);
      }
    }

    /// <summary>
    /// Worked example: CreatorRoleID = 1 adds 1 + 1 = 2 and TargetPid = 0 adds nothing. MinLv = 10
    /// adds 2 and MaxLv = 200 needs a 2-byte varint and adds 3, for 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CreatorRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreatorRoleID);
      }
      if (TargetPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
      }
      if (MinLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinLv);
      }
      if (MaxLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLv);
      }
      return size;
    }

    /// <summary>
    /// Takes each nonzero field from other. A zero MinLv or MaxLv in other keeps the current value,
    /// so a level bound cannot be cleared by merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_CreatTeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.CreatorRoleID != 0L) {
        CreatorRoleID = other.CreatorRoleID;
      }
      if (other.TargetPid != 0) {
        TargetPid = other.TargetPid;
      }
      if (other.MinLv != 0) {
        MinLv = other.MinLv;
      }
      if (other.MaxLv != 0) {
        MaxLv = other.MaxLv;
      }
    }

    /// <summary>
    /// Reads tags 8, 16, 24 and 32 into the four fields, letting later duplicates overwrite earlier
    /// ones and skipping unknown tags until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CreatorRoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetPid = input.ReadInt32();
            break;
          }
          case 24: {
            MinLv = input.ReadInt32();
            break;
          }
          case 32: {
            MaxLv = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_Invite2TeamMessage : pb::IMessage<Req_CA_Invite2TeamMessage> {
    /// <summary>
    /// Req_CA_Invite2TeamMessage carries two 64-bit fields, TeamID as field 1 and RoleID as field
    /// 2. Req_CA_QuitTeamMessage declares the same two fields with the same numbers and types, so
    /// for identical values the bytes alone do not reveal which of the two was sent.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_Invite2TeamMessage> _parser = new pb::MessageParser<Req_CA_Invite2TeamMessage>(() => new Req_CA_Invite2TeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_Invite2TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 is this type's slot in the MessageTypes list of the file descriptor, and it must
      // follow that list's order.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Invite2TeamMessage() {
    }

    /// <summary>
    /// Copies both long fields, the whole state of the message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Invite2TeamMessage(Req_CA_Invite2TeamMessage other) : this() {
      teamID_ = other.teamID_;
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Invite2TeamMessage Clone() {
      return new Req_CA_Invite2TeamMessage(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_Invite2TeamMessage);
    }

    /// <summary>
    /// Matches only when both TeamID and RoleID are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_Invite2TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (RoleID != other.RoleID) return false;
      return true;
    }

    /// <summary>
    /// Seeds with 1 and XORs in the Int64 hashes of the nonzero fields, so a default instance
    /// hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes TeamID under tag 8 and RoleID under tag 2 &lt;&lt; 3 | 0 = 16, each as a 64-bit
    /// varint and only when nonzero. A negative value always takes ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleID);
      }
    }

    /// <summary>
    /// Worked example: TeamID = 2^40 has 41 significant bits, which need ceil(41 / 7) = 6 varint
    /// bytes, so it adds 1 + 6 = 7. With RoleID = 5 adding 2, the total is 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    /// <summary>
    /// Copies TeamID and RoleID from other when nonzero. A null other, or one with both fields at
    /// 0, leaves this instance as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_Invite2TeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
    }

    /// <summary>
    /// Reads tags 8 and 16 with ReadInt64 and skips any other tag. An empty input leaves both
    /// fields at 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_Invite2TeamMessage : pb::IMessage<Res_WC_Invite2TeamMessage> {
    /// <summary>
    /// Res_WC_Invite2TeamMessage holds TeamID, Level, TargetPid and Name under field numbers 1, 2,
    /// 4 and 5. Number 3 is not declared, so its tag never appears in WriteTo and would be skipped
    /// by MergeFrom(CodedInputStream) if received.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_Invite2TeamMessage> _parser = new pb::MessageParser<Res_WC_Invite2TeamMessage>(() => new Res_WC_Invite2TeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_Invite2TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 selects this type's entry in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_Invite2TeamMessage() {
    }

    /// <summary>
    /// Copies the four fields. name_ is an immutable string, so sharing it keeps the copy
    /// independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_Invite2TeamMessage(Res_WC_Invite2TeamMessage other) : this() {
      teamID_ = other.teamID_;
      level_ = other.level_;
      targetPid_ = other.targetPid_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_Invite2TeamMessage Clone() {
      return new Res_WC_Invite2TeamMessage(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "targetPid" field.</summary>
    public const int TargetPidFieldNumber = 4;
    private int targetPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetPid {
      get { return targetPid_; }
      set {
        targetPid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Field number 5, the only length-delimited field here. An empty string means absent.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull rejects null with ArgumentNullException, keeping name_ non-null for the
        // Length checks.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_Invite2TeamMessage);
    }

    /// <summary>
    /// All four fields must match, and Name is compared by string value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_Invite2TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (Level != other.Level) return false;
      if (TargetPid != other.TargetPid) return false;
      if (Name != other.Name) return false;
      return true;
    }

    /// <summary>
    /// Combines the non-default fields into a seed of 1 by XOR. Name contributes only when
    /// non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 16 and 32 for TeamID, Level and TargetPid, then Name under 5 &lt;&lt; 3 | 2 =
    /// 42 as a length-prefixed UTF-8 string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (TargetPid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TargetPid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// ComputeStringSize counts UTF-8 bytes plus the length prefix, not characters. A Name of two
    /// characters, each encoded in 2 UTF-8 bytes, costs 1 + 1 + 4 = 6, and a 200-byte Name needs a
    /// 2-byte length prefix, costing 1 + 2 + 200 = 203.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (TargetPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// Copies each non-default field from other. An empty Name in other keeps the current Name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_Invite2TeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.TargetPid != 0) {
        TargetPid = other.TargetPid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Maps tags 8, 16, 32 and 42 back to TeamID, Level, TargetPid and Name. Unknown tags,
    /// including one for field 3, are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            TargetPid = input.ReadInt32();
            break;
          }
          // ReadString reads the length prefix and then that many UTF-8 bytes for Name.
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_HandleInvite2TeamMessage : pb::IMessage<Req_CA_HandleInvite2TeamMessage> {
    /// <summary>
    /// Req_CA_HandleInvite2TeamMessage carries a single 64-bit TeamID as field 1. An instance with
    /// TeamID = 0 therefore encodes to zero bytes and parses back from an empty buffer.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_HandleInvite2TeamMessage> _parser = new pb::MessageParser<Req_CA_HandleInvite2TeamMessage>(() => new Req_CA_HandleInvite2TeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_HandleInvite2TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 is this type's position among the file descriptor's message types.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleInvite2TeamMessage() {
    }

    /// <summary>
    /// The copy needs only the one long field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleInvite2TeamMessage(Req_CA_HandleInvite2TeamMessage other) : this() {
      teamID_ = other.teamID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleInvite2TeamMessage Clone() {
      return new Req_CA_HandleInvite2TeamMessage(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_HandleInvite2TeamMessage);
    }

    /// <summary>
    /// Two instances are equal exactly when their TeamID values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_HandleInvite2TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      return true;
    }

    /// <summary>
    /// Returns 1 for TeamID = 0, and 1 XOR the Int64 hash otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when TeamID is 0; otherwise it writes tag 8 followed by the 64-bit varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
    }

    /// <summary>
    /// The size is either 0 or 1 plus the varint size of TeamID. TeamID = 127 gives 2, and TeamID =
    /// 128 gives 3 because 128 needs a second varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      return size;
    }

    /// <summary>
    /// Takes other's TeamID only when it is nonzero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_HandleInvite2TeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
    }

    /// <summary>
    /// Reads tag 8 into TeamID and skips every other tag. An empty input leaves TeamID at 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_QuickMapTeamListMessage : pb::IMessage<Req_CA_QuickMapTeamListMessage> {
    /// <summary>
    /// Req_CA_QuickMapTeamListMessage carries only MapID, a 32-bit int as field 1.
    /// Req_CA_QuickMapMemberListMessage has the identical layout, so equal MapID values give
    /// identical bytes for both types.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_QuickMapTeamListMessage> _parser = new pb::MessageParser<Req_CA_QuickMapTeamListMessage>(() => new Req_CA_QuickMapTeamListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_QuickMapTeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 links this type to its entry in the descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapTeamListMessage() {
    }

    /// <summary>
    /// Copies the single int field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapTeamListMessage(Req_CA_QuickMapTeamListMessage other) : this() {
      mapID_ = other.mapID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapTeamListMessage Clone() {
      return new Req_CA_QuickMapTeamListMessage(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_QuickMapTeamListMessage);
    }

    /// <summary>
    /// Equal when MapID matches. Null and instances of other types are never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_QuickMapTeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 for MapID = 0, else 1 XOR MapID, since Int32.GetHashCode is the value itself.
    /// MapID = 1 therefore hashes to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and MapID as a varint when MapID is nonzero. MapID = -1 produces 11 bytes: the
    /// tag plus a ten-byte sign-extended varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
    }

    /// <summary>
    /// For MapID = 50 the size is 1 + 1 = 2, for MapID = 200 it is 1 + 2 = 3, and for any negative
    /// MapID it is 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      return size;
    }

    /// <summary>
    /// Copies other's MapID when nonzero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_QuickMapTeamListMessage other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
    }

    /// <summary>
    /// Reads tag 8 into MapID with ReadInt32 and skips all other tags until ReadTag returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MapID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_QuickMapTeamListMessage : pb::IMessage<Res_WC_QuickMapTeamListMessage> {
    /// <summary>
    /// Res_WC_QuickMapTeamListMessage wraps one repeated field of QuickTeamBean elements. The list
    /// object is created once and never replaced, so callers change its contents through the
    /// QuickMapTeamBeanList property rather than by assigning a new list.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_QuickMapTeamListMessage> _parser = new pb::MessageParser<Res_WC_QuickMapTeamListMessage>(() => new Res_WC_QuickMapTeamListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_QuickMapTeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 locates this type in the descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapTeamListMessage() {
    }

    /// <summary>
    /// RepeatedField.Clone copies the list and, because QuickTeamBean is deep-cloneable, clones
    /// each element, so editing a bean in the copy leaves the source untouched. The readonly field
    /// can still be assigned here because this is a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapTeamListMessage(Res_WC_QuickMapTeamListMessage other) : this() {
      quickMapTeamBeanList_ = other.quickMapTeamBeanList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapTeamListMessage Clone() {
      return new Res_WC_QuickMapTeamListMessage(this);
    }

    /// <summary>Field number for the "quickMapTeamBeanList" field.</summary>
    public const int QuickMapTeamBeanListFieldNumber = 1;
    /// <summary>
    /// Static codec shared by all instances. Tag 1 &lt;&lt; 3 | 2 = 10 marks each element as a
    /// length-delimited QuickTeamBean, and QuickTeamBean.Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.QuickTeamBean> _repeated_quickMapTeamBeanList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.QuickTeamBean.Parser);
    /// <summary>
    /// Readonly and initialised to an empty list, so QuickMapTeamBeanList is never null. An empty
    /// list writes no bytes at all.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.QuickTeamBean> quickMapTeamBeanList_ = new pbc::RepeatedField<global::ProtoMessage.QuickTeamBean>();
    /// <summary>
    /// The property has only a getter. To replace the contents, call Clear and then Add on the
    /// returned list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.QuickTeamBean> QuickMapTeamBeanList {
      get { return quickMapTeamBeanList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_QuickMapTeamListMessage);
    }

    /// <summary>
    /// RepeatedField.Equals compares the two lists element by element in order, using
    /// QuickTeamBean.Equals. The same beans in a different order make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_QuickMapTeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!quickMapTeamBeanList_.Equals(other.quickMapTeamBeanList_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is XORed in even when the list is empty, unlike the scalar fields elsewhere,
    /// which are skipped at default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= quickMapTeamBeanList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each element in list order as tag 10, a varint length taken from the element's
    /// CalculateSize, and the element's own WriteTo output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      quickMapTeamBeanList_.WriteTo(output, _repeated_quickMapTeamBeanList_codec);
    }

    /// <summary>
    /// Worked example: two beans each holding only Name = "abc" have a body of 5 bytes. Each costs
    /// 1 tag + 1 length + 5 = 7, so the list totals 14.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += quickMapTeamBeanList_.CalculateSize(_repeated_quickMapTeamBeanList_codec);
      return size;
    }

    /// <summary>
    /// Appends other's elements after the existing ones, so [A] merged with [B, C] becomes [A, B,
    /// C]. Nothing is deduplicated or replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_QuickMapTeamListMessage other) {
      if (other == null) {
        return;
      }
      quickMapTeamBeanList_.Add(other.quickMapTeamBeanList_);
    }

    /// <summary>
    /// Each tag 10 appends one parsed element, and AddEntriesFrom keeps the wire order, so the list
    /// comes back in the order it was written. An input with no tag 10 yields an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            quickMapTeamBeanList_.AddEntriesFrom(input, _repeated_quickMapTeamBeanList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_QuickMapMemberListMessage : pb::IMessage<Req_CA_QuickMapMemberListMessage> {
    /// <summary>
    /// Req_CA_QuickMapMemberListMessage has the same single MapID field as
    /// Req_CA_QuickMapTeamListMessage, with field number 1 and tag 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_QuickMapMemberListMessage> _parser = new pb::MessageParser<Req_CA_QuickMapMemberListMessage>(() => new Req_CA_QuickMapMemberListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_QuickMapMemberListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 points at this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapMemberListMessage() {
    }

    /// <summary>
    /// Copies MapID, the only field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapMemberListMessage(Req_CA_QuickMapMemberListMessage other) : this() {
      mapID_ = other.mapID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickMapMemberListMessage Clone() {
      return new Req_CA_QuickMapMemberListMessage(this);
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 1;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_QuickMapMemberListMessage);
    }

    /// <summary>
    /// Equality rests on MapID alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_QuickMapMemberListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapID != other.MapID) return false;
      return true;
    }

    /// <summary>
    /// Uses the same scheme as every type here: a seed of 1, XORed with MapID's hash only when
    /// MapID is nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MapID != 0) hash ^= MapID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// MapID = 0 produces no bytes. Any other value becomes tag 8 plus its varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapID);
      }
    }

    /// <summary>
    /// The size is 0 for a default instance and otherwise 1 plus ComputeInt32Size(MapID). That is
    /// between 2 and 6 for positive values and 11 for negative ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      return size;
    }

    /// <summary>
    /// A nonzero MapID from other overwrites this one. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_QuickMapMemberListMessage other) {
      if (other == null) {
        return;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
    }

    /// <summary>
    /// Reads MapID from tag 8 and skips other tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MapID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_QuickMapMemberListMessage : pb::IMessage<Res_WC_QuickMapMemberListMessage> {
    /// <summary>
    /// Res_WC_QuickMapMemberListMessage wraps a repeated field of TeamMember elements. Each element
    /// is encoded as a nested message under tag 10 and parsed back with TeamMember.Parser.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_QuickMapMemberListMessage> _parser = new pb::MessageParser<Res_WC_QuickMapMemberListMessage>(() => new Res_WC_QuickMapMemberListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_QuickMapMemberListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 is this type's position in the descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapMemberListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapMemberListMessage(Res_WC_QuickMapMemberListMessage other) : this() {
      // Cloning the list also clones each TeamMember, so the copy and the source can be edited
      // separately.
      teamMemberList_ = other.teamMemberList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickMapMemberListMessage Clone() {
      return new Res_WC_QuickMapMemberListMessage(this);
    }

    /// <summary>Field number for the "teamMemberList" field.</summary>
    public const int TeamMemberListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages: tag 10, then the length, then a TeamMember
    /// body.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TeamMember> _repeated_teamMemberList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.TeamMember.Parser);
    /// <summary>
    /// Never null. It starts empty and is only ever added to or cleared through the property.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TeamMember> teamMemberList_ = new pbc::RepeatedField<global::ProtoMessage.TeamMember>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TeamMember> TeamMemberList {
      get { return teamMemberList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_QuickMapMemberListMessage);
    }

    /// <summary>
    /// The lists must have the same length and equal members at each position, so order matters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_QuickMapMemberListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!teamMemberList_.Equals(other.teamMemberList_)) return false;
      return true;
    }

    /// <summary>
    /// The list hash joins the seed of 1 unconditionally, so an empty list still contributes its
    /// hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= teamMemberList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each TeamMember is written as tag 10, its size as a varint, and then its fields via
    /// TeamMember.WriteTo. An empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      teamMemberList_.WriteTo(output, _repeated_teamMemberList_codec);
    }

    /// <summary>
    /// Example: one TeamMember with RoleID = 300 and IsOnline = true has a body of 3 + 2 = 5 bytes,
    /// so the list costs 1 + 1 + 5 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += teamMemberList_.CalculateSize(_repeated_teamMemberList_codec);
      return size;
    }

    /// <summary>
    /// Appends other's members to the end of this list without checking for duplicates. Merging the
    /// same response twice lists each member twice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_QuickMapMemberListMessage other) {
      if (other == null) {
        return;
      }
      teamMemberList_.Add(other.teamMemberList_);
    }

    /// <summary>
    /// Every tag 10 parses one TeamMember from its length-limited slice of the input and appends
    /// it. Other tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            teamMemberList_.AddEntriesFrom(input, _repeated_teamMemberList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_QuickTargetTeamListMessage : pb::IMessage<Req_CA_QuickTargetTeamListMessage> {
    /// <summary>
    /// Req_CA_QuickTargetTeamListMessage carries one 32-bit TargetPid as field 1, encoded under tag
    /// 8 exactly like the MapID of the two map list requests.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_QuickTargetTeamListMessage> _parser = new pb::MessageParser<Req_CA_QuickTargetTeamListMessage>(() => new Req_CA_QuickTargetTeamListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_QuickTargetTeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickTargetTeamListMessage() {
    }

    /// <summary>
    /// Copies TargetPid, the only field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickTargetTeamListMessage(Req_CA_QuickTargetTeamListMessage other) : this() {
      targetPid_ = other.targetPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuickTargetTeamListMessage Clone() {
      return new Req_CA_QuickTargetTeamListMessage(this);
    }

    /// <summary>Field number for the "targetPid" field.</summary>
    public const int TargetPidFieldNumber = 1;
    private int targetPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetPid {
      get { return targetPid_; }
      set {
        targetPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_QuickTargetTeamListMessage);
    }

    /// <summary>
    /// Equal exactly when the TargetPid values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_QuickTargetTeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetPid != other.TargetPid) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 for a default instance, otherwise 1 XOR TargetPid.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// TargetPid is written as tag 8 and a varint, only when nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetPid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TargetPid);
      }
    }

    /// <summary>
    /// The size is 2 bytes for TargetPid from 1 to 127, 3 bytes from 128 to 16383, and 11 for any
    /// negative value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
      }
      return size;
    }

    /// <summary>
    /// Merging copies TargetPid only if other's value is nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_QuickTargetTeamListMessage other) {
      if (other == null) {
        return;
      }
      if (other.TargetPid != 0) {
        TargetPid = other.TargetPid;
      }
    }

    /// <summary>
    /// Tag 8 fills TargetPid, and everything else is skipped until the input ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TargetPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_QuickTargetTeamListMessage : pb::IMessage<Res_WC_QuickTargetTeamListMessage> {
    /// <summary>
    /// Res_WC_QuickTargetTeamListMessage has the same single repeated QuickTeamBean field as
    /// Res_WC_QuickMapTeamListMessage, numbered 1 and named quickMapTeamBeanList. The two types
    /// therefore encode identical lists to identical bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_QuickTargetTeamListMessage> _parser = new pb::MessageParser<Res_WC_QuickTargetTeamListMessage>(() => new Res_WC_QuickTargetTeamListMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_QuickTargetTeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 is this type's slot in the descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickTargetTeamListMessage() {
    }

    /// <summary>
    /// The cloned list holds cloned beans, so the copy shares no mutable element with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickTargetTeamListMessage(Res_WC_QuickTargetTeamListMessage other) : this() {
      quickMapTeamBeanList_ = other.quickMapTeamBeanList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuickTargetTeamListMessage Clone() {
      return new Res_WC_QuickTargetTeamListMessage(this);
    }

    /// <summary>Field number for the "quickMapTeamBeanList" field.</summary>
    public const int QuickMapTeamBeanListFieldNumber = 1;
    /// <summary>
    /// This codec is a separate static instance from the one in Res_WC_QuickMapTeamListMessage, but
    /// it has the same tag, 10, and the same parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.QuickTeamBean> _repeated_quickMapTeamBeanList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.QuickTeamBean.Parser);
    /// <summary>
    /// Created empty with the instance and never reassigned outside the copy constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.QuickTeamBean> quickMapTeamBeanList_ = new pbc::RepeatedField<global::ProtoMessage.QuickTeamBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.QuickTeamBean> QuickMapTeamBeanList {
      get { return quickMapTeamBeanList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_QuickTargetTeamListMessage);
    }

    /// <summary>
    /// Compares the two lists in order, element by element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_QuickTargetTeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!quickMapTeamBeanList_.Equals(other.quickMapTeamBeanList_)) return false;
      return true;
    }

    /// <summary>
    /// The seed of 1 is XORed with the list's hash whether or not the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= quickMapTeamBeanList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each bean in list order as tag 10 plus a length-prefixed body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      quickMapTeamBeanList_.WriteTo(output, _repeated_quickMapTeamBeanList_codec);
    }

    /// <summary>
    /// Each bean costs 1 tag byte, its length varint and its CalculateSize bytes. A bean whose
    /// fields are all default still costs 2 bytes: the tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += quickMapTeamBeanList_.CalculateSize(_repeated_quickMapTeamBeanList_codec);
      return size;
    }

    /// <summary>
    /// Appends other's beans. Existing entries are kept, and nothing is deduplicated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_QuickTargetTeamListMessage other) {
      if (other == null) {
        return;
      }
      quickMapTeamBeanList_.Add(other.quickMapTeamBeanList_);
    }

    /// <summary>
    /// Appends one bean per tag 10 in wire order and skips unknown tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            quickMapTeamBeanList_.AddEntriesFrom(input, _repeated_quickMapTeamBeanList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_SingleQuickTargetAutoMessage : pb::IMessage<Req_CA_SingleQuickTargetAutoMessage> {
    /// <summary>
    /// Req_CA_SingleQuickTargetAutoMessage combines an int TargetPid (field 1), a long RoleID
    /// (field 2) and a bool BoStart (field 3). Because false is the default and is never written, a
    /// request with BoStart = false differs on the wire from one with BoStart = true only by the
    /// missing tag 24 pair.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_SingleQuickTargetAutoMessage> _parser = new pb::MessageParser<Req_CA_SingleQuickTargetAutoMessage>(() => new Req_CA_SingleQuickTargetAutoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_SingleQuickTargetAutoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 ties this type to its descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SingleQuickTargetAutoMessage() {
    }

    /// <summary>
    /// Copies the three value fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SingleQuickTargetAutoMessage(Req_CA_SingleQuickTargetAutoMessage other) : this() {
      targetPid_ = other.targetPid_;
      roleID_ = other.roleID_;
      boStart_ = other.boStart_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SingleQuickTargetAutoMessage Clone() {
      return new Req_CA_SingleQuickTargetAutoMessage(this);
    }

    /// <summary>Field number for the "targetPid" field.</summary>
    public const int TargetPidFieldNumber = 1;
    private int targetPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetPid {
      get { return targetPid_; }
      set {
        targetPid_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "boStart" field.</summary>
    public const int BoStartFieldNumber = 3;
    /// <summary>
    /// Field number 3. False is treated as absent, so only true is sent and merged.
    /// </summary>
    private bool boStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoStart {
      get { return boStart_; }
      set {
        boStart_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_SingleQuickTargetAutoMessage);
    }

    /// <summary>
    /// All three fields must match, so the same RoleID and TargetPid with different BoStart values
    /// are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_SingleQuickTargetAutoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetPid != other.TargetPid) return false;
      if (RoleID != other.RoleID) return false;
      if (BoStart != other.BoStart) return false;
      return true;
    }

    /// <summary>
    /// The bool's hash enters the XOR only when BoStart is true, since the false case is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (BoStart != false) hash ^= BoStart.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 carry TargetPid, RoleID and BoStart. BoStart is written as the single byte
    /// 1 when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetPid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TargetPid);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleID);
      }
      if (BoStart != false) {
        output.WriteRawTag(24);
        output.WriteBool(BoStart);
      }
    }

    /// <summary>
    /// Example: TargetPid = 3 adds 2, RoleID = 1,000 adds 1 + 2 = 3 and BoStart = true adds 2,
    /// giving 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (BoStart != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Merging can turn BoStart on but never off. A false BoStart in other is skipped, so a true
    /// value here survives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_SingleQuickTargetAutoMessage other) {
      if (other == null) {
        return;
      }
      if (other.TargetPid != 0) {
        TargetPid = other.TargetPid;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.BoStart != false) {
        BoStart = other.BoStart;
      }
    }

    /// <summary>
    /// Reads tags 8, 16 and 24. ReadBool treats any nonzero varint as true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TargetPid = input.ReadInt32();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
          case 24: {
            BoStart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_SingleQuickTargetAutoMessage : pb::IMessage<Res_WC_SingleQuickTargetAutoMessage> {
    /// <summary>
    /// Res_WC_SingleQuickTargetAutoMessage holds only the bool BoStart as field 1. An instance is
    /// either empty on the wire (false) or exactly the two bytes of tag 8 and value 1 (true).
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_SingleQuickTargetAutoMessage> _parser = new pb::MessageParser<Res_WC_SingleQuickTargetAutoMessage>(() => new Res_WC_SingleQuickTargetAutoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_SingleQuickTargetAutoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 is this type's entry in the descriptor's message list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SingleQuickTargetAutoMessage() {
    }

    /// <summary>
    /// Copies the one bool field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SingleQuickTargetAutoMessage(Res_WC_SingleQuickTargetAutoMessage other) : this() {
      boStart_ = other.boStart_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SingleQuickTargetAutoMessage Clone() {
      return new Res_WC_SingleQuickTargetAutoMessage(this);
    }

    /// <summary>Field number for the "boStart" field.</summary>
    public const int BoStartFieldNumber = 1;
    private bool boStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoStart {
      get { return boStart_; }
      set {
        boStart_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_SingleQuickTargetAutoMessage);
    }

    /// <summary>
    /// Equal exactly when BoStart matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_SingleQuickTargetAutoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BoStart != other.BoStart) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 when BoStart is false, and 1 XOR true's hash otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BoStart != false) hash ^= BoStart.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 1 &lt;&lt; 3 | 0 = 8 and the bool, only when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BoStart != false) {
        output.WriteRawTag(8);
        output.WriteBool(BoStart);
      }
    }

    /// <summary>
    /// The size is 0 for false and 2 for true; there is no other case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BoStart != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A true BoStart in other sets this one to true, while a false one changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_SingleQuickTargetAutoMessage other) {
      if (other == null) {
        return;
      }
      if (other.BoStart != false) {
        BoStart = other.BoStart;
      }
    }

    /// <summary>
    /// Tag 8 sets BoStart, and every other tag is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BoStart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_TeamQuickTargetAutoMessage : pb::IMessage<Req_CA_TeamQuickTargetAutoMessage> {
    /// <summary>
    /// Req_CA_TeamQuickTargetAutoMessage pairs a 64-bit TeamID (field 1) with the bool BoStart
    /// (field 2). Here BoStart's tag is 16, not the 8 or 24 used by the single-role variants.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_TeamQuickTargetAutoMessage> _parser = new pb::MessageParser<Req_CA_TeamQuickTargetAutoMessage>(() => new Req_CA_TeamQuickTargetAutoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_TeamQuickTargetAutoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TeamQuickTargetAutoMessage() {
    }

    /// <summary>
    /// Copies TeamID and BoStart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TeamQuickTargetAutoMessage(Req_CA_TeamQuickTargetAutoMessage other) : this() {
      teamID_ = other.teamID_;
      boStart_ = other.boStart_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TeamQuickTargetAutoMessage Clone() {
      return new Req_CA_TeamQuickTargetAutoMessage(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "boStart" field.</summary>
    public const int BoStartFieldNumber = 2;
    private bool boStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoStart {
      get { return boStart_; }
      set {
        boStart_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_TeamQuickTargetAutoMessage);
    }

    /// <summary>
    /// Both TeamID and BoStart must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_TeamQuickTargetAutoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (BoStart != other.BoStart) return false;
      return true;
    }

    /// <summary>
    /// XORs TeamID's hash and, when true, BoStart's hash into the seed of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (BoStart != false) hash ^= BoStart.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// TeamID goes under tag 8 as a 64-bit varint and BoStart under tag 2 &lt;&lt; 3 | 0 = 16, each
    /// only when not at default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
      if (BoStart != false) {
        output.WriteRawTag(16);
        output.WriteBool(BoStart);
      }
    }

    /// <summary>
    /// Example: TeamID = 42 adds 2 and BoStart = true adds 2, so the size is 4 bytes; with BoStart
    /// = false it is 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (BoStart != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A nonzero TeamID and a true BoStart are copied from other. Zeros and false leave this
    /// instance's values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_TeamQuickTargetAutoMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.BoStart != false) {
        BoStart = other.BoStart;
      }
    }

    /// <summary>
    /// Tag 8 reads TeamID with ReadInt64 and tag 16 reads BoStart; other tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            BoStart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_TeamQuickTargetAutoMessage : pb::IMessage<Res_WC_TeamQuickTargetAutoMessage> {
    /// <summary>
    /// Res_WC_TeamQuickTargetAutoMessage has the same single-bool layout as
    /// Res_WC_SingleQuickTargetAutoMessage, field 1 under tag 8. The two are byte-for-byte
    /// identical for the same BoStart.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_TeamQuickTargetAutoMessage> _parser = new pb::MessageParser<Res_WC_TeamQuickTargetAutoMessage>(() => new Res_WC_TeamQuickTargetAutoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_TeamQuickTargetAutoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 is this type's position in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamQuickTargetAutoMessage() {
    }

    /// <summary>
    /// Copies the bool.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamQuickTargetAutoMessage(Res_WC_TeamQuickTargetAutoMessage other) : this() {
      boStart_ = other.boStart_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamQuickTargetAutoMessage Clone() {
      return new Res_WC_TeamQuickTargetAutoMessage(this);
    }

    /// <summary>Field number for the "boStart" field.</summary>
    public const int BoStartFieldNumber = 1;
    private bool boStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoStart {
      get { return boStart_; }
      set {
        boStart_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_TeamQuickTargetAutoMessage);
    }

    /// <summary>
    /// Equality depends only on BoStart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_TeamQuickTargetAutoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BoStart != other.BoStart) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 for false, and 1 XOR the bool hash for true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BoStart != false) hash ^= BoStart.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written for false; true becomes the two bytes tag 8 and 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BoStart != false) {
        output.WriteRawTag(8);
        output.WriteBool(BoStart);
      }
    }

    /// <summary>
    /// The size is either 0 or 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BoStart != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Only a true BoStart in other has any effect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_TeamQuickTargetAutoMessage other) {
      if (other == null) {
        return;
      }
      if (other.BoStart != false) {
        BoStart = other.BoStart;
      }
    }

    /// <summary>
    /// Tag 8 is read as a bool, and other tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BoStart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_QuitTeamMessage : pb::IMessage<Req_CA_QuitTeamMessage> {
    /// <summary>
    /// Req_CA_QuitTeamMessage carries TeamID and RoleID as 64-bit fields 1 and 2, the same layout
    /// as Req_CA_Invite2TeamMessage.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_QuitTeamMessage> _parser = new pb::MessageParser<Req_CA_QuitTeamMessage>(() => new Req_CA_QuitTeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_QuitTeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 locates this type in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuitTeamMessage() {
    }

    /// <summary>
    /// Copies both long fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuitTeamMessage(Req_CA_QuitTeamMessage other) : this() {
      teamID_ = other.teamID_;
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_QuitTeamMessage Clone() {
      return new Req_CA_QuitTeamMessage(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_QuitTeamMessage);
    }

    /// <summary>
    /// Both TeamID and RoleID must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_QuitTeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (RoleID != other.RoleID) return false;
      return true;
    }

    /// <summary>
    /// A seed of 1, XORed with the hashes of whichever of the two fields is nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// TeamID goes under tag 8 and RoleID under tag 16, both as 64-bit varints, each skipped when
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleID);
      }
    }

    /// <summary>
    /// Example: TeamID = 1 and RoleID = 128 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    /// <summary>
    /// Copies nonzero fields from other. A zero RoleID in other keeps this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_QuitTeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
    }

    /// <summary>
    /// Tags 8 and 16 fill TeamID and RoleID, and anything else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_QuitTeamMessage : pb::IMessage<Res_WC_QuitTeamMessage> {
    /// <summary>
    /// Res_WC_QuitTeamMessage declares no fields, so its content is carried by its type alone.
    /// Every instance equals every other, hashes to 1, measures 0 bytes and writes nothing.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_QuitTeamMessage> _parser = new pb::MessageParser<Res_WC_QuitTeamMessage>(() => new Res_WC_QuitTeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_QuitTeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuitTeamMessage() {
    }

    /// <summary>
    /// There is nothing to copy; the copy constructor only chains to the parameterless one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuitTeamMessage(Res_WC_QuitTeamMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_QuitTeamMessage Clone() {
      return new Res_WC_QuitTeamMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_QuitTeamMessage);
    }

    /// <summary>
    /// With no fields to compare, any non-null instance of this type is equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_QuitTeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// A constant hash of 1, consistent with every instance being equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, since there are no fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Accepts null and non-null alike and changes nothing, as there is no state to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_QuitTeamMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Consumes the whole input tag by tag and discards every field through SkipLastField. Any
    /// well-formed input parses to the same empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CA_SyncServerTimeMessage : pb::IMessage<Req_CA_SyncServerTimeMessage> {
    /// <summary>
    /// Req_CA_SyncServerTimeMessage carries RoleID as field 1, declared here as a 32-bit int rather
    /// than the 64-bit RoleID of the other types. It is written with WriteInt32 and read with
    /// ReadInt32.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_SyncServerTimeMessage> _parser = new pb::MessageParser<Req_CA_SyncServerTimeMessage>(() => new Req_CA_SyncServerTimeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_SyncServerTimeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 is this type's slot in the descriptor's MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SyncServerTimeMessage() {
    }

    /// <summary>
    /// Copies the single int field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SyncServerTimeMessage(Req_CA_SyncServerTimeMessage other) : this() {
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_SyncServerTimeMessage Clone() {
      return new Req_CA_SyncServerTimeMessage(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Values are limited to the Int32 range. A value of 0 is treated as absent, and negatives take
    /// ten bytes on the wire.
    /// </summary>
    private int roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_SyncServerTimeMessage);
    }

    /// <summary>
    /// Equal exactly when RoleID matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_SyncServerTimeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 for RoleID = 0, otherwise 1 XOR RoleID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 with an int32 varint, only when RoleID is nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoleID);
      }
    }

    /// <summary>
    /// RoleID = 100 gives 2 bytes. RoleID = 100,000 needs 17 bits, or 3 varint bytes, so it gives
    /// 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleID);
      }
      return size;
    }

    /// <summary>
    /// Copies a nonzero RoleID from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_SyncServerTimeMessage other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0) {
        RoleID = other.RoleID;
      }
    }

    /// <summary>
    /// Reads tag 8 with ReadInt32 and skips other tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_SyncServerTimeMessage : pb::IMessage<Res_WC_SyncServerTimeMessage> {
    /// <summary>
    /// Res_WC_SyncServerTimeMessage holds a single 64-bit CurrentTimeMillis as field 1. Nothing
    /// here interprets its value beyond storing and encoding it.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_SyncServerTimeMessage> _parser = new pb::MessageParser<Res_WC_SyncServerTimeMessage>(() => new Res_WC_SyncServerTimeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_SyncServerTimeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 locates this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncServerTimeMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncServerTimeMessage(Res_WC_SyncServerTimeMessage other) : this() {
      // Copies the single long.
      currentTimeMillis_ = other.currentTimeMillis_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncServerTimeMessage Clone() {
      return new Res_WC_SyncServerTimeMessage(this);
    }

    /// <summary>Field number for the "currentTimeMillis" field.</summary>
    public const int CurrentTimeMillisFieldNumber = 1;
    /// <summary>
    /// 0 is the default and is never written, so a value of 0 and an unset value look the same to
    /// the receiver.
    /// </summary>
    private long currentTimeMillis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurrentTimeMillis {
      get { return currentTimeMillis_; }
      set {
        currentTimeMillis_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_SyncServerTimeMessage);
    }

    /// <summary>
    /// Equal when CurrentTimeMillis matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_SyncServerTimeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentTimeMillis != other.CurrentTimeMillis) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 for 0, else 1 XOR the Int64 hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurrentTimeMillis != 0L) hash ^= CurrentTimeMillis.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and a 64-bit varint. A value of 10^12 needs 40 bits and therefore 6 varint
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrentTimeMillis != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CurrentTimeMillis);
      }
    }

    /// <summary>
    /// The size is therefore 1 + 6 = 7 bytes for 10^12, and 11 for any negative value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentTimeMillis != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentTimeMillis);
      }
      return size;
    }

    /// <summary>
    /// Copies a nonzero CurrentTimeMillis from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_SyncServerTimeMessage other) {
      if (other == null) {
        return;
      }
      if (other.CurrentTimeMillis != 0L) {
        CurrentTimeMillis = other.CurrentTimeMillis;
      }
    }

    /// <summary>
    /// Reads tag 8 with ReadInt64 and skips other tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurrentTimeMillis = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CA_TellWorldMessage : pb::IMessage<Req_CA_TellWorldMessage> {
    /// <summary>
    /// Req_CA_TellWorldMessage declares no fields. As with Res_WC_QuitTeamMessage, all instances
    /// are equal, hash to 1 and encode to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_TellWorldMessage> _parser = new pb::MessageParser<Req_CA_TellWorldMessage>(() => new Req_CA_TellWorldMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_TellWorldMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TellWorldMessage() {
    }

    /// <summary>
    /// There are no fields, so the copy holds no state beyond being a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TellWorldMessage(Req_CA_TellWorldMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_TellWorldMessage Clone() {
      return new Req_CA_TellWorldMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_TellWorldMessage);
    }

    /// <summary>
    /// Any two non-null instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_TellWorldMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// There is no state to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_TellWorldMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Skips every field in the input, leaving the instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_WC_SyncAMemberMessage : pb::IMessage<Res_WC_SyncAMemberMessage> {
    /// <summary>
    /// Res_WC_SyncAMemberMessage wraps a single TeamMember as message field 1. Unlike the scalar
    /// fields elsewhere, this field can be null, and null, not an all-default member, means absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_SyncAMemberMessage> _parser = new pb::MessageParser<Res_WC_SyncAMemberMessage>(() => new Res_WC_SyncAMemberMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_SyncAMemberMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 is this type's position in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncAMemberMessage() {
    }

    /// <summary>
    /// Clones the nested member when present and keeps null otherwise, so the copy never shares its
    /// TeamMember instance with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncAMemberMessage(Res_WC_SyncAMemberMessage other) : this() {
      teamMember_ = other.teamMember_ != null ? other.teamMember_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncAMemberMessage Clone() {
      return new Res_WC_SyncAMemberMessage(this);
    }

    /// <summary>Field number for the "teamMember" field.</summary>
    public const int TeamMemberFieldNumber = 1;
    /// <summary>
    /// Null by default. A TeamMember assigned here is stored by reference, so changes made to it
    /// through another reference show up in this message.
    /// </summary>
    private global::ProtoMessage.TeamMember teamMember_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.TeamMember TeamMember {
      get { return teamMember_; }
      // There is no null check: assigning null clears the field and stops it from being written.
      set {
        teamMember_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_SyncAMemberMessage);
    }

    /// <summary>
    /// object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls
    /// TeamMember.Equals, which compares all member fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_SyncAMemberMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TeamMember, other.TeamMember)) return false;
      return true;
    }

    /// <summary>
    /// Adds the member's hash only when one is present, so a message with no member hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (teamMember_ != null) hash ^= TeamMember.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 1 &lt;&lt; 3 | 2 = 10, then the member's size and bytes, whenever the member is
    /// non-null, even if all its fields are default. An empty member costs 2 bytes and arrives as a
    /// non-null TeamMember.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (teamMember_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TeamMember);
      }
    }

    /// <summary>
    /// ComputeMessageSize adds the length prefix to the member's CalculateSize. Example: a member
    /// with RoleID = 300 has a 3-byte body, so the field costs 1 + 1 + 3 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (teamMember_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TeamMember);
      }
      return size;
    }

    /// <summary>
    /// If other has a member, this message's member is created when missing and then merged field
    /// by field through TeamMember.MergeFrom. Non-default member fields in other overwrite, and the
    /// rest stay. A null member in other leaves this one as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_SyncAMemberMessage other) {
      if (other == null) {
        return;
      }
      if (other.teamMember_ != null) {
        // Creating a fresh TeamMember here, rather than assigning other's, keeps the two messages
        // from sharing one mutable member.
        if (teamMember_ == null) {
          TeamMember = new global::ProtoMessage.TeamMember();
        }
        TeamMember.MergeFrom(other.TeamMember);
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
          // A second tag 10 in the input merges into the member built by the first instead of
          // replacing it. Fields from both occurrences combine, and later values win.
          case 10: {
            if (teamMember_ == null) {
              TeamMember = new global::ProtoMessage.TeamMember();
            }
            // ReadMessage reads the length prefix, limits the input to that many bytes and runs
            // TeamMember's MergeFrom(CodedInputStream) within that limit.
            input.ReadMessage(TeamMember);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_SyncReq2TeamRedPointMessage : pb::IMessage<Res_WC_SyncReq2TeamRedPointMessage> {
    /// <summary>
    /// Res_WC_SyncReq2TeamRedPointMessage holds the single bool HasResquest as field 1. It encodes
    /// to nothing when false and to the two bytes tag 8 and 1 when true.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_SyncReq2TeamRedPointMessage> _parser = new pb::MessageParser<Res_WC_SyncReq2TeamRedPointMessage>(() => new Res_WC_SyncReq2TeamRedPointMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_SyncReq2TeamRedPointMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncReq2TeamRedPointMessage() {
    }

    /// <summary>
    /// Copies the bool.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncReq2TeamRedPointMessage(Res_WC_SyncReq2TeamRedPointMessage other) : this() {
      hasResquest_ = other.hasResquest_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_SyncReq2TeamRedPointMessage Clone() {
      return new Res_WC_SyncReq2TeamRedPointMessage(this);
    }

    /// <summary>Field number for the "hasResquest" field.</summary>
    public const int HasResquestFieldNumber = 1;
    /// <summary>
    /// Defaults to false, and false is neither written nor merged.
    /// </summary>
    private bool hasResquest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasResquest {
      get { return hasResquest_; }
      set {
        hasResquest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_SyncReq2TeamRedPointMessage);
    }

    /// <summary>
    /// Equal exactly when HasResquest matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_SyncReq2TeamRedPointMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HasResquest != other.HasResquest) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 when false, and 1 XOR the bool hash when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasResquest != false) hash ^= HasResquest.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the byte 1 when true, and nothing when false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HasResquest != false) {
        output.WriteRawTag(8);
        output.WriteBool(HasResquest);
      }
    }

    /// <summary>
    /// The size is 0 or 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasResquest != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Only a true value in other is copied, so merging can set the flag but not clear it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_SyncReq2TeamRedPointMessage other) {
      if (other == null) {
        return;
      }
      if (other.HasResquest != false) {
        HasResquest = other.HasResquest;
      }
    }

    /// <summary>
    /// Tag 8 is read with ReadBool, where any nonzero varint counts as true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HasResquest = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_TeamMessage : pb::IMessage<Res_WC_TeamMessage> {
    /// <summary>
    /// Res_WC_TeamMessage wraps one Team as message field 1. As with other message fields, null
    /// means absent, and Team's own methods handle the nested encoding, equality and merging.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_TeamMessage> _parser = new pb::MessageParser<Res_WC_TeamMessage>(() => new Res_WC_TeamMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 is this type's position in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamMessage(Res_WC_TeamMessage other) : this() {
      // Copies the Team through its Clone when present, keeping null otherwise.
      team_ = other.team_ != null ? other.team_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamMessage Clone() {
      return new Res_WC_TeamMessage(this);
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 1;
    /// <summary>
    /// Null until set or parsed. The setter stores the given reference without copying or
    /// null-checking it.
    /// </summary>
    private global::ProtoMessage.Team team_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Team Team {
      get { return team_; }
      set {
        team_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_TeamMessage);
    }

    /// <summary>
    /// object.Equals handles the null cases, then defers to Team's Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Team, other.Team)) return false;
      return true;
    }

    /// <summary>
    /// Only a present Team adds to the hash seed of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (team_ != null) hash ^= Team.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A non-null Team is always written as tag 10, its length and its body, even when the body is
    /// empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (team_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Team);
      }
    }

    /// <summary>
    /// The size is 1 tag byte plus ComputeMessageSize, which is the Team's size plus the varint for
    /// that size. It is 0 when no Team is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (team_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team);
      }
      return size;
    }

    /// <summary>
    /// Creates an empty Team if needed and then delegates to Team.MergeFrom with other's Team. A
    /// null Team in other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_TeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.team_ != null) {
        if (team_ == null) {
          Team = new global::ProtoMessage.Team();
        }
        Team.MergeFrom(other.Team);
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
          // ReadMessage limits the input to the Team's length prefix and merges into the existing
          // Team, so a repeated tag 10 is merged into the same instance rather than replacing it.
          case 10: {
            if (team_ == null) {
              Team = new global::ProtoMessage.Team();
            }
            input.ReadMessage(Team);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WC_TeamByTargetAutoMessage : pb::IMessage<Res_WC_TeamByTargetAutoMessage> {
    /// <summary>
    /// Res_WC_TeamByTargetAutoMessage has exactly the layout of Res_WC_TeamMessage, a single Team
    /// as field 1 under tag 10. The two types encode the same Team to the same bytes.
    /// </summary>
    private static readonly pb::MessageParser<Res_WC_TeamByTargetAutoMessage> _parser = new pb::MessageParser<Res_WC_TeamByTargetAutoMessage>(() => new Res_WC_TeamByTargetAutoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_TeamByTargetAutoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamByTargetAutoMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamByTargetAutoMessage(Res_WC_TeamByTargetAutoMessage other) : this() {
      // Clones a present Team so the copy owns its own instance; null stays null.
      team_ = other.team_ != null ? other.team_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_TeamByTargetAutoMessage Clone() {
      return new Res_WC_TeamByTargetAutoMessage(this);
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 1;
    /// <summary>
    /// Holds the Team reference directly. Null means no team is carried.
    /// </summary>
    private global::ProtoMessage.Team team_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Team Team {
      get { return team_; }
      set {
        team_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_TeamByTargetAutoMessage);
    }

    /// <summary>
    /// Two nulls are equal and one null is not; otherwise Team.Equals decides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_TeamByTargetAutoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Team, other.Team)) return false;
      return true;
    }

    /// <summary>
    /// A seed of 1, XORed with the Team's hash only when a Team is present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (team_ != null) hash ^= Team.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the Team under tag 10 when non-null, with a length prefix taken from its size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (team_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Team);
      }
    }

    /// <summary>
    /// Example: a Team whose CalculateSize is 20 costs 1 + 1 + 20 = 22 bytes, and one of 200 bytes
    /// costs 1 + 2 + 200 = 203.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (team_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team);
      }
      return size;
    }

    /// <summary>
    /// Builds an empty Team on demand and merges other's Team into it. This message is unchanged
    /// when other has none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_TeamByTargetAutoMessage other) {
      if (other == null) {
        return;
      }
      if (other.team_ != null) {
        if (team_ == null) {
          Team = new global::ProtoMessage.Team();
        }
        Team.MergeFrom(other.Team);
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
          // The first tag 10 creates the Team, and later ones merge into it through ReadMessage.
          case 10: {
            if (team_ == null) {
              Team = new global::ProtoMessage.Team();
            }
            input.ReadMessage(Team);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_WA_TeamMembersMessage : pb::IMessage<Res_WA_TeamMembersMessage> {
    /// <summary>
    /// Res_WA_TeamMembersMessage carries a repeated TeamMember field whose property is also named
    /// TeamMember, the same name as the element type. The code refers to the type through its
    /// global::ProtoMessage qualification.
    /// </summary>
    private static readonly pb::MessageParser<Res_WA_TeamMembersMessage> _parser = new pb::MessageParser<Res_WA_TeamMembersMessage>(() => new Res_WA_TeamMembersMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WA_TeamMembersMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 is this type's slot in the MessageTypes list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_TeamMembersMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_TeamMembersMessage(Res_WA_TeamMembersMessage other) : this() {
      // Clones the list and its members, giving the copy its own TeamMember instances.
      teamMember_ = other.teamMember_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WA_TeamMembersMessage Clone() {
      return new Res_WA_TeamMembersMessage(this);
    }

    /// <summary>Field number for the "teamMember" field.</summary>
    public const int TeamMemberFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as nested TeamMember messages under tag 10, parsed with TeamMember.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TeamMember> _repeated_teamMember_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.TeamMember.Parser);
    /// <summary>
    /// Never null. It starts empty, and an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TeamMember> teamMember_ = new pbc::RepeatedField<global::ProtoMessage.TeamMember>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TeamMember> TeamMember {
      get { return teamMember_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WA_TeamMembersMessage);
    }

    /// <summary>
    /// The lists are equal when they hold the same members in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WA_TeamMembersMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!teamMember_.Equals(other.teamMember_)) return false;
      return true;
    }

    /// <summary>
    /// The list hash is always XORed into the seed, whether or not the list has members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= teamMember_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes every member in list order as tag 10, its length and its fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      teamMember_.WriteTo(output, _repeated_teamMember_codec);
    }

    /// <summary>
    /// Example: members with bodies of 5 and 12 bytes cost 7 and 14, so 21 in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += teamMember_.CalculateSize(_repeated_teamMember_codec);
      return size;
    }

    /// <summary>
    /// Appends other's members after the current ones without deduplicating.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WA_TeamMembersMessage other) {
      if (other == null) {
        return;
      }
      teamMember_.Add(other.teamMember_);
    }

    /// <summary>
    /// Appends one TeamMember per tag 10 in wire order and skips other tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            teamMember_.AddEntriesFrom(input, _repeated_teamMember_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class TeamInfo : pb::IMessage<TeamInfo> {
    /// <summary>
    /// TeamInfo holds TeamID (64-bit, field 1), the ints Pid, MinLevel and MaxLevel (fields 2 to 4)
    /// and the string LinkStr (field 5). Its fields 1 to 4 match Req_CA_CreatTeamMessage in number
    /// and type, and it adds a length-delimited string under tag 42.
    /// </summary>
    private static readonly pb::MessageParser<TeamInfo> _parser = new pb::MessageParser<TeamInfo>(() => new TeamInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 selects this type's descriptor entry.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo() {
    }

    /// <summary>
    /// Copies all five fields. LinkStr is an immutable string, so sharing it keeps the copy
    /// independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo(TeamInfo other) : this() {
      teamID_ = other.teamID_;
      pid_ = other.pid_;
      minLevel_ = other.minLevel_;
      maxLevel_ = other.maxLevel_;
      linkStr_ = other.linkStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo Clone() {
      return new TeamInfo(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "minLevel" field.</summary>
    public const int MinLevelFieldNumber = 3;
    private int minLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinLevel {
      get { return minLevel_; }
      set {
        minLevel_ = value;
      }
    }

    /// <summary>Field number for the "maxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 4;
    private int maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    /// <summary>Field number for the "linkStr" field.</summary>
    public const int LinkStrFieldNumber = 5;
    /// <summary>
    /// Starts empty and is kept non-null by the checked setter. An empty string means absent.
    /// </summary>
    private string linkStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LinkStr {
      get { return linkStr_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the Length checks elsewhere never
        // meet a null LinkStr.
        linkStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamInfo);
    }

    /// <summary>
    /// All five fields must match, and LinkStr is compared by string value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (Pid != other.Pid) return false;
      if (MinLevel != other.MinLevel) return false;
      if (MaxLevel != other.MaxLevel) return false;
      if (LinkStr != other.LinkStr) return false;
      return true;
    }

    /// <summary>
    /// XORs in the hashes of the non-default fields. MinLevel = MaxLevel = 10 cancel out, since
    /// Int32.GetHashCode is the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      if (LinkStr.Length != 0) hash ^= LinkStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 carry the four numbers as varints, and 5 &lt;&lt; 3 | 2 = 42 carries
    /// LinkStr as a length-prefixed UTF-8 string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
      if (MinLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinLevel);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxLevel);
      }
      if (LinkStr.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(LinkStr);
      }
    }

    /// <summary>
    /// Example: TeamID = 7 adds 2, MinLevel = 10 adds 2, MaxLevel = 200 adds 3, and a 10-byte
    /// LinkStr adds 1 + 1 + 10 = 12, for 19 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (MinLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinLevel);
      }
      if (MaxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLevel);
      }
      if (LinkStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LinkStr);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. Zeros and an empty LinkStr do
    /// not, so a level bound or LinkStr cannot be cleared by merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamInfo other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.MinLevel != 0) {
        MinLevel = other.MinLevel;
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
      if (other.LinkStr.Length != 0) {
        LinkStr = other.LinkStr;
      }
    }

    /// <summary>
    /// Reads tags 8, 16, 24, 32 and 42 into their fields and skips all others until ReadTag returns
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
          case 24: {
            MinLevel = input.ReadInt32();
            break;
          }
          case 32: {
            MaxLevel = input.ReadInt32();
            break;
          }
          // ReadString returns the decoded UTF-8 text and never null, so the LinkStr setter
          // accepts it.
          case 42: {
            LinkStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
