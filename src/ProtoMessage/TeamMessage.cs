/*
 * Five protocol buffer message classes carry team data: one holds a team id, a target pid, minimum
 * and maximum levels and an auto-accept flag; one holds only a team id; one holds a role id and a
 * team id; one holds a list of TeamRequestBean entries; and one holds a team id, a role id and an
 * accept flag. Every class follows the same pattern: a shared Parser builds empty instances that
 * MergeFrom(CodedInputStream) fills, and Descriptor looks up the class's entry in
 * TeamMessageReflection by index. CalculateSize and WriteTo must test the same default-value
 * conditions so that the size computed first matches the bytes written. Zero, false and empty
 * values are never written, so on the wire they look the same as fields that were never set.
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
  /// Holds five scalar fields under wire field numbers 1 to 5; when all are zero or false the
  /// message encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Req_CA_ChangeTeamInfoMessage : pb::IMessage<Req_CA_ChangeTeamInfoMessage> {
    /// <summary>
    /// One parser is shared by all callers; its factory creates a fresh empty instance for each
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_ChangeTeamInfoMessage> _parser = new pb::MessageParser<Req_CA_ChangeTeamInfoMessage>(() => new Req_CA_ChangeTeamInfoMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_ChangeTeamInfoMessage() {
    }

    /// <summary>
    /// All five backing fields are value types, so copying them field by field gives a copy that
    /// later changes to either message do not affect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_ChangeTeamInfoMessage(Req_CA_ChangeTeamInfoMessage other) : this() {
      teamID_ = other.teamID_;
      targetPid_ = other.targetPid_;
      minLv_ = other.minLv_;
      maxLv_ = other.maxLv_;
      autoAccept_ = other.autoAccept_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_ChangeTeamInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in the message list of the
      // TeamMessageReflection file descriptor; if that list were reordered without changing this
      // index, the wrong descriptor would be returned.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_ChangeTeamInfoMessage Clone() {
      return new Req_CA_ChangeTeamInfoMessage(this);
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

    /// <summary>Field number for the "autoAccept" field.</summary>
    public const int AutoAcceptFieldNumber = 5;
    private bool autoAccept_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoAccept {
      get { return autoAccept_; }
      set {
        autoAccept_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so the typed Equals returns false instead of
      // throwing.
      return Equals(other as Req_CA_ChangeTeamInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_ChangeTeamInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (TargetPid != other.TargetPid) return false;
      if (MinLv != other.MinLv) return false;
      if (MaxLv != other.MaxLv) return false;
      if (AutoAccept != other.AutoAccept) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; default fields add nothing, so
      // messages that Equals treats as equal always produce the same hash. With all fields at
      // their defaults, the result is 1.
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      if (MinLv != 0) hash ^= MinLv.GetHashCode();
      if (MaxLv != 0) hash ^= MaxLv.GetHashCode();
      if (AutoAccept != false) hash ^= AutoAccept.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); 16, 24, 32 and 40 are fields 2
        // to 5 in the same way. These tags must match the case labels in
        // MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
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
      if (AutoAccept != false) {
        output.WriteRawTag(40);
        output.WriteBool(AutoAccept);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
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
      if (AutoAccept != false) {
        // A true bool always takes one tag byte plus one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_ChangeTeamInfoMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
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
      if (other.AutoAccept != false) {
        AutoAccept = other.AutoAccept;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so fields this class does not know are lost
            // if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            TeamID = input.ReadInt64();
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
          case 40: {
            AutoAccept = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a long under field number 1; a zero TeamID gives an empty encoding of zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Req_CA_Request2TeamMessage : pb::IMessage<Req_CA_Request2TeamMessage> {
    /// <summary>
    /// The parser is shared by all callers; each parse starts from a fresh empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_CA_Request2TeamMessage> _parser = new pb::MessageParser<Req_CA_Request2TeamMessage>(() => new Req_CA_Request2TeamMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Request2TeamMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Request2TeamMessage(Req_CA_Request2TeamMessage other) : this() {
      teamID_ = other.teamID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_Request2TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this message's position in the TeamMessageReflection descriptor's
      // message list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_Request2TeamMessage Clone() {
      return new Req_CA_Request2TeamMessage(this);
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
      return Equals(other as Req_CA_Request2TeamMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_Request2TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when TeamID is zero, the same as for a freshly constructed message.
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TeamID != 0L) {
        // Tag 8 means field 1 with the varint wire type and must match case 8 in
        // MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        output.WriteInt64(TeamID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, TeamID 1 takes one tag byte plus one varint byte, for 2 bytes in total.
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_Request2TeamMessage other) {
      if (other == null) {
        return;
      }
      // A zero TeamID in the source leaves the current value unchanged.
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped, and a repeated tag 8 leaves the last value read.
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

  /// <summary>
  /// Holds RoleID as field 1 and TeamID as field 2, both long; field numbers are per message, so
  /// field 1 here is not the same as field 1 in the other classes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Req_CA_GetRequest2TeamListMessage : pb::IMessage<Req_CA_GetRequest2TeamListMessage> {
    private static readonly pb::MessageParser<Req_CA_GetRequest2TeamListMessage> _parser = new pb::MessageParser<Req_CA_GetRequest2TeamListMessage>(() => new Req_CA_GetRequest2TeamListMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_GetRequest2TeamListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_GetRequest2TeamListMessage(Req_CA_GetRequest2TeamListMessage other) : this() {
      roleID_ = other.roleID_;
      teamID_ = other.teamID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_GetRequest2TeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 must match this message's position in the TeamMessageReflection descriptor's
      // message list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_GetRequest2TeamListMessage Clone() {
      return new Req_CA_GetRequest2TeamListMessage(this);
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

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 2;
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
      return Equals(other as Req_CA_GetRequest2TeamListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_GetRequest2TeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RoleID is compared before TeamID; the result is the same in either order, only the point
      // at which a mismatch returns changes.
      if (RoleID != other.RoleID) return false;
      if (TeamID != other.TeamID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, RoleID 5 and TeamID 0 give 1 ^ 5, which is 4, because the hash of a small
      // non-negative long equals its value.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 writes RoleID as field 1 and tag 16 writes TeamID as field 2, both as varints;
        // swapping these tags would swap the two ids on the reading side.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (TeamID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TeamID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // Each long is a varint whose length depends on its value; values from 1 to 127 take one
        // byte plus the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_GetRequest2TeamListMessage other) {
      if (other == null) {
        return;
      }
      // Only non-zero ids from the source overwrite, so a zero in the source never clears an id.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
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
          // The case labels must match the tags used in WriteTo: 8 for RoleID and 16 for TeamID.
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            TeamID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one repeated field of TeamRequestBean messages under field number 1; an empty list
  /// encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Res_WC_GetRequest2TeamListMessage : pb::IMessage<Res_WC_GetRequest2TeamListMessage> {
    private static readonly pb::MessageParser<Res_WC_GetRequest2TeamListMessage> _parser = new pb::MessageParser<Res_WC_GetRequest2TeamListMessage>(() => new Res_WC_GetRequest2TeamListMessage());
    /// <summary>
    /// The list is created when the object is built and is readonly with a getter-only property, so
    /// it is never null and callers change its contents rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TeamRequestBean> listRequestBean_ = new pbc::RepeatedField<global::ProtoMessage.TeamRequestBean>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_GetRequest2TeamListMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_GetRequest2TeamListMessage(Res_WC_GetRequest2TeamListMessage other) : this() {
      // The copy takes the list through Clone, replacing the empty list from the field
      // initializer, so adding or removing entries on one message does not change the other's
      // list.
      listRequestBean_ = other.listRequestBean_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_WC_GetRequest2TeamListMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_WC_GetRequest2TeamListMessage Clone() {
      return new Res_WC_GetRequest2TeamListMessage(this);
    }

    /// <summary>Field number for the "listRequestBean" field.</summary>
    public const int ListRequestBeanFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2), and the element
    /// parser reads each entry; WriteTo, CalculateSize and MergeFrom all share this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TeamRequestBean> _repeated_listRequestBean_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.TeamRequestBean.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TeamRequestBean> ListRequestBean {
      // There is no setter, so new content has to be added to the list that the getter returns.
      get { return listRequestBean_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_WC_GetRequest2TeamListMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_WC_GetRequest2TeamListMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is left to the RepeatedField's Equals, which decides element by element.
      if(!listRequestBean_.Equals(other.listRequestBean_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always XORed in, even when the list is empty, unlike the scalar fields
      // in the other classes.
      hash ^= listRequestBean_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written with tag 10 followed by its length and bytes; an empty list writes
      // nothing.
      listRequestBean_.WriteTo(output, _repeated_listRequestBean_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must use the same codec as WriteTo so that the computed size matches the written bytes.
      size += listRequestBean_.CalculateSize(_repeated_listRequestBean_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_WC_GetRequest2TeamListMessage other) {
      if (other == null) {
        return;
      }
      // Appends the source entries after the existing ones instead of replacing them, so merging
      // the same source twice duplicates its entries.
      listRequestBean_.Add(other.listRequestBean_);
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
            // Each tag-10 record adds entries to the list, so entries build up across the whole
            // input stream in the order they appear.
            listRequestBean_.AddEntriesFrom(input, _repeated_listRequestBean_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds TeamID as field 1, RoleID as field 2 and the Accept flag as field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Req_CA_HandleRequest2TeamMessage : pb::IMessage<Req_CA_HandleRequest2TeamMessage> {
    private static readonly pb::MessageParser<Req_CA_HandleRequest2TeamMessage> _parser = new pb::MessageParser<Req_CA_HandleRequest2TeamMessage>(() => new Req_CA_HandleRequest2TeamMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleRequest2TeamMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleRequest2TeamMessage(Req_CA_HandleRequest2TeamMessage other) : this() {
      teamID_ = other.teamID_;
      roleID_ = other.roleID_;
      accept_ = other.accept_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CA_HandleRequest2TeamMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 must match this message's position in the TeamMessageReflection descriptor's
      // message list.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CA_HandleRequest2TeamMessage Clone() {
      return new Req_CA_HandleRequest2TeamMessage(this);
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

    /// <summary>Field number for the "accept" field.</summary>
    public const int AcceptFieldNumber = 3;
    private bool accept_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Accept {
      get { return accept_; }
      set {
        accept_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CA_HandleRequest2TeamMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CA_HandleRequest2TeamMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if (RoleID != other.RoleID) return false;
      if (Accept != other.Accept) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // The hash of true is 1, so a message with only Accept set to true has hash 1 ^ 1, which is
      // 0.
      if (Accept != false) hash ^= Accept.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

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
      if (Accept != false) {
        // Tag 24 is field 3 with the varint wire type; a false Accept is never written, so the
        // reader sees an explicit false the same as an absent field.
        output.WriteRawTag(24);
        output.WriteBool(Accept);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Accept != false) {
        // A true Accept always adds exactly 2 bytes: one tag byte and one value byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CA_HandleRequest2TeamMessage other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0L) {
        TeamID = other.TeamID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Merging can set Accept from false to true but never from true back to false.
      if (other.Accept != false) {
        Accept = other.Accept;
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
            TeamID = input.ReadInt64();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
          // The case labels 8, 16 and 24 must match the tags written in WriteTo; any other tag is
          // skipped by the default branch.
          case 24: {
            Accept = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
