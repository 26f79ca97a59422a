#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from FactionMessage.proto</summary>
  public static partial class FactionMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for FactionMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, which the runtime guarantees, so
      // callers get the built descriptor rather than null. If the constructor threw, for example
      // on malformed descriptor bytes, every later access to this class throws
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, and never replaced after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, before the first access to any static
    /// member. It is thread-safe, so concurrent first readers of Descriptor all see the same fully
    /// built instance.
    /// </summary>
    static FactionMessageReflection()
    {
      // string.Concat joins the pieces with no separator, so where the literal is split has no
      // effect on the decoded bytes. Convert.FromBase64String throws FormatException on invalid
      // base64, which would surface as a type initialization failure. These bytes are a serialized
      // descriptor for the schema, and the CLR type table passed below has to agree with them
      // entry by entry.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRGYWN0aW9uTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIskCCgtGYWN0",
            "aW9uSW5mbxIRCglmYWN0aW9uSUQYASABKAMSDAoEbmFtZRgCIAEoCRINCgVs",
            "ZXZlbBgDIAEoBRIPCgdhdmF0YUlEGAQgASgFEhQKDGFubm91bmNlbWVudBgF",
            "IAEoCRIWCg5jaGFpcm1hblJvbGVJRBgGIAEoAxIUCgxjaGFpcm1hbk5hbWUY",
            "CSABKAkSEgoKY3JlYXRlVGltZRgHIAEoAxIRCgltZW1iZXJOdW0YCiABKAUS",
            "HQoVZmFjdGlvbkJvc3NEYWlseUNvdW50GAsgASgFEhEKCWN1ckJvc3NJRBgM",
            "IAEoBRIQCghvcGVuQm9zcxgNIAEoCBILCgNleHAYDyABKAMSPQoNbXlGYWN0",
            "aW9uSW5mbxgOIAEoCzImLlByb3RvTWVzc2FnZS5GYWN0aW9uTWVtYmVyT3JB",
            "cHBseUluZm8iSwoUUmVxX0NTX0NyZWF0ZUZhY3Rpb24SDAoEbmFtZRgBIAEo",
            "CRIPCgdhdmF0YUlEGAIgASgFEhQKDGFubm91bmNlbWVudBgDIAEoCSJbChRS",
            "ZXNfU0NfQ3JlYXRlRmFjdGlvbhIwCg1teWZhY3Rpb25JbmZvGAEgASgLMhku",
            "UHJvdG9NZXNzYWdlLkZhY3Rpb25JbmZvEhEKCWVycm9yQ29kZRgCIAEoBSJU",
            "ChRSZXFfQ1NfRmFjdGlvbk1hbmFnZRItCgR0eXBlGAEgASgOMh8uUHJvdG9N",
            "ZXNzYWdlLkZhY3Rpb25NYW5hZ2VUeXBlEg0KBXBhcmFtGAIgASgJImcKFFJl",
            "c19TQ19GYWN0aW9uTWFuYWdlEi0KBHR5cGUYASABKA4yHy5Qcm90b01lc3Nh",
            "Z2UuRmFjdGlvbk1hbmFnZVR5cGUSDQoFcGFyYW0YAiABKAkSEQoJZXJyb3JD",
            "b2RlGAMgASgFIjAKFVJlcV9DU19GYWN0aW9uUHJvbW90ZRIXCg9mYWN0aW9u",
            "TmFtZU9ySUQYASABKAkiWgoVUmVzX1NDX0ZhY3Rpb25Qcm9tb3RlEi4KC2Zh",
            "Y3Rpb25JbmZvGAEgAygLMhkuUHJvdG9NZXNzYWdlLkZhY3Rpb25JbmZvEhEK",
            "CWVycm9yQ29kZRgCIAEoBSIoChNSZXFfQ1NfRmFjdGlvbkFwcGx5EhEKCWZh",
            "Y3Rpb25JRBgBIAEoAyI7ChNSZXNfU0NfRmFjdGlvbkFwcGx5EhEKCWZhY3Rp",
            "b25JRBgBIAEoAxIRCgllcnJvckNvZGUYAiABKAUiRQofUmVxX0NTX0ZhY3Rp",
            "b25BcHBseU9yTWVtYmVyTGlzdBIRCglmYWN0aW9uSUQYASABKAMSDwoHaXNB",
            "cHBseRgCIAEoCCKBAQofUmVzX1NDX0ZhY3Rpb25BcHBseU9yTWVtYmVyTGlz",
            "dBI6CgptZW1iZXJMaXN0GAEgAygLMiYuUHJvdG9NZXNzYWdlLkZhY3Rpb25N",
            "ZW1iZXJPckFwcGx5SW5mbxIPCgdpc0FwcGx5GAIgASgIEhEKCWVycm9yQ29k",
            "ZRgDIAEoBSKVAwoYRmFjdGlvbk1lbWJlck9yQXBwbHlJbmZvEg4KBnJvbGVJ",
            "RBgBIAEoAxIQCghuaWNrTmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRIQCgh2",
            "aXBMZXZlbBgEIAEoBRIOCgZoZWFkSUQYByABKAUSEAoIcG9zaXRpb24YBSAB",
            "KAUSFgoObGFzdGxvZ291dFRpbWUYBiABKAMSGQoRdG90YWxDb250cmlidXRp",
            "b24YCCABKAMSGQoRZGFpbHlDb250cmlidXRpb24YCSABKAMSEQoJYXBwbHlU",
            "aW1lGAogASgDEhAKCGpvaW5UaW1lGAsgASgDEmIKFmRhaWx5Q29udHJpYnV0",
            "aW9uQ291bnQYDCADKAsyQi5Qcm90b01lc3NhZ2UuRmFjdGlvbk1lbWJlck9y",
            "QXBwbHlJbmZvLkRhaWx5Q29udHJpYnV0aW9uQ291bnRFbnRyeRo9ChtEYWls",
            "eUNvbnRyaWJ1dGlvbkNvdW50RW50cnkSCwoDa2V5GAEgASgFEg0KBXZhbHVl",
            "GAIgASgFOgI4ASJGChRSZXNfU0NfRmFjdGlvblVwZGF0ZRIuCgtmYWN0aW9u",
            "SW5mbxgBIAEoCzIZLlByb3RvTWVzc2FnZS5GYWN0aW9uSW5mbyIYChZSZXFf",
            "Q1NfRmFjdGlvblJhbmtJbmZvInwKFlJlc19TQ19GYWN0aW9uUmFua0luZm8S",
            "LwoIcmFua0luZm8YASADKAsyHS5Qcm90b01lc3NhZ2UuRmFjdGlvblJhbmtJ",
            "bmZvEjEKCm15UmFua0luZm8YAiABKAsyHS5Qcm90b01lc3NhZ2UuRmFjdGlv",
            "blJhbmtJbmZvIpQBCg9GYWN0aW9uUmFua0luZm8SEQoJZmFjdGlvbklEGAEg",
            "ASgDEhMKC2ZhY3Rpb25OYW1lGAIgASgJEg8KB2F2YXRhSUQYAyABKAUSDQoF",
            "bGV2ZWwYBCABKAUSGAoQdG90YWxCYXR0bGVQb3dlchgFIAEoAxIRCglib3Nz",
            "TGV2ZWwYBiABKAUSDAoEcmFuaxgHIAEoBSI2ChpSZXFfQ1NfRmFjdGlvbkNv",
            "bnRyaWJ1dGlvbhIYChBjb250cmlidXRpb25UeXBlGAEgASgFIkkKGlJlc19T",
            "Q19GYWN0aW9uQ29udHJpYnV0aW9uEhgKEGNvbnRyaWJ1dGlvblR5cGUYASAB",
            "KAUSEQoJZXJyb3JDb2RlGAIgASgFIhoKGFJlcV9DU19GYWN0aW9uQm9zc1Vw",
            "ZGF0ZSJLChhSZXNfU0NfRmFjdGlvbkJvc3NVcGRhdGUSLwoIYm9zc0luZm8Y",
            "ASABKAsyHS5Qcm90b01lc3NhZ2UuRmFjdGlvbkJvc3NJbmZvIqEBCg9GYWN0",
            "aW9uQm9zc0luZm8SDgoGYm9zc0lEGAEgASgFEgoKAmhwGAIgASgCEjkKDGh1",
            "cnRJbmZvTGlzdBgDIAMoCzIjLlByb3RvTWVzc2FnZS5GYWN0aW9uTWVtYmVy",
            "SHVydEluZm8SNwoKbXlIdXJ0SW5mbxgEIAEoCzIjLlByb3RvTWVzc2FnZS5G",
            "YWN0aW9uTWVtYmVySHVydEluZm8ifwoVRmFjdGlvbk1lbWJlckh1cnRJbmZv",
            "EhAKCG5pY2tOYW1lGAEgASgJEhEKCXRvdGFsSHVydBgCIAEoAxILCgNkcHMY",
            "AyABKAISEQoJZW5oYW5jZUlEGAQgASgFEhMKC2JhdHRsZVBvd2VyGAUgASgD",
            "EgwKBHJhbmsYBiABKAUiLwodUmVzX0NTX0ZhY3Rpb25FbnRlckJvc3NCYXR0",
            "bGUSDgoGcmVDYWxsGAEgASgIIjIKHVJlc19TQ19GYWN0aW9uRW50ZXJCb3Nz",
            "QmF0dGxlEhEKCWVycm9yQ29kZRgCIAEoBSqTAgoRRmFjdGlvbk1hbmFnZVR5",
            "cGUSDwoLQ0hBTkdFX05BTUUQABIXChNDSEFOR0VfQU5OT1VOQ0VNRU5UEAES",
            "EAoMQ0hBTkdFX0FWQVRBEAISDwoLS0lDS19NRU1CRVIQAxIICgRRVUlUEAQS",
            "DQoJUFJPTU9USU9OEAUSDAoIREVNT1RJT04QBhILCgdSRUNSVUlUEAcSEAoM",
            "UkVKRUNUX0FQUExZEAgSEAoMQUdHUkVFX0FQUExZEAkSCwoHRElTTUlTUxAK",
            "EhIKDk9QRU5fQk9TU0ZJR0hUEAsSEgoOSk9JTl9CT1NTRklHSFQQDBIVChFF",
            "TkNIQU5DRV9CT1NTSFVSVBANEg0KCUNBTExfSEVSTxAOQh8KHWNvbS5zYW5k",
            "VG93ZXIubWVzc2FnZS5mYWN0aW9uYgZwcm90bzM="));
      // The empty FileDescriptor array means no imported schema files are resolved.
      // GeneratedClrTypeInfo takes the generated enum types first; here that is only
      // FactionManageType. It then takes one entry per top-level message, matched by position to
      // the message types in the descriptor, so reordering, adding or removing an entry without
      // changing the bytes pairs descriptors with the wrong classes. Each entry gives the class,
      // its static Parser and the C# property names for its fields in field order, which
      // reflection uses to find accessors. The three nulls that follow mean no oneofs, no nested
      // enums and no nested messages. Req_CS_FactionRankInfo and Req_CS_FactionBossUpdate pass
      // null for the property names because they declare no fields. FactionMemberOrApplyInfo
      // instead passes a nested array holding a single null. That null stands for a nested
      // descriptor type that gets no generated class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.FactionManageType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FactionInfo), global::ProtoMessage.FactionInfo.Parser, new[]{ "FactionID", "Name", "Level", "AvataID", "Announcement", "ChairmanRoleID", "ChairmanName", "CreateTime", "MemberNum", "FactionBossDailyCount", "CurBossID", "OpenBoss", "Exp", "MyFactionInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CreateFaction), global::ProtoMessage.Req_CS_CreateFaction.Parser, new[]{ "Name", "AvataID", "Announcement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_CreateFaction), global::ProtoMessage.Res_SC_CreateFaction.Parser, new[]{ "MyfactionInfo", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionManage), global::ProtoMessage.Req_CS_FactionManage.Parser, new[]{ "Type", "Param" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionManage), global::ProtoMessage.Res_SC_FactionManage.Parser, new[]{ "Type", "Param", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionPromote), global::ProtoMessage.Req_CS_FactionPromote.Parser, new[]{ "FactionNameOrID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionPromote), global::ProtoMessage.Res_SC_FactionPromote.Parser, new[]{ "FactionInfo", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionApply), global::ProtoMessage.Req_CS_FactionApply.Parser, new[]{ "FactionID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionApply), global::ProtoMessage.Res_SC_FactionApply.Parser, new[]{ "FactionID", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionApplyOrMemberList), global::ProtoMessage.Req_CS_FactionApplyOrMemberList.Parser, new[]{ "FactionID", "IsApply" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionApplyOrMemberList), global::ProtoMessage.Res_SC_FactionApplyOrMemberList.Parser, new[]{ "MemberList", "IsApply", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FactionMemberOrApplyInfo), global::ProtoMessage.FactionMemberOrApplyInfo.Parser, new[]{ "RoleID", "NickName", "Level", "VipLevel", "HeadID", "Position", "LastlogoutTime", "TotalContribution", "DailyContribution", "ApplyTime", "JoinTime", "DailyContributionCount" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionUpdate), global::ProtoMessage.Res_SC_FactionUpdate.Parser, new[]{ "FactionInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionRankInfo), global::ProtoMessage.Req_CS_FactionRankInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionRankInfo), global::ProtoMessage.Res_SC_FactionRankInfo.Parser, new[]{ "RankInfo", "MyRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FactionRankInfo), global::ProtoMessage.FactionRankInfo.Parser, new[]{ "FactionID", "FactionName", "AvataID", "Level", "TotalBattlePower", "BossLevel", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionContribution), global::ProtoMessage.Req_CS_FactionContribution.Parser, new[]{ "ContributionType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionContribution), global::ProtoMessage.Res_SC_FactionContribution.Parser, new[]{ "ContributionType", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FactionBossUpdate), global::ProtoMessage.Req_CS_FactionBossUpdate.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionBossUpdate), global::ProtoMessage.Res_SC_FactionBossUpdate.Parser, new[]{ "BossInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FactionBossInfo), global::ProtoMessage.FactionBossInfo.Parser, new[]{ "BossID", "Hp", "HurtInfoList", "MyHurtInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FactionMemberHurtInfo), global::ProtoMessage.FactionMemberHurtInfo.Parser, new[]{ "NickName", "TotalHurt", "Dps", "EnhanceID", "BattlePower", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_FactionEnterBossBattle), global::ProtoMessage.Res_CS_FactionEnterBossBattle.Parser, new[]{ "ReCall" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_FactionEnterBossBattle), global::ProtoMessage.Res_SC_FactionEnterBossBattle.Parser, new[]{ "ErrorCode" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
