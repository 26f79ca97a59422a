#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from SectMessage.proto</summary>
  public static class SectMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for SectMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No null check is needed here: C# runs the static constructor before the first access to
      // any static member, so the field is already assigned. If that constructor throws, this
      // access and every later one throws TypeInitializationException instead of returning a
      // value.
      get { return descriptor; }
    }
    /// <summary>
    /// The field is private by default and is not readonly, but in this file it is assigned only
    /// once, in the static constructor. It is never reset afterwards, so every caller of Descriptor
    /// sees the same instance.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain and blocks other
    /// threads until it finishes, so no locking is needed around the field. The steps must run in
    /// this order, decoding first and building second, because FromGeneratedCode needs the complete
    /// byte array. Reading each message class's Parser property in the table below triggers that
    /// class's own static initialization during this constructor.
    /// </summary>
    static SectMessageReflection() {
      // The fragments are only split for readability, and string.Concat joins them in order into
      // one Base64 text. Convert.FromBase64String throws FormatException if the joined text is not
      // valid Base64, and the exception would surface as TypeInitializationException. The decoded
      // bytes are the serialized file descriptor that FromGeneratedCode parses. Editing a fragment
      // by hand, or reordering fragments, breaks that parse or desynchronizes it from the type
      // table below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFTZWN0TWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIukCCghTZWN0SW5m",
            "bxIOCgZzZWN0SUQYASABKAMSEAoIc2VjdE5hbWUYAiABKAkSEgoKaGVhZFJv",
            "bGVJRBgDIAEoAxIUCgxoZWFkTmlja05hbWUYBCABKAkSEAoIam9pblR5cGUY",
            "BiABKAUSDQoFbGV2ZWwYByABKAUSFAoMYW5ub3VuY2VtZW50GAggASgJEi8K",
            "C3Bvc2l0aW9uTWFwGAkgAygLMhouUHJvdG9NZXNzYWdlLlBvc2l0aW9uQmVh",
            "bhIlCgdtZW1iZXJzGAogAygLMhQuUHJvdG9NZXNzYWdlLk1lbWJlchIMCgRj",
            "YXNoGAsgASgFEhkKEXRvdGFsQ29udHJpYnV0aW9uGA0gASgFEhAKCGxvY2F0",
            "aW9uGA4gASgJEhcKD2NyZWF0ZVRpbWVzdGFtcBgPIAEoAxIRCgltZW1iZXJO",
            "dW0YECABKAMSGwoTYW5uY0ZyZWVDaGFuZ2VUaW1lcxgRIAEoBSLaAQoGTWVt",
            "YmVyEg4KBnNlY3RJRBgBIAEoAxIOCgZyb2xlSUQYAiABKAMSDAoEbmFtZRgD",
            "IAEoCRILCgN2aXAYBCABKAUSDQoFbGV2ZWwYBSABKAUSEAoIcG9zaXRpb24Y",
            "BiABKAUSFAoMY29udHJpYnV0aW9uGAcgASgFEhsKE2hpc3RvcnlDb250cmli",
            "dXRpb24YCCABKAUSGQoRbG9naW5PdXRUaW1lc3RhbXAYCSABKAMSEgoKZ2V0",
            "UmV3YXJkcxgLIAEoCBISCgpmaWdodFZhbHVlGAwgASgDIjMKDFBvc2l0aW9u",
            "QmVhbhISCgpwb3NpdGlvbklEGAEgASgFEg8KB3JvbGVJRHMYAiADKAMiTQoL",
            "cmVxdWVzdEJlYW4SDgoGcm9sZUlEGAEgASgDEgwKBG5hbWUYAiABKAkSDQoF",
            "bGV2ZWwYBCABKAUSEQoJdGltZXN0YW1wGAUgASgDIi4KHVJlcV9XQV9BZGRD",
            "b250cmlidXRpb25NZXNzYWdlEg0KBXZhbHVlGAEgASgFIi4KHVJlcV9BV19B",
            "ZGRDb250cmlidXRpb25NZXNzYWdlEg0KBXZhbHVlGAEgASgFIjEKHVJlc19T",
            "Q19BZGRDb250cmlidXRpb25NZXNzYWdlEhAKCGFkZFZhbHVlGAEgASgFIlQK",
            "GFJlcV9DU19DcmVhdGVTZWN0TWVzc2FnZRIQCghzZWN0TmFtZRgBIAEoCRIQ",
            "Cghsb2NhdGlvbhgCIAEoCRIUCgxhbm5vdW5jZW1lbnQYAyABKAkiTQocUmVx",
            "X0NTX0NoYW5nZVNlY3ROYW1lTWVzc2FnZRIOCgZzZWN0SUQYASABKAMSEAoI",
            "c2VjdE5hbWUYAiABKAkSCwoDcGF5GAMgASgIIj8KFVJlcV9DU19SZWNydWl0",
            "TWVzc2FnZRIOCgZzZWN0SUQYASABKAMSFgoOcmVjcnVpdENvbnRlbnQYAiAB",
            "KAkiQAocUmVxX0NTX1VwZGF0ZUxvY2F0aW9uTWVzc2FnZRIOCgZzZWN0SUQY",
            "ASABKAMSEAoIbG9jYXRpb24YAiABKAkiQAocUmVzX1NDX1VwZGF0ZUxvY2F0",
            "aW9uTWVzc2FnZRIOCgZzZWN0SUQYASABKAMSEAoIbG9jYXRpb24YAiABKAki",
            "LAoYUmVxX0NTX1NlYXJjaFNlY3RNZXNzYWdlEhAKCGlucHV0U3RyGAEgASgJ",
            "IhgKFlJlcV9DU19PcGVuU2VjdE1lc3NhZ2UiSAoaUmVzX1NDX09wZW5TZWN0",
            "TGlzdE1lc3NhZ2USKgoKc2VjdEluZm9lcxgBIAMoCzIWLlByb3RvTWVzc2Fn",
            "ZS5TZWN0SW5mbyJGChpSZXNfU0NfT3BlblNlY3RJbmZvTWVzc2FnZRIoCghz",
            "ZWN0SW5mbxgBIAEoCzIWLlByb3RvTWVzc2FnZS5TZWN0SW5mbyIuChxSZXFf",
            "Q1NfU2VjdE1lbWJlckxpc3RNZXNzYWdlEg4KBnNlY3RJRBgBIAEoAyJEChxS",
            "ZXNfU0NfU2VjdE1lbWJlckxpc3RNZXNzYWdlEiQKBm1lbWJlchgBIAMoCzIU",
            "LlByb3RvTWVzc2FnZS5NZW1iZXIiKwoZUmVxX0NTX1JlcXVlc3RKb2luTWVz",
            "c2FnZRIOCgZzZWN0SUQYASABKAMiGwoZUmVzX1NDX1JlcXVlc3RKb2luTWVz",
            "c2FnZSJFChxSZXFfQ1NfQ2hhbmdlSm9pblR5cGVNZXNzYWdlEg4KBnNlY3RJ",
            "RBgBIAEoAxIVCg1qb2luQ29uZGl0aW9uGAIgASgFIkUKHFJlc19TQ19DaGFu",
            "Z2VKb2luVHlwZU1lc3NhZ2USDgoGc2VjdElEGAEgASgDEhUKDWpvaW5Db25k",
            "aXRpb24YAiABKAUiLgocUmVxX0NTX0dldFJlcXVlc3RMaXN0TWVzc2FnZRIO",
            "CgZzZWN0SUQYASABKAMiTwocUmVzX1NDX0dldFJlcXVlc3RMaXN0TWVzc2Fn",
            "ZRIvCgxyZXF1ZXN0QmVhbnMYASADKAsyGS5Qcm90b01lc3NhZ2UucmVxdWVz",
            "dEJlYW4iUAobUmVxX0NTX0hhbmRsZVJlcXVlc3RNZXNzYWdlEg4KBnNlY3RJ",
            "RBgBIAEoAxIUCgx0YXJnZXRSb2xlSUQYAiABKAMSCwoDYWN0GAMgASgIImYK",
            "G1Jlc19TQ19IYW5kbGVSZXF1ZXN0TWVzc2FnZRILCgNhY3QYASABKAgSFAoM",
            "dGFyZ2V0Um9sZUlEGAIgASgDEiQKBm1lbWJlchgDIAEoCzIULlByb3RvTWVz",
            "c2FnZS5NZW1iZXIiNgoiUmVzX1NDX0hhbmRsZVJlcXVlc3QyVGFyZ2V0TWVz",
            "c2FnZRIQCghzZWN0TmFtZRgBIAEoCSInChVSZXFfQ1NfdXBsZXZlbE1lc3Nh",
            "Z2USDgoGc2VjdElEGAEgASgDIkIKGlJlcV9DU19Bbm5vdW5jZW1lbnRNZXNz",
            "YWdlEg4KBnNlY3RJRBgBIAEoAxIUCgxhbm5vdW5jZW1lbnQYAiABKAkiWQoc",
            "UmVxX0NTX0NoYW5nZVBvc2l0aW9uTWVzc2FnZRIOCgZzZWN0SUQYASABKAMS",
            "FAoMdGFyZ2V0Um9sZUlEGAIgASgDEhMKC25ld1Bvc2l0aW9uGAMgASgFIh4K",
            "HFJlc19TQ19DaGFuZ2VQb3NpdGlvbk1lc3NhZ2UiHwodUmVxX0NTX09wZW5U",
            "cmVhc3VyZUJveE1lc3NhZ2UiPgodUmVxX0FXX09wZW5UcmVhc3VyZUJveE1l",
            "c3NhZ2USDQoFc2NvcmUYASABKAUSDgoGc2VjdElEGAIgASgDIi4KHVJlc19T",
            "Q19PcGVuVHJlYXN1cmVCb3hNZXNzYWdlEg0KBXNjb3JlGAEgASgFIiwKFFJl",
            "cV9DU19Eb25hdGVNZXNzYWdlEhQKDGVxdWlwbWVudFVJRBgBIAMoAyJSChRS",
            "ZXFfQVdfRG9uYXRlTWVzc2FnZRIOCgZzZWN0SUQYASABKAMSFAoMZXF1aXBt",
            "ZW50UGlkGAIgAygFEhQKDGVxdWlwbWVudFVJRBgDIAMoAyJLCiRSZXFfV0Ff",
            "RGVsZXRlRG9uYXRlZEVxdWlwbWVudE1lc3NhZ2USDQoFc2NvcmUYASABKAUS",
            "FAoMZXF1aXBtZW50VUlEGAIgAygDIhYKFFJlc19TQ19Eb25hdGVNZXNzYWdl",
            "IicKGFJlcV9DU19CdXlCb3hJdGVtTWVzc2FnZRILCgNudW0YASABKAUiKQoY",
            "UmVzX1NDX0J1eUJveEl0ZW1NZXNzYWdlEg0KBXNjb3JlGAEgASgFIlQKHVJl",
            "cV9DU19HZXRCb3hFcXVpcG1lbnRNZXNzYWdlEg4KBnNlY3RJRBgBIAEoAxIU",
            "CgxlcXVpcG1lbnRVSUQYAiABKAMSDQoFc2NvcmUYAyABKAUiTwokUmVxX1dB",
            "X0dldEJveEVxdWlwbWVudFN1Y2Nlc3NNZXNzYWdlEhEKCXVzZWRTY29yZRgB",
            "IAEoBRIUCgxlcXVpcG1lbnRQaWQYAiABKAUiHwodUmVzX1NDX0dldEJveEVx",
            "dWlwbWVudE1lc3NhZ2UiHAoaUmVzX1NDX0RlbEVxdWlwbWVudE1lc3NhZ2Ui",
            "OgoSUmVxX0NTX1F1aXRNZXNzYWdlEg4KBnNlY3RJRBgBIAEoAxIUCgx0YXJn",
            "ZXRSb2xlSUQYAiABKAMiSgogUmVxX1dBX1F1aXRSZXN0UGxheWVyRGF0YU1l",
            "c3NhZ2USFAoMdGFyZ2V0Um9sZUlEGAEgASgDEhAKCGlzS2lja2VkGAIgASgI",
            "IioKElJlc19TQ19RdWl0TWVzc2FnZRIUCgx0YXJnZXRSb2xlSUQYASABKAMi",
            "LgocUmVxX0NBX1NlY3RPbmxpbmVMaXN0TWVzc2FnZRIOCgZzZWN0SUQYASAB",
            "KAMiRAocUmVzX1dDX1NlY3RPbmxpbmVMaXN0TWVzc2FnZRIkCgZtZW1iZXIY",
            "ASADKAsyFC5Qcm90b01lc3NhZ2UuTWVtYmVyIkQKGFJlc19TQ19NZW1iZXJT",
            "ZWxmTWVzc2FnZRIoCgptZW1iZXJTZWxmGAEgASgLMhQuUHJvdG9NZXNzYWdl",
            "Lk1lbWJlciIcChpSZXFfQ1NfU3luY1NlY3RJbmZvTWVzc2FnZSJGChpSZXNf",
            "U0NfU3luY1NlY3RJbmZvTWVzc2FnZRIoCghzZWN0SW5mbxgBIAEoCzIWLlBy",
            "b3RvTWVzc2FnZS5TZWN0SW5mbyIoChZSZXFfQ1NfU2Fja1NlY3RNZXNzYWdl",
            "Eg4KBnNlY3RJRBgBIAEoA0IpChpjb20uc2FuZFRvd2VyLm1lc3NhZ2Uuc2Vj",
            "dEILU2VjdE1lc3NhZ2ViBnByb3RvMw=="));
      // The empty FileDescriptor array means this descriptor is built with no dependency files.
      // The outer GeneratedClrTypeInfo passes null for file-level enums and lists one entry per
      // message class. Within each entry the arguments are the class, its parser, its property
      // names, and then null for oneof names, nested enums and nested types. Entries are paired
      // with the encoded messages by position, and property names with fields by position. For
      // example, SectInfo's first name, SectID, binds to its first field. Rows that pass null for
      // names, such as Req_CS_OpenSectMessage, have no fields. Reordering rows or names therefore
      // binds accessors to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SectInfo), global::ProtoMessage.SectInfo.Parser, new[]{ "SectID", "SectName", "HeadRoleID", "HeadNickName", "JoinType", "Level", "Announcement", "PositionMap", "Members", "Cash", "TotalContribution", "Location", "CreateTimestamp", "MemberNum", "AnncFreeChangeTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Member), global::ProtoMessage.Member.Parser, new[]{ "SectID", "RoleID", "Name", "Vip", "Level", "Position", "Contribution", "HistoryContribution", "LoginOutTimestamp", "GetRewards", "FightValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PositionBean), global::ProtoMessage.PositionBean.Parser, new[]{ "PositionID", "RoleIDs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.requestBean), global::ProtoMessage.requestBean.Parser, new[]{ "RoleID", "Name", "Level", "Timestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WA_AddContributionMessage), global::ProtoMessage.Req_WA_AddContributionMessage.Parser, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_AddContributionMessage), global::ProtoMessage.Req_AW_AddContributionMessage.Parser, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_AddContributionMessage), global::ProtoMessage.Res_SC_AddContributionMessage.Parser, new[]{ "AddValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CreateSectMessage), global::ProtoMessage.Req_CS_CreateSectMessage.Parser, new[]{ "SectName", "Location", "Announcement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChangeSectNameMessage), global::ProtoMessage.Req_CS_ChangeSectNameMessage.Parser, new[]{ "SectID", "SectName", "Pay" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RecruitMessage), global::ProtoMessage.Req_CS_RecruitMessage.Parser, new[]{ "SectID", "RecruitContent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_UpdateLocationMessage), global::ProtoMessage.Req_CS_UpdateLocationMessage.Parser, new[]{ "SectID", "Location" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_UpdateLocationMessage), global::ProtoMessage.Res_SC_UpdateLocationMessage.Parser, new[]{ "SectID", "Location" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SearchSectMessage), global::ProtoMessage.Req_CS_SearchSectMessage.Parser, new[]{ "InputStr" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_OpenSectMessage), global::ProtoMessage.Req_CS_OpenSectMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_OpenSectListMessage), global::ProtoMessage.Res_SC_OpenSectListMessage.Parser, new[]{ "SectInfoes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_OpenSectInfoMessage), global::ProtoMessage.Res_SC_OpenSectInfoMessage.Parser, new[]{ "SectInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SectMemberListMessage), global::ProtoMessage.Req_CS_SectMemberListMessage.Parser, new[]{ "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SectMemberListMessage), global::ProtoMessage.Res_SC_SectMemberListMessage.Parser, new[]{ "Member" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RequestJoinMessage), global::ProtoMessage.Req_CS_RequestJoinMessage.Parser, new[]{ "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_RequestJoinMessage), global::ProtoMessage.Res_SC_RequestJoinMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChangeJoinTypeMessage), global::ProtoMessage.Req_CS_ChangeJoinTypeMessage.Parser, new[]{ "SectID", "JoinCondition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ChangeJoinTypeMessage), global::ProtoMessage.Res_SC_ChangeJoinTypeMessage.Parser, new[]{ "SectID", "JoinCondition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetRequestListMessage), global::ProtoMessage.Req_CS_GetRequestListMessage.Parser, new[]{ "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_GetRequestListMessage), global::ProtoMessage.Res_SC_GetRequestListMessage.Parser, new[]{ "RequestBeans" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_HandleRequestMessage), global::ProtoMessage.Req_CS_HandleRequestMessage.Parser, new[]{ "SectID", "TargetRoleID", "Act" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_HandleRequestMessage), global::ProtoMessage.Res_SC_HandleRequestMessage.Parser, new[]{ "Act", "TargetRoleID", "Member" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_HandleRequest2TargetMessage), global::ProtoMessage.Res_SC_HandleRequest2TargetMessage.Parser, new[]{ "SectName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_uplevelMessage), global::ProtoMessage.Req_CS_uplevelMessage.Parser, new[]{ "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AnnouncementMessage), global::ProtoMessage.Req_CS_AnnouncementMessage.Parser, new[]{ "SectID", "Announcement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChangePositionMessage), global::ProtoMessage.Req_CS_ChangePositionMessage.Parser, new[]{ "SectID", "TargetRoleID", "NewPosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ChangePositionMessage), global::ProtoMessage.Res_SC_ChangePositionMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_OpenTreasureBoxMessage), global::ProtoMessage.Req_CS_OpenTreasureBoxMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_OpenTreasureBoxMessage), global::ProtoMessage.Req_AW_OpenTreasureBoxMessage.Parser, new[]{ "Score", "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_OpenTreasureBoxMessage), global::ProtoMessage.Res_SC_OpenTreasureBoxMessage.Parser, new[]{ "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DonateMessage), global::ProtoMessage.Req_CS_DonateMessage.Parser, new[]{ "EquipmentUID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_DonateMessage), global::ProtoMessage.Req_AW_DonateMessage.Parser, new[]{ "SectID", "EquipmentPid", "EquipmentUID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WA_DeleteDonatedEquipmentMessage), global::ProtoMessage.Req_WA_DeleteDonatedEquipmentMessage.Parser, new[]{ "Score", "EquipmentUID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_DonateMessage), global::ProtoMessage.Res_SC_DonateMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyBoxItemMessage), global::ProtoMessage.Req_CS_BuyBoxItemMessage.Parser, new[]{ "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_BuyBoxItemMessage), global::ProtoMessage.Res_SC_BuyBoxItemMessage.Parser, new[]{ "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetBoxEquipmentMessage), global::ProtoMessage.Req_CS_GetBoxEquipmentMessage.Parser, new[]{ "SectID", "EquipmentUID", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WA_GetBoxEquipmentSuccessMessage), global::ProtoMessage.Req_WA_GetBoxEquipmentSuccessMessage.Parser, new[]{ "UsedScore", "EquipmentPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_GetBoxEquipmentMessage), global::ProtoMessage.Res_SC_GetBoxEquipmentMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_DelEquipmentMessage), global::ProtoMessage.Res_SC_DelEquipmentMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_QuitMessage), global::ProtoMessage.Req_CS_QuitMessage.Parser, new[]{ "SectID", "TargetRoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WA_QuitRestPlayerDataMessage), global::ProtoMessage.Req_WA_QuitRestPlayerDataMessage.Parser, new[]{ "TargetRoleID", "IsKicked" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_QuitMessage), global::ProtoMessage.Res_SC_QuitMessage.Parser, new[]{ "TargetRoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_SectOnlineListMessage), global::ProtoMessage.Req_CA_SectOnlineListMessage.Parser, new[]{ "SectID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_SectOnlineListMessage), global::ProtoMessage.Res_WC_SectOnlineListMessage.Parser, new[]{ "Member" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_MemberSelfMessage), global::ProtoMessage.Res_SC_MemberSelfMessage.Parser, new[]{ "MemberSelf" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SyncSectInfoMessage), global::ProtoMessage.Req_CS_SyncSectInfoMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SyncSectInfoMessage), global::ProtoMessage.Res_SC_SyncSectInfoMessage.Parser, new[]{ "SectInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SackSectMessage), global::ProtoMessage.Req_CS_SackSectMessage.Parser, new[]{ "SectID" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
