/*
 * Defines four protocol buffer message types for faction traffic: a request for a faction's apply
 * list or member list, a reply carrying a list of per-person entries with an IsApply flag and an
 * error code, the per-person entry type, and an update that wraps one FactionInfo. Each type
 * writes itself with WriteTo and sizes itself with CalculateSize. It is read back through its
 * static Parser or MergeFrom(CodedInputStream), and it is compared, hashed, cloned and merged
 * field by field. Scalar fields that hold their proto3 default (zero, false or an empty string)
 * are left out of the wire data, the hash and message-to-message merges, so a receiver cannot tell
 * an unset field from one set to its default. Each static Descriptor property picks this type's
 * schema entry by position from FactionMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>请求公会申请列表、成员列表</summary>
  public sealed class Req_CS_FactionApplyOrMemberList : pb::IMessage<Req_CS_FactionApplyOrMemberList> {
    /// <summary>
    /// One shared parser per type. Its factory lambda makes an empty message, which the library's
    /// ParseFrom then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_FactionApplyOrMemberList> _parser = new pb::MessageParser<Req_CS_FactionApplyOrMemberList>(() => new Req_CS_FactionApplyOrMemberList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApplyOrMemberList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApplyOrMemberList(Req_CS_FactionApplyOrMemberList other) : this() {
      factionID_ = other.factionID_;
      isApply_ = other.isApply_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_FactionApplyOrMemberList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 9 of the file's message list, so this index is tied to
      // the order of messages inside FactionMessageReflection.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_FactionApplyOrMemberList Clone() {
      return new Req_CS_FactionApplyOrMemberList(this);
    }

    /// <summary>Field number for the "factionID" field.</summary>
    public const int FactionIDFieldNumber = 1;
    /// <summary>
    /// Field 1 is a 64-bit varint. The value 0 is never written, so the receiver reads an unset ID
    /// and an ID of 0 the same way.
    /// </summary>
    private long factionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FactionID {
      get { return factionID_; }
      set {
        factionID_ = value;
      }
    }

    /// <summary>Field number for the "isApply" field.</summary>
    public const int IsApplyFieldNumber = 2;
    private bool isApply_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsApply {
      get { return isApply_; }
      set {
        isApply_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any other type into null, and the typed overload answers null with
      // false.
      return Equals(other as Req_CS_FactionApplyOrMemberList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_FactionApplyOrMemberList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FactionID != other.FactionID) return false;
      if (IsApply != other.IsApply) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in only non-default fields, so messages that Equals treats as equal
      // always hash alike. A message with both fields at their defaults hashes to exactly 1.
      if (FactionID != 0L) hash ^= FactionID.GetHashCode();
      if (IsApply != false) hash ^= IsApply.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the protobuf library, for logging rather
      // than for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, meaning field 1 with varint wire type. Fields go out in
      // field-number order and only when non-default, so an all-default message writes zero bytes.
      if (FactionID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(FactionID);
      }
      if (IsApply != false) {
        // Tag 16 is (2 << 3) | 0. The bool is a varint of one byte.
        output.WriteRawTag(16);
        output.WriteBool(IsApply);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte. Each present field costs a one-byte tag, since field
      // numbers below 16 fit in one tag byte, plus its value. Example: FactionID 300 is a two-byte
      // varint, so it costs 1 + 2 = 3, and IsApply true adds 1 + 1, for a total of 5. A negative
      // FactionID takes ten varint bytes.
      int size = 0;
      if (FactionID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FactionID);
      }
      if (IsApply != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_FactionApplyOrMemberList other) {
      // A null source changes nothing. Only non-default values overwrite, so a merge can set a
      // field but never reset it to 0 or false.
      if (other == null) {
        return;
      }
      if (other.FactionID != 0L) {
        FactionID = other.FactionID;
      }
      if (other.IsApply != false) {
        IsApply = other.IsApply;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Tags are handled as they
      // arrive, so a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped instead of failing the parse. This covers unknown
            // field numbers and known fields sent with another wire type, since those produce a
            // different tag value.
            input.SkipLastField();
            break;
          case 8: {
            FactionID = input.ReadInt64();
            break;
          }
          case 16: {
            IsApply = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>返回公会申请列表、成员列表</summary>
  public sealed class Res_SC_FactionApplyOrMemberList : pb::IMessage<Res_SC_FactionApplyOrMemberList> {
    private static readonly pb::MessageParser<Res_SC_FactionApplyOrMemberList> _parser = new pb::MessageParser<Res_SC_FactionApplyOrMemberList>(() => new Res_SC_FactionApplyOrMemberList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApplyOrMemberList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApplyOrMemberList(Res_SC_FactionApplyOrMemberList other) : this() {
      // RepeatedField.Clone copies the list and clones each message element, so editing the copy's
      // entries does not reach the source.
      memberList_ = other.memberList_.Clone();
      isApply_ = other.isApply_;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionApplyOrMemberList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the descriptor at position 10 of the same message list in
      // FactionMessageReflection.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionApplyOrMemberList Clone() {
      return new Res_SC_FactionApplyOrMemberList(this);
    }

    /// <summary>Field number for the "memberList" field.</summary>
    public const int MemberListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Tag 10 is (1 &lt;&lt; 3) | 2, length-delimited, and each record holds one
    /// embedded FactionMemberOrApplyInfo read by that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FactionMemberOrApplyInfo> _repeated_memberList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FactionMemberOrApplyInfo.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the list through the MemberList getter, which is why
    /// the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.FactionMemberOrApplyInfo> memberList_ = new pbc::RepeatedField<global::ProtoMessage.FactionMemberOrApplyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FactionMemberOrApplyInfo> MemberList {
      get { return memberList_; }
    }

    /// <summary>Field number for the "isApply" field.</summary>
    public const int IsApplyFieldNumber = 2;
    private bool isApply_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsApply {
      get { return isApply_; }
      set {
        isApply_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 3;
    /// <summary>
    /// Field 3. A code of 0 is not sent, so a missing code reads back as 0.
    /// </summary>
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_FactionApplyOrMemberList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionApplyOrMemberList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality is element by element and depends on order. Each pair of elements
      // is compared with FactionMemberOrApplyInfo.Equals.
      if(!memberList_.Equals(other.memberList_)) return false;
      if (IsApply != other.IsApply) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in unconditionally, including when the list is empty.
      hash ^= memberList_.GetHashCode();
      if (IsApply != false) hash ^= IsApply.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as its own tag 10 record, and an empty list writes nothing.
      memberList_.WriteTo(output, _repeated_memberList_codec);
      if (IsApply != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsApply);
      }
      if (ErrorCode != 0) {
        // Tag 24 is (3 << 3) | 0. A negative code is sign-extended and takes ten varint bytes.
        output.WriteRawTag(24);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each element this adds the tag byte, the length prefix and the element's own
      // CalculateSize. Example: one entry with a 20-byte body adds 1 + 1 + 20 = 22.
      size += memberList_.CalculateSize(_repeated_memberList_codec);
      if (IsApply != false) {
        size += 1 + 1;
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionApplyOrMemberList other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries instead of replacing them, so merging two replies
      // concatenates their member lists and keeps any repeats.
      memberList_.Add(other.memberList_);
      if (other.IsApply != false) {
        IsApply = other.IsApply;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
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
            // Each tag 10 record parses one length-delimited entry and appends it, so the list
            // keeps wire order.
            memberList_.AddEntriesFrom(input, _repeated_memberList_codec);
            break;
          }
          case 16: {
            IsApply = input.ReadBool();
            break;
          }
          case 24: {
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One person's row in a faction member list or apply list. It holds scalar identity, level,
  /// position, time and contribution values plus an int-to-int map of daily contribution counts. It
  /// follows the same write, size, merge and parse pattern as the other types here.
  /// </summary>
  public sealed class FactionMemberOrApplyInfo : pb::IMessage<FactionMemberOrApplyInfo> {
    private static readonly pb::MessageParser<FactionMemberOrApplyInfo> _parser = new pb::MessageParser<FactionMemberOrApplyInfo>(() => new FactionMemberOrApplyInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberOrApplyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberOrApplyInfo(FactionMemberOrApplyInfo other) : this() {
      roleID_ = other.roleID_;
      nickName_ = other.nickName_;
      level_ = other.level_;
      vipLevel_ = other.vipLevel_;
      headID_ = other.headID_;
      position_ = other.position_;
      lastlogoutTime_ = other.lastlogoutTime_;
      totalContribution_ = other.totalContribution_;
      dailyContribution_ = other.dailyContribution_;
      applyTime_ = other.applyTime_;
      joinTime_ = other.joinTime_;
      // Scalars and the immutable string are copied directly. The map is cloned, so the copy owns
      // its own dictionary.
      dailyContributionCount_ = other.dailyContributionCount_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FactionMemberOrApplyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the descriptor at position 11 of the message list in FactionMessageReflection.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionMemberOrApplyInfo Clone() {
      return new FactionMemberOrApplyInfo(this);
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

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter's precondition throws ArgumentNullException on
    /// null, so NickName is never null. That is why the Length checks below need no null test.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 4;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 7;
    /// <summary>
    /// HeadID is field 7, although it is declared between fields 4 and 5. WriteTo and the parser
    /// key on the number, so declaration order has no effect on the bytes.
    /// </summary>
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 5;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "lastlogoutTime" field.</summary>
    public const int LastlogoutTimeFieldNumber = 6;
    private long lastlogoutTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastlogoutTime {
      get { return lastlogoutTime_; }
      set {
        lastlogoutTime_ = value;
      }
    }

    /// <summary>Field number for the "totalContribution" field.</summary>
    public const int TotalContributionFieldNumber = 8;
    private long totalContribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalContribution {
      get { return totalContribution_; }
      set {
        totalContribution_ = value;
      }
    }

    /// <summary>Field number for the "dailyContribution" field.</summary>
    public const int DailyContributionFieldNumber = 9;
    private long dailyContribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DailyContribution {
      get { return dailyContribution_; }
      set {
        dailyContribution_ = value;
      }
    }

    /// <summary>Field number for the "applyTime" field.</summary>
    public const int ApplyTimeFieldNumber = 10;
    private long applyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ApplyTime {
      get { return applyTime_; }
      set {
        applyTime_ = value;
      }
    }

    /// <summary>Field number for the "joinTime" field.</summary>
    public const int JoinTimeFieldNumber = 11;
    private long joinTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long JoinTime {
      get { return joinTime_; }
      set {
        joinTime_ = value;
      }
    }

    /// <summary>Field number for the "dailyContributionCount" field.</summary>
    public const int DailyContributionCountFieldNumber = 12;
    /// <summary>
    /// Each map entry travels as a separate tag 98 record, (12 &lt;&lt; 3) | 2. Inside a record the
    /// key uses tag 8 (field 1, varint) and the value uses tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_dailyContributionCount_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 98);
    /// <summary>
    /// Readonly and never null. It is exposed only through a getter, so callers edit the map in
    /// place.
    /// </summary>
    private readonly pbc::MapField<int, int> dailyContributionCount_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DailyContributionCount {
      get { return dailyContributionCount_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FactionMemberOrApplyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FactionMemberOrApplyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      // C# string == is an ordinal comparison, so names that differ only in case or accents are
      // unequal.
      if (NickName != other.NickName) return false;
      if (Level != other.Level) return false;
      if (VipLevel != other.VipLevel) return false;
      if (HeadID != other.HeadID) return false;
      if (Position != other.Position) return false;
      if (LastlogoutTime != other.LastlogoutTime) return false;
      if (TotalContribution != other.TotalContribution) return false;
      if (DailyContribution != other.DailyContribution) return false;
      if (ApplyTime != other.ApplyTime) return false;
      if (JoinTime != other.JoinTime) return false;
      // MapField equality compares the key sets and each key's value; the order in which entries
      // were inserted does not matter.
      if (!DailyContributionCount.Equals(other.DailyContributionCount)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // Each scalar joins the hash only when non-default, which keeps the hash consistent with
      // Equals.
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (LastlogoutTime != 0L) hash ^= LastlogoutTime.GetHashCode();
      if (TotalContribution != 0L) hash ^= TotalContribution.GetHashCode();
      if (DailyContribution != 0L) hash ^= DailyContribution.GetHashCode();
      if (ApplyTime != 0L) hash ^= ApplyTime.GetHashCode();
      if (JoinTime != 0L) hash ^= JoinTime.GetHashCode();
      // The map's hash is mixed in unconditionally, including when the map is empty.
      hash ^= DailyContributionCount.GetHashCode();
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
      // Tag 18 is (2 << 3) | 2, a length-prefixed UTF-8 string. An empty name is not sent.
      if (NickName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(VipLevel);
      }
      // Position (field 5) is written before LastlogoutTime (field 6) and HeadID (field 7), so the
      // output follows field-number order.
      if (Position != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Position);
      }
      if (LastlogoutTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(LastlogoutTime);
      }
      if (HeadID != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(HeadID);
      }
      if (TotalContribution != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(TotalContribution);
      }
      if (DailyContribution != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(DailyContribution);
      }
      if (ApplyTime != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(ApplyTime);
      }
      if (JoinTime != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(JoinTime);
      }
      // The map is written last because 12 is the highest field number. An empty map writes
      // nothing.
      dailyContributionCount_.WriteTo(output, _map_dailyContributionCount_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up the same parts as WriteTo in a different order, which is fine because only the
      // total matters. Example: RoleID 1 costs 1 + 1, NickName "ab" costs 1 for the tag plus 1 for
      // the length plus 2 bytes, and Level 10 costs 1 + 1, for 8 in all.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (LastlogoutTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastlogoutTime);
      }
      if (TotalContribution != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalContribution);
      }
      if (DailyContribution != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DailyContribution);
      }
      if (ApplyTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ApplyTime);
      }
      if (JoinTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(JoinTime);
      }
      size += dailyContributionCount_.CalculateSize(_map_dailyContributionCount_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FactionMemberOrApplyInfo other) {
      if (other == null) {
        return;
      }
      // As in the other types, only non-default source values overwrite. Merging an entry whose
      // Level is 0 leaves this entry's Level unchanged.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.LastlogoutTime != 0L) {
        LastlogoutTime = other.LastlogoutTime;
      }
      if (other.TotalContribution != 0L) {
        TotalContribution = other.TotalContribution;
      }
      if (other.DailyContribution != 0L) {
        DailyContribution = other.DailyContribution;
      }
      if (other.ApplyTime != 0L) {
        ApplyTime = other.ApplyTime;
      }
      if (other.JoinTime != 0L) {
        JoinTime = other.JoinTime;
      }
      // Unlike the scalars above, the map is not replaced. The other map's entries are added into
      // this one.
      dailyContributionCount_.Add(other.dailyContributionCount_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Tags are compared as whole values, so Position arrives under 40 and HeadID under 56 no
      // matter where their properties are declared.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 18: {
            NickName = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            VipLevel = input.ReadInt32();
            break;
          }
          case 40: {
            Position = input.ReadInt32();
            break;
          }
          case 48: {
            LastlogoutTime = input.ReadInt64();
            break;
          }
          case 56: {
            HeadID = input.ReadInt32();
            break;
          }
          case 64: {
            TotalContribution = input.ReadInt64();
            break;
          }
          case 72: {
            DailyContribution = input.ReadInt64();
            break;
          }
          case 80: {
            ApplyTime = input.ReadInt64();
            break;
          }
          case 88: {
            JoinTime = input.ReadInt64();
            break;
          }
          case 98: {
            // Each tag 98 record holds one key and value pair. It is decoded through the map codec
            // and stored in dailyContributionCount_.
            dailyContributionCount_.AddEntriesFrom(input, _map_dailyContributionCount_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional FactionInfo. Unlike the scalar fields elsewhere, presence here is tracked
  /// by null, so an absent field and an empty FactionInfo produce different bytes.
  /// </summary>
  public sealed class Res_SC_FactionUpdate : pb::IMessage<Res_SC_FactionUpdate> {
    private static readonly pb::MessageParser<Res_SC_FactionUpdate> _parser = new pb::MessageParser<Res_SC_FactionUpdate>(() => new Res_SC_FactionUpdate());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionUpdate(Res_SC_FactionUpdate other) : this() {
      // A null source field stays null. Otherwise the copy stores whatever FactionInfo.Clone
      // returns.
      FactionInfo = other.factionInfo_ != null ? other.FactionInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_FactionUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the descriptor at position 12 of the message list in FactionMessageReflection.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_FactionUpdate Clone() {
      return new Res_SC_FactionUpdate(this);
    }

    /// <summary>Field number for the "factionInfo" field.</summary>
    public const int FactionInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter accepts null, and no instance exists until a
    /// caller sets one or a merge or parse creates one.
    /// </summary>
    private global::ProtoMessage.FactionInfo factionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionInfo FactionInfo {
      get { return factionInfo_; }
      set {
        factionInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_FactionUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_FactionUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // FactionInfo's own Equals.
      if (!object.Equals(FactionInfo, other.FactionInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null FactionInfo leaves the hash at 1.
      if (factionInfo_ != null) hash ^= FactionInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written whenever non-null, even if every field inside is at its default. In that case the
      // output is tag 10 followed by a zero length prefix.
      if (factionInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FactionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (factionInfo_ != null) {
        // Adds the tag byte, the length prefix and the body. Example: a 30-byte FactionInfo costs
        // 1 + 1 + 30 = 32.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FactionInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_FactionUpdate other) {
      if (other == null) {
        return;
      }
      // A present source is merged into the existing FactionInfo, and an empty one is created
      // first if needed. Fields already set here stay unless the source's merge overrides them. A
      // null source field changes nothing.
      if (other.factionInfo_ != null) {
        if (factionInfo_ == null) {
          factionInfo_ = new global::ProtoMessage.FactionInfo();
        }
        FactionInfo.MergeFrom(other.FactionInfo);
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
            // Created on first use. ReadMessage then merges into the existing instance, so several
            // tag 10 records combine instead of the last one replacing the rest.
            if (factionInfo_ == null) {
              factionInfo_ = new global::ProtoMessage.FactionInfo();
            }
            input.ReadMessage(factionInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
