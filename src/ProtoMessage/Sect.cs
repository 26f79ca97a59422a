/*
 * Holds two protobuf message classes for sect data: SectInfo carries a sect's scalar settings plus
 * repeated lists of PositionBean and Member entries, and Member carries one member's stats. Both
 * read and write the protobuf wire format through Google.Protobuf. WriteTo and CalculateSize emit
 * only fields that differ from their default (0, false or empty string), while
 * MergeFrom(CodedInputStream) reads tags until the input ends and routes each one to a property
 * setter. Parsing through the static Parser creates an empty instance and merges the bytes into
 * it. Equals and GetHashCode work field by field, and Descriptor looks up the type at a fixed
 * index in SectMessageReflection.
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
  /// 帮派信息
  /// </summary>
  public sealed class SectInfo : pb::IMessage<SectInfo> {
    /// <summary>
    /// Shared parser for SectInfo. Its factory returns a new empty instance, and parsing merges the
    /// input bytes into that instance, so any field absent from the input stays at 0, empty string
    /// or an empty list.
    /// </summary>
    private static readonly pb::MessageParser<SectInfo> _parser = new pb::MessageParser<SectInfo>(() => new SectInfo());

    /// <summary>
    /// Every scalar starts at its default, every string at empty string and both lists empty. In
    /// that state WriteTo writes nothing and CalculateSize returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SectInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SectInfo(SectInfo other) : this() {
      // Used by Clone. Scalars and strings are assigned directly, since strings are immutable. The
      // two list fields are readonly and go through Clone(), so the copy holds a different
      // RepeatedField instance from the source.
      sectID_ = other.sectID_;
      sectName_ = other.sectName_;
      headRoleID_ = other.headRoleID_;
      headNickName_ = other.headNickName_;
      joinType_ = other.joinType_;
      level_ = other.level_;
      announcement_ = other.announcement_;
      positionMap_ = other.positionMap_.Clone();
      members_ = other.members_.Clone();
      cash_ = other.cash_;
      totalContribution_ = other.totalContribution_;
      location_ = other.location_;
      createTimestamp_ = other.createTimestamp_;
      memberNum_ = other.memberNum_;
      anncFreeChangeTimes_ = other.anncFreeChangeTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SectInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties SectInfo to the first message type in SectMessageReflection's descriptor, and
      // Member uses index 1. The order of message types there has to match these indexes.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SectInfo Clone() {
      return new SectInfo(this);
    }

    /// <summary>Field number for the "SectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint. Its tag is 8 = (1 &lt;&lt; 3) | 0, meaning the field number shifted
    /// left by three with wire type 0.
    /// </summary>
    private long sectID_;
    /// <summary>
    /// 帮派ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "SectName" field.</summary>
    public const int SectNameFieldNumber = 2;
    /// <summary>
    /// Starts as empty string rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom need no null test. The setter keeps that rule by passing the value
    /// through CheckNotNull, which throws on null.
    /// </summary>
    private string sectName_ = "";
    /// <summary>
    /// 帮派名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SectName {
      get { return sectName_; }
      set {
        sectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HeadRoleID" field.</summary>
    public const int HeadRoleIDFieldNumber = 3;
    private long headRoleID_;
    /// <summary>
    /// 帮主ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeadRoleID {
      get { return headRoleID_; }
      set {
        headRoleID_ = value;
      }
    }

    /// <summary>Field number for the "HeadNickName" field.</summary>
    public const int HeadNickNameFieldNumber = 4;
    private string headNickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadNickName {
      get { return headNickName_; }
      set {
        headNickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "JoinType" field.</summary>
    public const int JoinTypeFieldNumber = 6;
    /// <summary>
    /// Field 6 has tag 48 = (6 &lt;&lt; 3) | 0. Field number 5 is not declared in this message, so
    /// a field 5 arriving in the input falls to the default case of MergeFrom and is skipped.
    /// </summary>
    private int joinType_;
    /// <summary>
    /// 加入方式
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JoinType {
      get { return joinType_; }
      set {
        joinType_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 7;
    private int level_;
    /// <summary>
    /// 帮派等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Announcement" field.</summary>
    public const int AnnouncementFieldNumber = 8;
    /// <summary>
    /// Field 8, length-delimited, tag 66 = (8 &lt;&lt; 3) | 2. Like the other strings, it is only
    /// written when non-empty.
    /// </summary>
    private string announcement_ = "";
    /// <summary>
    /// 公告
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announcement {
      get { return announcement_; }
      set {
        announcement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PositionMap" field.</summary>
    public const int PositionMapFieldNumber = 9;
    /// <summary>
    /// Codec for the PositionBean list. 74 is the tag for field 9 with wire type 2, (9 &lt;&lt; 3)
    /// | 2. Each element is written as its own length-delimited entry under this tag and read back
    /// through PositionBean.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PositionBean> _repeated_positionMap_codec
        = pb::FieldCodec.ForMessage(74, global::ProtoMessage.PositionBean.Parser);
    /// <summary>
    /// Readonly with no property setter. Callers change the contents through the list itself but
    /// cannot replace it, so MergeFrom and the copy constructor can rely on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PositionBean> positionMap_ = new pbc::RepeatedField<global::ProtoMessage.PositionBean>();
    /// <summary>
    ///上下级隶属关系
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PositionBean> PositionMap {
      get { return positionMap_; }
    }

    /// <summary>Field number for the "Members" field.</summary>
    public const int MembersFieldNumber = 10;
    /// <summary>
    /// Codec for the Member list, tag 82 = (10 &lt;&lt; 3) | 2. Each member is stored the same way
    /// as a position entry: one tagged, length-delimited message per element, parsed by
    /// Member.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Member> _repeated_members_codec
        = pb::FieldCodec.ForMessage(82, global::ProtoMessage.Member.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Member> members_ = new pbc::RepeatedField<global::ProtoMessage.Member>();
    /// <summary>
    /// 成员信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Member> Members {
      get { return members_; }
    }

    /// <summary>Field number for the "Cash" field.</summary>
    public const int CashFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 88 = (11 &lt;&lt; 3) | 0. Field 12 is not declared here, so field 13 comes
    /// next.
    /// </summary>
    private int cash_;
    /// <summary>
    /// 帮派资金
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cash {
      get { return cash_; }
      set {
        cash_ = value;
      }
    }

    /// <summary>Field number for the "TotalContribution" field.</summary>
    public const int TotalContributionFieldNumber = 13;
    private int totalContribution_;
    /// <summary>
    /// 帮派总贡献
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalContribution {
      get { return totalContribution_; }
      set {
        totalContribution_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 14;
    private string location_ = "";
    /// <summary>
    /// 所在位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Location {
      get { return location_; }
      set {
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CreateTimestamp" field.</summary>
    public const int CreateTimestampFieldNumber = 15;
    private long createTimestamp_;
    /// <summary>
    /// 创建时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTimestamp {
      get { return createTimestamp_; }
      set {
        createTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "MemberNum" field.</summary>
    public const int MemberNumFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes. (16 &lt;&lt; 3) | 0 = 128 is encoded
    /// as the bytes 128, 1, which is why CalculateSize counts a 2-byte tag for it.
    /// </summary>
    private long memberNum_;
    /// <summary>
    /// 人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MemberNum {
      get { return memberNum_; }
      set {
        memberNum_ = value;
      }
    }

    /// <summary>Field number for the "AnncFreeChangeTimes" field.</summary>
    public const int AnncFreeChangeTimesFieldNumber = 17;
    /// <summary>
    /// Field 17's tag value is 136 = (17 &lt;&lt; 3) | 0, written as the two bytes 136, 1.
    /// </summary>
    private int anncFreeChangeTimes_;
    /// <summary>
    /// 免费修改公告次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnncFreeChangeTimes {
      get { return anncFreeChangeTimes_; }
      set {
        anncFreeChangeTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for an object of any other type, and the typed overload turns that
      // null into false.
      return Equals(other as SectInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SectInfo other) {
      // A null argument is never equal, and the same instance is equal without any field checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (SectName != other.SectName) return false;
      if (HeadRoleID != other.HeadRoleID) return false;
      if (HeadNickName != other.HeadNickName) return false;
      if (JoinType != other.JoinType) return false;
      if (Level != other.Level) return false;
      if (Announcement != other.Announcement) return false;
      // RepeatedField.Equals compares count and elements in order. Two sects holding the same
      // members in a different order are therefore not equal.
      if(!positionMap_.Equals(other.positionMap_)) return false;
      if(!members_.Equals(other.members_)) return false;
      if (Cash != other.Cash) return false;
      if (TotalContribution != other.TotalContribution) return false;
      if (Location != other.Location) return false;
      if (CreateTimestamp != other.CreateTimestamp) return false;
      if (MemberNum != other.MemberNum) return false;
      if (AnncFreeChangeTimes != other.AnncFreeChangeTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars. A field left at its default adds
      // nothing, so equal messages always produce equal hashes.
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (SectName.Length != 0) hash ^= SectName.GetHashCode();
      if (HeadRoleID != 0L) hash ^= HeadRoleID.GetHashCode();
      if (HeadNickName.Length != 0) hash ^= HeadNickName.GetHashCode();
      if (JoinType != 0) hash ^= JoinType.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Announcement.Length != 0) hash ^= Announcement.GetHashCode();
      // The list hashes are mixed in without a default check, so an empty list still contributes
      // its own hash value.
      hash ^= positionMap_.GetHashCode();
      hash ^= members_.GetHashCode();
      if (Cash != 0) hash ^= Cash.GetHashCode();
      if (TotalContribution != 0) hash ^= TotalContribution.GetHashCode();
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      if (CreateTimestamp != 0L) hash ^= CreateTimestamp.GetHashCode();
      if (MemberNum != 0L) hash ^= MemberNum.GetHashCode();
      if (AnncFreeChangeTimes != 0) hash ^= AnncFreeChangeTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through JsonFormatter's diagnostic mode, for logging and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a fixed tag followed by its value,
    /// and skips any field at its default. A new SectInfo therefore writes zero bytes. The byte
    /// count here must match CalculateSize exactly, so a field added to one method needs the
    /// matching change in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (SectName.Length != 0) {
        // 18 = (2 << 3) | 2. WriteString emits the UTF-8 byte length as a varint and then the
        // bytes.
        output.WriteRawTag(18);
        output.WriteString(SectName);
      }
      if (HeadRoleID != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(HeadRoleID);
      }
      if (HeadNickName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(HeadNickName);
      }
      if (JoinType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(JoinType);
      }
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level);
      }
      if (Announcement.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Announcement);
      }
      // Each list writes one tagged entry per element and nothing when it is empty, so the lists
      // need no guard like the scalars have.
      positionMap_.WriteTo(output, _repeated_positionMap_codec);
      members_.WriteTo(output, _repeated_members_codec);
      if (Cash != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Cash);
      }
      if (TotalContribution != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TotalContribution);
      }
      if (Location.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Location);
      }
      if (CreateTimestamp != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(CreateTimestamp);
      }
      if (MemberNum != 0L) {
        // Two-byte raw tag for field 16, as worked out at the field declaration.
        output.WriteRawTag(128, 1);
        output.WriteInt64(MemberNum);
      }
      if (AnncFreeChangeTimes != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(AnncFreeChangeTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums tag bytes plus value bytes for each non-default field. Example: with only SectID = 5
      // set, the result is 1 tag byte + 1 varint byte = 2. A negative int32 or int64 value costs
      // ten varint bytes, because it is sign-extended to 64 bits before encoding.
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (SectName.Length != 0) {
        // ComputeStringSize includes the length prefix. A three-letter ASCII name costs 1 length
        // byte + 3 data bytes, or 5 bytes together with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SectName);
      }
      if (HeadRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeadRoleID);
      }
      if (HeadNickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadNickName);
      }
      if (JoinType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JoinType);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Announcement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announcement);
      }
      // The list sizes come from the codecs and already include each element's tag and length
      // prefix.
      size += positionMap_.CalculateSize(_repeated_positionMap_codec);
      size += members_.CalculateSize(_repeated_members_codec);
      if (Cash != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cash);
      }
      if (TotalContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalContribution);
      }
      if (Location.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      if (CreateTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTimestamp);
      }
      if (MemberNum != 0L) {
        // The tag counts 2 here instead of 1 because fields 16 and 17 have two-byte tags.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MemberNum);
      }
      if (AnncFreeChangeTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AnncFreeChangeTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SectInfo other) {
      // A null source is a no-op. Scalars and strings are taken from the source only when the
      // source value is non-default, so a merge can never reset a field to 0 or empty string.
      // Merging MemberNum = 0 into MemberNum = 12 leaves 12.
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.SectName.Length != 0) {
        SectName = other.SectName;
      }
      if (other.HeadRoleID != 0L) {
        HeadRoleID = other.HeadRoleID;
      }
      if (other.HeadNickName.Length != 0) {
        HeadNickName = other.HeadNickName;
      }
      if (other.JoinType != 0) {
        JoinType = other.JoinType;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Announcement.Length != 0) {
        Announcement = other.Announcement;
      }
      // Lists are appended, not replaced. Merging a message with two members into one with three
      // leaves five entries, with no check for duplicates.
      positionMap_.Add(other.positionMap_);
      members_.Add(other.members_);
      if (other.Cash != 0) {
        Cash = other.Cash;
      }
      if (other.TotalContribution != 0) {
        TotalContribution = other.TotalContribution;
      }
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
      if (other.CreateTimestamp != 0L) {
        CreateTimestamp = other.CreateTimestamp;
      }
      if (other.MemberNum != 0L) {
        MemberNum = other.MemberNum;
      }
      if (other.AnncFreeChangeTimes != 0) {
        AnncFreeChangeTimes = other.AnncFreeChangeTimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until ReadTag returns 0, which happens at the end of the input or of the current
      // length-limited message. A later occurrence of a scalar field overwrites an earlier one,
      // while list tags append.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Each case matches the full tag, field number plus wire type. A known field number
        // arriving with a different wire type does not match any case and falls to default.
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is not kept anywhere. Re-serializing a
            // parsed message therefore drops any field this class does not declare.
            input.SkipLastField();
            break;
          case 8: {
            SectID = input.ReadInt64();
            break;
          }
          case 18: {
            SectName = input.ReadString();
            break;
          }
          case 24: {
            HeadRoleID = input.ReadInt64();
            break;
          }
          case 34: {
            HeadNickName = input.ReadString();
            break;
          }
          case 48: {
            JoinType = input.ReadInt32();
            break;
          }
          case 56: {
            Level = input.ReadInt32();
            break;
          }
          case 66: {
            Announcement = input.ReadString();
            break;
          }
          case 74: {
            // Each occurrence of tag 74 carries one length-delimited PositionBean, which is parsed
            // and appended to the list.
            positionMap_.AddEntriesFrom(input, _repeated_positionMap_codec);
            break;
          }
          case 82: {
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
          case 88: {
            Cash = input.ReadInt32();
            break;
          }
          case 104: {
            TotalContribution = input.ReadInt32();
            break;
          }
          case 114: {
            Location = input.ReadString();
            break;
          }
          case 120: {
            CreateTimestamp = input.ReadInt64();
            break;
          }
          // ReadTag returns the decoded tag value, so the two bytes written as 128, 1 arrive here
          // as 128.
          case 128: {
            MemberNum = input.ReadInt64();
            break;
          }
          case 136: {
            AnncFreeChangeTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 帮派成员
  /// </summary>
  public sealed class Member : pb::IMessage<Member> {
    /// <summary>
    /// Parser for Member. SectInfo's members codec also uses it to parse each element of the
    /// members list.
    /// </summary>
    private static readonly pb::MessageParser<Member> _parser = new pb::MessageParser<Member>(() => new Member());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Member() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Member(Member other) : this() {
      // Member has only scalar and string fields, so copying it is plain field assignment with no
      // list cloning.
      sectID_ = other.sectID_;
      roleID_ = other.roleID_;
      name_ = other.name_;
      vip_ = other.vip_;
      level_ = other.level_;
      position_ = other.position_;
      contribution_ = other.contribution_;
      historyContribution_ = other.historyContribution_;
      loginOutTimestamp_ = other.loginOutTimestamp_;
      getRewards_ = other.getRewards_;
      fightValue_ = other.fightValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Member> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 refers to the second message type in SectMessageReflection's descriptor.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Member Clone() {
      return new Member(this);
    }

    /// <summary>Field number for the "SectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. This member-level SectID is a separate value from the enclosing
    /// SectInfo.SectID, and nothing in these classes copies one into the other.
    /// </summary>
    private long sectID_;
    /// <summary>
    /// 帮派ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private long roleID_;
    /// <summary>
    /// 角色ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26 = (3 &lt;&lt; 3) | 2. It is never null, for the same reason as SectInfo's
    /// strings: it starts empty and the setter rejects null.
    /// </summary>
    private string name_ = "";
    /// <summary>
    /// 昵称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Vip" field.</summary>
    public const int VipFieldNumber = 4;
    private int vip_;
    /// <summary>
    /// vip等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vip {
      get { return vip_; }
      set {
        vip_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 5;
    private int level_;
    /// <summary>
    /// 等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 6;
    private int position_;
    /// <summary>
    /// 成员职位
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "Contribution" field.</summary>
    public const int ContributionFieldNumber = 7;
    private int contribution_;
    /// <summary>
    /// 成员贡献
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Contribution {
      get { return contribution_; }
      set {
        contribution_ = value;
      }
    }

    /// <summary>Field number for the "HistoryContribution" field.</summary>
    public const int HistoryContributionFieldNumber = 8;
    private int historyContribution_;
    /// <summary>
    /// 成员历史贡献
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HistoryContribution {
      get { return historyContribution_; }
      set {
        historyContribution_ = value;
      }
    }

    /// <summary>Field number for the "LoginOutTimestamp" field.</summary>
    public const int LoginOutTimestampFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72 = (9 &lt;&lt; 3) | 0. Field number 10 is not declared, so field 11 comes
    /// next.
    /// </summary>
    private long loginOutTimestamp_;
    /// <summary>
    /// 离线时间戳
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LoginOutTimestamp {
      get { return loginOutTimestamp_; }
      set {
        loginOutTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "GetRewards" field.</summary>
    public const int GetRewardsFieldNumber = 11;
    /// <summary>
    /// Bool field 11, tag 88 = (11 &lt;&lt; 3) | 0. Only true is ever written, as a single varint
    /// byte.
    /// </summary>
    private bool getRewards_;
    /// <summary>
    /// 晚间是否领取
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool GetRewards {
      get { return getRewards_; }
      set {
        getRewards_ = value;
      }
    }

    /// <summary>Field number for the "FightValue" field.</summary>
    public const int FightValueFieldNumber = 12;
    /// <summary>
    /// Field 12, int64 varint, tag 96 = (12 &lt;&lt; 3) | 0.
    /// </summary>
    private long fightValue_;
    /// <summary>
    /// 战力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Member);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Member other) {
      // Same field-by-field test as SectInfo.Equals. With no list fields, the comparison is purely
      // on values.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SectID != other.SectID) return false;
      if (RoleID != other.RoleID) return false;
      if (Name != other.Name) return false;
      if (Vip != other.Vip) return false;
      if (Level != other.Level) return false;
      if (Position != other.Position) return false;
      if (Contribution != other.Contribution) return false;
      if (HistoryContribution != other.HistoryContribution) return false;
      if (LoginOutTimestamp != other.LoginOutTimestamp) return false;
      if (GetRewards != other.GetRewards) return false;
      if (FightValue != other.FightValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as SectInfo: start at 1 and XOR in only non-default values, which keeps the
      // hash consistent with Equals.
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Contribution != 0) hash ^= Contribution.GetHashCode();
      if (HistoryContribution != 0) hash ^= HistoryContribution.GetHashCode();
      if (LoginOutTimestamp != 0L) hash ^= LoginOutTimestamp.GetHashCode();
      // Uses the same non-default test as the numeric fields, so only a true value is mixed in.
      if (GetRewards != false) hash ^= GetRewards.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order and omits defaults, so a Member with every
      // field unset takes zero bytes inside the SectInfo members list apart from its tag and
      // length prefix.
      if (SectID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Vip != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Vip);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (Position != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Position);
      }
      if (Contribution != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Contribution);
      }
      if (HistoryContribution != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(HistoryContribution);
      }
      if (LoginOutTimestamp != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(LoginOutTimestamp);
      }
      if (GetRewards != false) {
        output.WriteRawTag(88);
        output.WriteBool(GetRewards);
      }
      if (FightValue != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(FightValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: RoleID = 300 with GetRewards = true gives 1 + 2 for RoleID (300 needs two varint
      // bytes) plus 1 + 1 for the bool, 5 in total.
      int size = 0;
      if (SectID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Contribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Contribution);
      }
      if (HistoryContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HistoryContribution);
      }
      if (LoginOutTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LoginOutTimestamp);
      }
      if (GetRewards != false) {
        // A true bool always encodes as exactly one varint byte, so no Compute call is needed.
        size += 1 + 1;
      }
      if (FightValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Member other) {
      // A null source is a no-op. Only non-default source values are copied, so merging can set
      // fields but never clear them.
      if (other == null) {
        return;
      }
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Contribution != 0) {
        Contribution = other.Contribution;
      }
      if (other.HistoryContribution != 0) {
        HistoryContribution = other.HistoryContribution;
      }
      if (other.LoginOutTimestamp != 0L) {
        LoginOutTimestamp = other.LoginOutTimestamp;
      }
      // A false in the source never clears a true here, because only true passes the test.
      if (other.GetRewards != false) {
        GetRewards = other.GetRewards;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0. Unknown or mismatched tags go to SkipLastField and are
      // dropped, and repeated scalar tags keep the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            RoleID = input.ReadInt64();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Vip = input.ReadInt32();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            Position = input.ReadInt32();
            break;
          }
          case 56: {
            Contribution = input.ReadInt32();
            break;
          }
          case 64: {
            HistoryContribution = input.ReadInt32();
            break;
          }
          case 72: {
            LoginOutTimestamp = input.ReadInt64();
            break;
          }
          case 88: {
            // ReadBool treats any nonzero varint as true, so a value of 2 on the wire still reads
            // as true.
            GetRewards = input.ReadBool();
            break;
          }
          case 96: {
            FightValue = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
