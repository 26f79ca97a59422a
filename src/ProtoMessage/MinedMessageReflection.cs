#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from MinedMessage.proto</summary>
  public static class MinedMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for MinedMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor. The runtime runs that constructor
      // before any static member of the class is first used, so a caller never sees the field
      // before construction has been attempted. If building the descriptor threw, for example on a
      // malformed base64 string, every later access raises a TypeInitializationException instead
      // of returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor. No other code in
    /// the class assigns it, so after type initialization it holds one descriptor instance shared
    /// by every caller, and nothing replaces it later.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, and the runtime serializes concurrent first
    /// accesses so two threads cannot each build a descriptor. The two steps must stay in this
    /// order: the schema bytes have to be decoded before FromGeneratedCode can parse them and bind
    /// the CLR types to them. The type table reads each message's static Parser, so every listed
    /// message type must be loadable while this constructor runs.
    /// </summary>
    static MinedMessageReflection() {
      // The serialized schema is split into many quoted pieces joined with + only to keep lines
      // short. The pieces form a single constant string, so the split points carry no meaning.
      // Convert.FromBase64String throws a FormatException if the text is not valid base64, for
      // example if a character is dropped while editing, and that surfaces as a failed type
      // initialization. The decoded bytes are only meaningful together with the type table passed
      // to FromGeneratedCode below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChJNaW5lZE1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZSKRAgoIU3Rhcklu" +
          "Zm8SDgoGc3RhcklkGAsgASgDEg4KBnJvbGVJZBgMIAEoAxIPCgdsaW5rU3Ry" +
          "GA4gASgJEg8KB3F1YWxpdHkYASABKAUSEgoKY3JlYXRlVGltZRgEIAEoAxIS" +
          "CgpleHBpcmVUaW1lGAUgASgDEiwKCnN0YXJTdGF0dXMYBiABKA4yGC5Qcm90" +
          "b01lc3NhZ2UuU3RhclN0YXR1cxIQCghzdGFyTmFtZRgHIAEoCRITCgttaW5l" +
          "ZFByb2ZpdBgIIAEoAxITCgtjbGlja1Byb2ZpdBgJIAEoAxIZChFmaW5pc2hN" +
          "aW5lZFByb2ZpdBgKIAEoAxIWCg5yZWR1Y2VDbGlja051bRgDIAEoBSIOCgxS" +
          "ZXFfU2hvd1Zpd2Ui9gEKDFJlc19TaG93Vml3ZRIYChBwZXJzb25hbE1pbmVk" +
          "TnVtGAEgASgFEhwKFHBlcnNvbmFsTWluZWROdW1fTUFYGAIgASgFEhQKDHRl" +
          "YW1NaW5lZE51bRgDIAEoBRIYChB0ZWFtTWluZWROdW1fTUFYGAQgASgFEhYK" +
          "DmFzc2lzdE1pbmVkTnVtGAUgASgFEhoKEmFzc2lzdE1pbmVkTnVtX01BWBgG" +
          "IAEoBRIXCg9taW5lZE9uY2VQcm9maXQYByABKAMSGAoQbWluZWRPbmNlQ29u" +
          "c3VtZRgIIAEoAxIXCg9taW5lZFRlbkNvbnN1bWUYCSABKAMisAEKCFN0YXJM" +
          "aXN0Eg4KBnJvbGVJZBgBIAEoAxIMCgRuYW1lGAIgASgJEhMKC3N0YXJRdWVs" +
          "aXR5GAMgASgFEhIKCmV4cGlyZVRpbWUYBCABKAMSEAoIaXNGcmllbmQYBSAB" +
          "KAgSDgoGc3RhcklkGAYgASgDEhIKCmlzU2VsZlN0YXIYByABKAgSEgoKcmVz" +
          "aWR1ZU51bRgIIAEoBRITCgtjbGlja1Byb2ZpdBgJIAEoAyI/ChFSZXFfUGVy" +
          "c29uYWxNaW5lZBIqCgltaW5lZFR5cGUYASABKA4yFy5Qcm90b01lc3NhZ2Uu" +
          "TWluZWRUeXBlIjYKEVJlc19QZXJzb25hbE1pbmVkEgwKBGNvZGUYASABKAUS" +
          "EwoLbWluZWRQcm9maXQYAiABKAMiGQoXUmVxX1Nob3dTdGFyUmVmcmVzaFZp" +
          "d2UibAoXUmVzX1Nob3dTdGFyUmVmcmVzaFZpd2USFwoPcm9sZVN0YXJRdWVs" +
          "aXR5GAEgASgFEigKCHN0YXJJbmZvGAIgAygLMhYuUHJvdG9NZXNzYWdlLlN0" +
          "YXJJbmZvEg4KBnN0YXJJZBgDIAEoAyJRCg9SZXFfUmVmcmVzaFN0YXISLgoL" +
          "cmVmcmVzaFR5cGUYASABKA4yGS5Qcm90b01lc3NhZ2UuUmVmcmVzaFR5cGUS" +
          "DgoGc3RhcklkGAIgASgDIlAKD1Jlc19SZWZyZXNoU3RhchIMCgRjb2RlGAEg" +
          "ASgFEgwKBGZsYWcYAiABKAgSEQoJcXVhbGl0eUx2GAMgASgFEg4KBnN0YXJJ" +
          "ZBgEIAEoAyIfCg1SZXFfVGVhbU1pbmVkEg4KBnN0YXJJZBgBIAEoAyJxCg1S" +
          "ZXNfVGVhbU1pbmVkEgwKBGNvZGUYASABKAUSKAoIc3RhckluZm8YAiABKAsy" +
          "Fi5Qcm90b01lc3NhZ2UuU3RhckluZm8SKAoIc3Rhckxpc3QYAyADKAsyFi5Q" +
          "cm90b01lc3NhZ2UuU3Rhckxpc3QiOQoRUmVxX0pvaW5UZWFtTWluZWQSDgoG" +
          "c3RhcklkGAEgASgDEhQKDHRhcmdldFJvbGVJZBgCIAEoAyJLChFSZXNfSm9p" +
          "blRlYW1NaW5lZBIMCgRjb2RlGAEgASgFEigKCHN0YXJJbmZvGAIgASgLMhYu" +
          "UHJvdG9NZXNzYWdlLlN0YXJJbmZvIjcKD1JlcV9Bc3Npc3RNaW5lZBIOCgZz" +
          "dGFySWQYASABKAMSFAoMdGFyZ2V0Um9sZUlkGAIgASgDInoKD1Jlc19Bc3Np" +
          "c3RNaW5lZBIMCgRjb2RlGAEgASgFEhAKCGlzUHJvZml0GAIgASgIEg4KBnBy" +
          "b2ZpdBgDIAEoAxIQCghpc0ZyaWVuZBgEIAEoCBIVCg1pc01heENsaWNrTnVt" +
          "GAUgASgIEg4KBnN0YXJJZBgGIAEoAyJFChtSZXNfTm90aWNlVGVhbUNyZWF0" +
          "b3JBc3Npc3QSFgoOcmVkdWNlQ2xpY2tOdW0YASABKAUSDgoGc3RhcklkGAIg" +
          "ASgDIn0KEVJlc19RdWl0VGVhbU1pbmVkEgwKBGNvZGUYASABKAUSNAoOcXVp" +
          "dFRlYW1SZWFzb24YAiABKA4yHC5Qcm90b01lc3NhZ2UuUXVpdFRlYW1SZWFz" +
          "b24SFAoMZmluaXNoUHJvZml0GAMgASgDEg4KBnN0YXRJZBgEIAEoAyJdChVS" +
          "ZXNfR1dfQ2xvc2VUZWFtTWluZWQSNAoOcXVpdFRlYW1SZWFzb24YASABKA4y" +
          "HC5Qcm90b01lc3NhZ2UuUXVpdFRlYW1SZWFzb24SDgoGc3RhdElkGAIgASgD" +
          "IkIKGlJlc19HV19Bc3Npc3RRdWl0VGVhbU1pbmVkEhQKDGFzc2lzdFJvbGVJ" +
          "ZBgBIAEoAxIOCgZzdGF0SWQYAiABKAMiPwoXUmVxX0Fzc2lzdFF1aXRUZWFt" +
          "TWluZWQSFAoMdGFyZ2V0Um9sZUlkGAEgASgDEg4KBnN0YXRJZBgCIAEoAyJ/" +
          "ChdSZXNfQXNzaXN0UXVpdFRlYW1NaW5lZBIMCgRjb2RlGAEgASgFEjQKDnF1" +
          "aXRUZWFtUmVhc29uGAIgASgOMhwuUHJvdG9NZXNzYWdlLlF1aXRUZWFtUmVh" +
          "c29uEhAKCGNsaWNrTnVtGAMgASgFEg4KBnN0YXRJZBgEIAEoAyKIAQoSUmVz" +
          "X1NlbmRBc3Npc3RMaXN0EgwKBGNvZGUYASABKAUSNAoOcXVpdFRlYW1SZWFz" +
          "b24YAiABKA4yHC5Qcm90b01lc3NhZ2UuUXVpdFRlYW1SZWFzb24SEAoIY2xp" +
          "Y2tOdW0YAyABKAUSDgoGc3RhdElkGAQgASgDEgwKBG5hbWUYBSABKAkiEgoQ" +
          "UmVxX1Nob3dTdGFyTGlzdCI8ChBSZXNfU2hvd1N0YXJMaXN0EigKCHN0YXJM" +
          "aXN0GAEgAygLMhYuUHJvdG9NZXNzYWdlLlN0YXJMaXN0IigKE1Jlc19HV19T" +
          "aG93U3Rhckxpc3QSEQoJZnJpZW5kSWRzGAEgAygDIlQKE1Jlc19TdGFyRGF0" +
          "YVN5bmNocm8SEwoLaXNNaW5lZFN0YXIYASABKAgSKAoIc3RhckluZm8YAiAB" +
          "KAsyFi5Qcm90b01lc3NhZ2UuU3RhckluZm8iIwoRUmVxX1NlbmRIeXBlckxp" +
          "bmsSDgoGc3RhcklkGAEgASgDInAKCkFzc2lzdExpc3QSDAoEY29kZRgBIAEo" +
          "BRI0Cg5xdWl0VGVhbVJlYXNvbhgCIAEoDjIcLlByb3RvTWVzc2FnZS5RdWl0" +
          "VGVhbVJlYXNvbhIQCghjbGlja051bRgDIAEoBRIMCgRuYW1lGAUgASgJIjQK" +
          "ElJlcV9TaG93QXNzaXN0TGlzdBIOCgZyb2xlSWQYASABKAMSDgoGc3Rhcklk" +
          "GAIgASgDIkwKElJlc19TaG93QXNzaXN0TGlzdBIOCgZzdGF0SWQYASABKAMS" +
          "JgoEbGlzdBgCIAMoCzIYLlByb3RvTWVzc2FnZS5Bc3Npc3RMaXN0IiMKEVJl" +
          "cV9DbGlja1NlbGZTdGFyEg4KBnN0YXJJZBgBIAEoAyITChFSZXNfQ2xpY2tT" +
          "ZWxmU3RhciokCglNaW5lZFR5cGUSCAoET05DRRAAEg0KCVRFTl9USU1FUxAB" +
          "KisKC1JlZnJlc2hUeXBlEgsKB1JFRlJFU0gQABIPCgtNQVhfUVVBTElUWRAB" +
          "KksKClN0YXJTdGF0dXMSDAoITk9fTUlORUQQABIMCghJU19NSU5FRBABEg8K" +
          "C0ZBSUxEX01JTkVEEAISEAoMRklOSVNIX01JTkVEEAMqhgEKDlF1aXRUZWFt" +
          "UmVhc29uEhcKE1NUQVJfTUFYX1RJTUVfTElNSVQQABIWChJTVEFSX01BWF9D" +
          "TElDS19OVU0QARIVChFTVEFSX0NSRUFUT1JfUVVJVBACEhQKEEFTU0lTVF9N" +
          "QVhfQ0xJQ0sQAxIWChJBU1NJU1RfQUNUSVZFX1FVSVQQBEIrChtjb20uc2Fu" +
          "ZFRvd2VyLm1lc3NhZ2UubWluZWRCDE1pbmVkTWVzc2FnZWIGcHJvdG8z");
      // The empty FileDescriptor array declares that the schema depends on no other proto file.
      // The outer GeneratedClrTypeInfo lists the four top-level enums, then one entry per message.
      // The library pairs these entries with the schema's enums and messages by position, so
      // reordering an entry, or adding a message without also changing the schema bytes, breaks
      // the binding. In each message entry the property-name array is matched to the fields in
      // declaration order. A null array stands for a message with no fields, such as Req_ShowViwe.
      // The three trailing nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.MinedType), typeof(global::ProtoMessage.RefreshType), typeof(global::ProtoMessage.StarStatus), typeof(global::ProtoMessage.QuitTeamReason), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.StarInfo), global::ProtoMessage.StarInfo.Parser, new[]{ "StarId", "RoleId", "LinkStr", "Quality", "CreateTime", "ExpireTime", "StarStatus", "StarName", "MinedProfit", "ClickProfit", "FinishMinedProfit", "ReduceClickNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowViwe), global::ProtoMessage.Req_ShowViwe.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowViwe), global::ProtoMessage.Res_ShowViwe.Parser, new[]{ "PersonalMinedNum", "PersonalMinedNumMAX", "TeamMinedNum", "TeamMinedNumMAX", "AssistMinedNum", "AssistMinedNumMAX", "MinedOnceProfit", "MinedOnceConsume", "MinedTenConsume" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.StarList), global::ProtoMessage.StarList.Parser, new[]{ "RoleId", "Name", "StarQuelity", "ExpireTime", "IsFriend", "StarId", "IsSelfStar", "ResidueNum", "ClickProfit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_PersonalMined), global::ProtoMessage.Req_PersonalMined.Parser, new[]{ "MinedType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_PersonalMined), global::ProtoMessage.Res_PersonalMined.Parser, new[]{ "Code", "MinedProfit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowStarRefreshViwe), global::ProtoMessage.Req_ShowStarRefreshViwe.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowStarRefreshViwe), global::ProtoMessage.Res_ShowStarRefreshViwe.Parser, new[]{ "RoleStarQuelity", "StarInfo", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_RefreshStar), global::ProtoMessage.Req_RefreshStar.Parser, new[]{ "RefreshType", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_RefreshStar), global::ProtoMessage.Res_RefreshStar.Parser, new[]{ "Code", "Flag", "QualityLv", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_TeamMined), global::ProtoMessage.Req_TeamMined.Parser, new[]{ "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_TeamMined), global::ProtoMessage.Res_TeamMined.Parser, new[]{ "Code", "StarInfo", "StarList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_JoinTeamMined), global::ProtoMessage.Req_JoinTeamMined.Parser, new[]{ "StarId", "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_JoinTeamMined), global::ProtoMessage.Res_JoinTeamMined.Parser, new[]{ "Code", "StarInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AssistMined), global::ProtoMessage.Req_AssistMined.Parser, new[]{ "StarId", "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AssistMined), global::ProtoMessage.Res_AssistMined.Parser, new[]{ "Code", "IsProfit", "Profit", "IsFriend", "IsMaxClickNum", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_NoticeTeamCreatorAssist), global::ProtoMessage.Res_NoticeTeamCreatorAssist.Parser, new[]{ "ReduceClickNum", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_QuitTeamMined), global::ProtoMessage.Res_QuitTeamMined.Parser, new[]{ "Code", "QuitTeamReason", "FinishProfit", "StatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_CloseTeamMined), global::ProtoMessage.Res_GW_CloseTeamMined.Parser, new[]{ "QuitTeamReason", "StatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_AssistQuitTeamMined), global::ProtoMessage.Res_GW_AssistQuitTeamMined.Parser, new[]{ "AssistRoleId", "StatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AssistQuitTeamMined), global::ProtoMessage.Req_AssistQuitTeamMined.Parser, new[]{ "TargetRoleId", "StatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AssistQuitTeamMined), global::ProtoMessage.Res_AssistQuitTeamMined.Parser, new[]{ "Code", "QuitTeamReason", "ClickNum", "StatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SendAssistList), global::ProtoMessage.Res_SendAssistList.Parser, new[]{ "Code", "QuitTeamReason", "ClickNum", "StatId", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowStarList), global::ProtoMessage.Req_ShowStarList.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowStarList), global::ProtoMessage.Res_ShowStarList.Parser, new[]{ "StarList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_ShowStarList), global::ProtoMessage.Res_GW_ShowStarList.Parser, new[]{ "FriendIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_StarDataSynchro), global::ProtoMessage.Res_StarDataSynchro.Parser, new[]{ "IsMinedStar", "StarInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SendHyperLink), global::ProtoMessage.Req_SendHyperLink.Parser, new[]{ "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.AssistList), global::ProtoMessage.AssistList.Parser, new[]{ "Code", "QuitTeamReason", "ClickNum", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowAssistList), global::ProtoMessage.Req_ShowAssistList.Parser, new[]{ "RoleId", "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowAssistList), global::ProtoMessage.Res_ShowAssistList.Parser, new[]{ "StatId", "List" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ClickSelfStar), global::ProtoMessage.Req_ClickSelfStar.Parser, new[]{ "StarId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ClickSelfStar), global::ProtoMessage.Res_ClickSelfStar.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
