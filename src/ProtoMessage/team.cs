/*
 * Defines the wire message for a team, which holds an id, a target, a level range, an auto-join
 * flag, a member list and a creation timestamp, and it registers the descriptor for the whole
 * TeamMessage.proto schema. The static reflection class builds one FileDescriptor from an embedded
 * serialized schema the first time it is touched, and Team.Descriptor reads that shared descriptor
 * by position. Team follows proto3 rules: a scalar equal to zero or false is treated as unset.
 * WriteTo, CalculateSize and GetHashCode each skip such scalars, and MergeFrom(Team) does not copy
 * them. CalculateSize must agree byte for byte with WriteTo, and both use the same static member
 * codec that MergeFrom(CodedInputStream) uses to read members back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from TeamMessage.proto</summary>
  public static class TeamMessageReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor that the static constructor built, so the first read of this property
    /// is what triggers the decoding and registration of the schema.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, inside the static constructor, and only read afterwards, so every message type
    /// in the schema shares the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first use of Descriptor, so message types that
    /// index into MessageTypes always see a fully built descriptor.
    /// </summary>
    static TeamMessageReflection() {
      // The embedded text is Base64 for the serialized schema, and the decoded bytes are passed
      // unchanged to the protobuf runtime.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFUZWFtTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIqEBCgRUZWFtEg4K",
            "BnRlYW1JRBgBIAEoAxIRCgl0YXJnZXRQaWQYAiABKAUSDQoFbWluTHYYAyAB",
            "KAUSDQoFbWF4THYYBCABKAUSEAoIYXV0b0pvaW4YBSABKAgSLQoLbGlzdE1l",
            "bWJlcnMYBiADKAsyGC5Qcm90b01lc3NhZ2UuVGVhbU1lbWJlchIXCg9jcmVh",
            "dGVUaW1lc3RhbXAYByABKAMiewoKVGVhbU1lbWJlchIOCgZyb2xlSUQYASAB",
            "KAMSDAoEbmFtZRgCIAEoCRINCgVsZXZlbBgEIAEoBRIQCghpc09ubGluZRgF",
            "IAEoCBINCgVtYXBJRBgGIAEoBRIPCgduZWFyTnVtGAcgASgFEg4KBnRlYW1J",
            "RBgKIAEoAyJ5Cg9UZWFtUmVxdWVzdEJlYW4SDgoGcm9sZUlEGAEgASgDEgwK",
            "BG5hbWUYAiABKAkSDQoFbGV2ZWwYBCABKAUSEAoIaXNPbmxpbmUYBSABKAgS",
            "DQoFbWFwSUQYBiABKAUSGAoQcmVxdWVzdFRpbWVzdGFtcBgHIAEoAyJWCg1R",
            "dWlja1RlYW1CZWFuEgwKBG5hbWUYASABKAkSCwoDam9iGAIgASgFEg0KBXRp",
            "dGxlGAMgASgFEgsKA251bRgEIAEoBRIOCgZ0ZWFtSUQYBSABKAMiYQoXUmVx",
            "X0NBX0NyZWF0VGVhbU1lc3NhZ2USFQoNY3JlYXRvclJvbGVJRBgBIAEoAxIR",
            "Cgl0YXJnZXRQaWQYAiABKAUSDQoFbWluTHYYAyABKAUSDQoFbWF4THYYBCAB",
            "KAUicwocUmVxX0NBX0NoYW5nZVRlYW1JbmZvTWVzc2FnZRIOCgZ0ZWFtSUQY",
            "ASABKAMSEQoJdGFyZ2V0UGlkGAIgASgFEg0KBW1pbkx2GAMgASgFEg0KBW1h",
            "eEx2GAQgASgFEhIKCmF1dG9BY2NlcHQYBSABKAgiLAoaUmVxX0NBX1JlcXVl",
            "c3QyVGVhbU1lc3NhZ2USDgoGdGVhbUlEGAEgASgDIkMKIVJlcV9DQV9HZXRS",
            "ZXF1ZXN0MlRlYW1MaXN0TWVzc2FnZRIOCgZyb2xlSUQYASABKAMSDgoGdGVh",
            "bUlEGAIgASgDIlsKIVJlc19XQ19HZXRSZXF1ZXN0MlRlYW1MaXN0TWVzc2Fn",
            "ZRI2Cg9saXN0UmVxdWVzdEJlYW4YASADKAsyHS5Qcm90b01lc3NhZ2UuVGVh",
            "bVJlcXVlc3RCZWFuIlIKIFJlcV9DQV9IYW5kbGVSZXF1ZXN0MlRlYW1NZXNz",
            "YWdlEg4KBnRlYW1JRBgBIAEoAxIOCgZyb2xlSUQYAiABKAMSDgoGYWNjZXB0",
            "GAMgASgIIjsKGVJlcV9DQV9JbnZpdGUyVGVhbU1lc3NhZ2USDgoGdGVhbUlE",
            "GAEgASgDEg4KBnJvbGVJRBgCIAEoAyJbChlSZXNfV0NfSW52aXRlMlRlYW1N",
            "ZXNzYWdlEg4KBnRlYW1JRBgBIAEoAxINCgVsZXZlbBgCIAEoBRIRCgl0YXJn",
            "ZXRQaWQYBCABKAUSDAoEbmFtZRgFIAEoCSIxCh9SZXFfQ0FfSGFuZGxlSW52",
            "aXRlMlRlYW1NZXNzYWdlEg4KBnRlYW1JRBgBIAEoAyIvCh5SZXFfQ0FfUXVp",
            "Y2tNYXBUZWFtTGlzdE1lc3NhZ2USDQoFbWFwSUQYASABKAUiWwoeUmVzX1dD",
            "X1F1aWNrTWFwVGVhbUxpc3RNZXNzYWdlEjkKFHF1aWNrTWFwVGVhbUJlYW5M",
            "aXN0GAEgAygLMhsuUHJvdG9NZXNzYWdlLlF1aWNrVGVhbUJlYW4iMQogUmVx",
            "X0NBX1F1aWNrTWFwTWVtYmVyTGlzdE1lc3NhZ2USDQoFbWFwSUQYASABKAUi",
            "VAogUmVzX1dDX1F1aWNrTWFwTWVtYmVyTGlzdE1lc3NhZ2USMAoOdGVhbU1l",
            "bWJlckxpc3QYASADKAsyGC5Qcm90b01lc3NhZ2UuVGVhbU1lbWJlciI2CiFS",
            "ZXFfQ0FfUXVpY2tUYXJnZXRUZWFtTGlzdE1lc3NhZ2USEQoJdGFyZ2V0UGlk",
            "GAEgASgFIl4KIVJlc19XQ19RdWlja1RhcmdldFRlYW1MaXN0TWVzc2FnZRI5",
            "ChRxdWlja01hcFRlYW1CZWFuTGlzdBgBIAMoCzIbLlByb3RvTWVzc2FnZS5R",
            "dWlja1RlYW1CZWFuIlkKI1JlcV9DQV9TaW5nbGVRdWlja1RhcmdldEF1dG9N",
            "ZXNzYWdlEhEKCXRhcmdldFBpZBgBIAEoBRIOCgZyb2xlSUQYAiABKAMSDwoH",
            "Ym9TdGFydBgDIAEoCCI2CiNSZXNfV0NfU2luZ2xlUXVpY2tUYXJnZXRBdXRv",
            "TWVzc2FnZRIPCgdib1N0YXJ0GAEgASgIIkQKIVJlcV9DQV9UZWFtUXVpY2tU",
            "YXJnZXRBdXRvTWVzc2FnZRIOCgZ0ZWFtSUQYASABKAMSDwoHYm9TdGFydBgC",
            "IAEoCCI0CiFSZXNfV0NfVGVhbVF1aWNrVGFyZ2V0QXV0b01lc3NhZ2USDwoH",
            "Ym9TdGFydBgBIAEoCCI4ChZSZXFfQ0FfUXVpdFRlYW1NZXNzYWdlEg4KBnRl",
            "YW1JRBgBIAEoAxIOCgZyb2xlSUQYAiABKAMiGAoWUmVzX1dDX1F1aXRUZWFt",
            "TWVzc2FnZSIuChxSZXFfQ0FfU3luY1NlcnZlclRpbWVNZXNzYWdlEg4KBnJv",
            "bGVJRBgBIAEoBSI5ChxSZXNfV0NfU3luY1NlcnZlclRpbWVNZXNzYWdlEhkK",
            "EWN1cnJlbnRUaW1lTWlsbGlzGAEgASgDIhkKF1JlcV9DQV9UZWxsV29ybGRN",
            "ZXNzYWdlIkkKGVJlc19XQ19TeW5jQU1lbWJlck1lc3NhZ2USLAoKdGVhbU1l",
            "bWJlchgBIAEoCzIYLlByb3RvTWVzc2FnZS5UZWFtTWVtYmVyIjkKIlJlc19X",
            "Q19TeW5jUmVxMlRlYW1SZWRQb2ludE1lc3NhZ2USEwoLaGFzUmVzcXVlc3QY",
            "ASABKAgiNgoSUmVzX1dDX1RlYW1NZXNzYWdlEiAKBHRlYW0YASABKAsyEi5Q",
            "cm90b01lc3NhZ2UuVGVhbSJCCh5SZXNfV0NfVGVhbUJ5VGFyZ2V0QXV0b01l",
            "c3NhZ2USIAoEdGVhbRgBIAEoCzISLlByb3RvTWVzc2FnZS5UZWFtIkkKGVJl",
            "c19XQV9UZWFtTWVtYmVyc01lc3NhZ2USLAoKdGVhbU1lbWJlchgBIAMoCzIY",
            "LlByb3RvTWVzc2FnZS5UZWFtTWVtYmVyIlwKCFRlYW1JbmZvEg4KBnRlYW1J",
            "RBgBIAEoAxILCgNwaWQYAiABKAUSEAoIbWluTGV2ZWwYAyABKAUSEAoIbWF4",
            "TGV2ZWwYBCABKAUSDwoHbGlua1N0chgFIAEoCUIpChpjb20uc2FuZFRvd2Vy",
            "Lm1lc3NhZ2UudGVhbUILVGVhbU1lc3NhZ2ViBnByb3RvMw=="));
      // The empty dependency array means the schema imports no other files. The entries are
      // positional: the nth GeneratedClrTypeInfo binds the nth message in the schema to its CLR
      // type, parser and property names, and the trailing nulls declare no oneofs, nested enums or
      // nested types. Reordering the entries would break lookups such as MessageTypes[0] in Team.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Team), global::ProtoMessage.Team.Parser, new[]{ "TeamID", "TargetPid", "MinLv", "MaxLv", "AutoJoin", "ListMembers", "CreateTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.TeamMember), global::ProtoMessage.TeamMember.Parser, new[]{ "RoleID", "Name", "Level", "IsOnline", "MapID", "NearNum", "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.TeamRequestBean), global::ProtoMessage.TeamRequestBean.Parser, new[]{ "RoleID", "Name", "Level", "IsOnline", "MapID", "RequestTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.QuickTeamBean), global::ProtoMessage.QuickTeamBean.Parser, new[]{ "Name", "Job", "Title", "Num", "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_CreatTeamMessage), global::ProtoMessage.Req_CA_CreatTeamMessage.Parser, new[]{ "CreatorRoleID", "TargetPid", "MinLv", "MaxLv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_ChangeTeamInfoMessage), global::ProtoMessage.Req_CA_ChangeTeamInfoMessage.Parser, new[]{ "TeamID", "TargetPid", "MinLv", "MaxLv", "AutoAccept" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_Request2TeamMessage), global::ProtoMessage.Req_CA_Request2TeamMessage.Parser, new[]{ "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_GetRequest2TeamListMessage), global::ProtoMessage.Req_CA_GetRequest2TeamListMessage.Parser, new[]{ "RoleID", "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_GetRequest2TeamListMessage), global::ProtoMessage.Res_WC_GetRequest2TeamListMessage.Parser, new[]{ "ListRequestBean" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_HandleRequest2TeamMessage), global::ProtoMessage.Req_CA_HandleRequest2TeamMessage.Parser, new[]{ "TeamID", "RoleID", "Accept" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_Invite2TeamMessage), global::ProtoMessage.Req_CA_Invite2TeamMessage.Parser, new[]{ "TeamID", "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_Invite2TeamMessage), global::ProtoMessage.Res_WC_Invite2TeamMessage.Parser, new[]{ "TeamID", "Level", "TargetPid", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_HandleInvite2TeamMessage), global::ProtoMessage.Req_CA_HandleInvite2TeamMessage.Parser, new[]{ "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_QuickMapTeamListMessage), global::ProtoMessage.Req_CA_QuickMapTeamListMessage.Parser, new[]{ "MapID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_QuickMapTeamListMessage), global::ProtoMessage.Res_WC_QuickMapTeamListMessage.Parser, new[]{ "QuickMapTeamBeanList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_QuickMapMemberListMessage), global::ProtoMessage.Req_CA_QuickMapMemberListMessage.Parser, new[]{ "MapID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_QuickMapMemberListMessage), global::ProtoMessage.Res_WC_QuickMapMemberListMessage.Parser, new[]{ "TeamMemberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_QuickTargetTeamListMessage), global::ProtoMessage.Req_CA_QuickTargetTeamListMessage.Parser, new[]{ "TargetPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_QuickTargetTeamListMessage), global::ProtoMessage.Res_WC_QuickTargetTeamListMessage.Parser, new[]{ "QuickMapTeamBeanList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_SingleQuickTargetAutoMessage), global::ProtoMessage.Req_CA_SingleQuickTargetAutoMessage.Parser, new[]{ "TargetPid", "RoleID", "BoStart" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_SingleQuickTargetAutoMessage), global::ProtoMessage.Res_WC_SingleQuickTargetAutoMessage.Parser, new[]{ "BoStart" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_TeamQuickTargetAutoMessage), global::ProtoMessage.Req_CA_TeamQuickTargetAutoMessage.Parser, new[]{ "TeamID", "BoStart" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_TeamQuickTargetAutoMessage), global::ProtoMessage.Res_WC_TeamQuickTargetAutoMessage.Parser, new[]{ "BoStart" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_QuitTeamMessage), global::ProtoMessage.Req_CA_QuitTeamMessage.Parser, new[]{ "TeamID", "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_QuitTeamMessage), global::ProtoMessage.Res_WC_QuitTeamMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_SyncServerTimeMessage), global::ProtoMessage.Req_CA_SyncServerTimeMessage.Parser, new[]{ "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_SyncServerTimeMessage), global::ProtoMessage.Res_WC_SyncServerTimeMessage.Parser, new[]{ "CurrentTimeMillis" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_TellWorldMessage), global::ProtoMessage.Req_CA_TellWorldMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_SyncAMemberMessage), global::ProtoMessage.Res_WC_SyncAMemberMessage.Parser, new[]{ "TeamMember" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_SyncReq2TeamRedPointMessage), global::ProtoMessage.Res_WC_SyncReq2TeamRedPointMessage.Parser, new[]{ "HasResquest" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_TeamMessage), global::ProtoMessage.Res_WC_TeamMessage.Parser, new[]{ "Team" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_TeamByTargetAutoMessage), global::ProtoMessage.Res_WC_TeamByTargetAutoMessage.Parser, new[]{ "Team" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WA_TeamMembersMessage), global::ProtoMessage.Res_WA_TeamMembersMessage.Parser, new[]{ "TeamMember" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.TeamInfo), global::ProtoMessage.TeamInfo.Parser, new[]{ "TeamID", "Pid", "MinLevel", "MaxLevel", "LinkStr" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 队伍类
  /// </summary>
  public sealed class Team : pb::IMessage<Team> {
    /// <summary>
    /// The factory lambda gives each parse a fresh, empty Team, which is then filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Team> _parser = new pb::MessageParser<Team>(() => new Team());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Team> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on Team being the first entry in the reflection type list above, and it
      // would point at a different message if that order changed.
      get { return global::ProtoMessage.TeamMessageReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that only holds a pb::IMessage still reaches the
    /// same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every scalar at zero or false and the member list empty, which is the same state as a
    /// message parsed from zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Team() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Team(Team other) : this() {
      teamID_ = other.teamID_;
      targetPid_ = other.targetPid_;
      minLv_ = other.minLv_;
      maxLv_ = other.maxLv_;
      autoJoin_ = other.autoJoin_;
      // The member list is cloned rather than shared, so adding or removing entries on the copy
      // leaves the source's list unchanged. The scalars are plain value copies.
      listMembers_ = other.listMembers_.Clone();
      createTimestamp_ = other.createTimestamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Team Clone() {
      // Delegates to the copy constructor, so Clone and new Team(other) give the same result.
      return new Team(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private long teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TeamID {
      get { return teamID_; }
      // Setters accept any value without a range check. Assigning 0 makes the field
      // indistinguishable from unset, because WriteTo then omits it.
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

    /// <summary>Field number for the "autoJoin" field.</summary>
    public const int AutoJoinFieldNumber = 5;
    /// <summary>
    /// Because false is the proto3 default, an AutoJoin of false is never written, and a merge from
    /// another Team cannot reset true back to false.
    /// </summary>
    private bool autoJoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoJoin {
      get { return autoJoin_; }
      set {
        autoJoin_ = value;
      }
    }

    /// <summary>Field number for the "listMembers" field.</summary>
    public const int ListMembersFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2), so each member is written and read as
    /// a length-delimited embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.TeamMember> _repeated_listMembers_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.TeamMember.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change membership through the RepeatedField itself
    /// (Add, Remove, Clear) and can never replace it with null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.TeamMember> listMembers_ = new pbc::RepeatedField<global::ProtoMessage.TeamMember>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.TeamMember> ListMembers {
      get { return listMembers_; }
    }

    /// <summary>Field number for the "createTimestamp" field.</summary>
    public const int CreateTimestampFieldNumber = 7;
    private long createTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTimestamp {
      get { return createTimestamp_; }
      set {
        createTimestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns a non-Team argument into null, which the typed overload answers with
      // false.
      return Equals(other as Team);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Team other) {
      // Null is never equal, and the same reference short-circuits to true before any field
      // comparison.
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
      if (AutoJoin != other.AutoJoin) return false;
      // RepeatedField equality compares element by element in order, so the same members in a
      // different order make two teams unequal.
      if(!listMembers_.Equals(other.listMembers_)) return false;
      if (CreateTimestamp != other.CreateTimestamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar, which matches Equals, since
      // zero fields add nothing. XOR is order-free, so MinLv 3 with MaxLv 5 hashes the same as
      // MinLv 5 with MaxLv 3.
      int hash = 1;
      if (TeamID != 0L) hash ^= TeamID.GetHashCode();
      if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
      if (MinLv != 0) hash ^= MinLv.GetHashCode();
      if (MaxLv != 0) hash ^= MaxLv.GetHashCode();
      if (AutoJoin != false) hash ^= AutoJoin.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the scalars, which are
      // skipped at their defaults.
      hash ^= listMembers_.GetHashCode();
      if (CreateTimestamp != 0L) hash ^= CreateTimestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by three, ORed with the wire type. TeamID is
      // field 1 as a varint, giving 1 << 3 | 0 = 8. Fields are written in ascending field-number
      // order.
      if (TeamID != 0L) {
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
      if (AutoJoin != false) {
        output.WriteRawTag(40);
        output.WriteBool(AutoJoin);
      }
      // Writes one tag-50 record per member, and writes nothing when the list is empty.
      listMembers_.WriteTo(output, _repeated_listMembers_codec);
      // Tag 56 is field 7 as a varint (7 << 3 = 56), written after the members so the output stays
      // in field-number order.
      if (CreateTimestamp != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CreateTimestamp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch. If the two ever disagree, a length prefix computed from
      // this size would not match the bytes actually written.
      int size = 0;
      if (TeamID != 0L) {
        // The leading 1 is the tag byte, since every field number here is below 16 and its tag
        // fits in one byte. For example, a TeamID of 300 is a 2-byte varint, giving 3 bytes in
        // total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamID);
      }
      if (TargetPid != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire, so it always costs 10 bytes
        // plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
      }
      if (MinLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinLv);
      }
      if (MaxLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLv);
      }
      if (AutoJoin != false) {
        // One byte for tag 40 plus one byte for the bool value, which is always 1 here because
        // false is skipped.
        size += 1 + 1;
      }
      // Covers every member's tag, length prefix and body, and adds 0 for an empty list.
      size += listMembers_.CalculateSize(_repeated_listMembers_codec);
      if (CreateTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTimestamp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Team other) {
      // A null source is ignored rather than treated as an error, so merging null leaves this
      // message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a zero TeamID in other keeps this team's current id
      // instead of clearing it.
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
      if (other.AutoJoin != false) {
        AutoJoin = other.AutoJoin;
      }
      // Appends rather than replaces, so merging the same team twice duplicates its members.
      listMembers_.Add(other.listMembers_);
      if (other.CreateTimestamp != 0L) {
        CreateTimestamp = other.CreateTimestamp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which is what stops the loop. Fields may arrive
      // in any order, and a repeated scalar tag simply overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // An unknown tag is skipped and discarded, so fields added to the schema later do not
          // break parsing. They are, however, not kept for re-serialization.
          default:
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
            AutoJoin = input.ReadBool();
            break;
          }
          // Each tag-50 record parses one member and appends it, so members already in the list
          // remain.
          case 50: {
            listMembers_.AddEntriesFrom(input, _repeated_listMembers_codec);
            break;
          }
          case 56: {
            // Unlike MergeFrom(Team), this path assigns even an explicit zero if one appears in
            // the stream.
            CreateTimestamp = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
