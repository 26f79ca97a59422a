/*
 * Builds the protobuf file descriptor for the task and achievement messages once, in a static
 * constructor, from an embedded base64 block, and exposes it through Descriptor. The constructor
 * decodes the block to bytes and passes them to FileDescriptor.FromGeneratedCode, along with the
 * CommonTypes descriptor it depends on. It also pairs each described message with its C# type,
 * parser and property names. Callers only read Descriptor, and the whole chain is resolved on that
 * first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from TaskMessage.proto</summary>
  public static class TaskMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for TaskMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not run yet, so the
      // value returned is always the fully built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, as the last step of the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading CommonTypesReflection.Descriptor in the call below runs that class's own static
    /// initialization first, so the dependency is built before this file's descriptor.
    /// </summary>
    static TaskMessageReflection() {
      // The base64 text is split into pieces and joined back together before decoding; the
      // resulting bytes are a serialized file descriptor, so editing any piece by hand breaks the
      // parse in FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFUYXNrTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDb21tb25UeXBl",
            "cy5wcm90byIOCgxSZXFfVGFza1ZpZXciUQoMUmVzX1Rhc2tWaWV3EigKCHRh",
            "c2tJbmZvGAEgAygLMhYuUHJvdG9NZXNzYWdlLlRhc2tJbmZvEhcKD3Rhc2tS",
            "ZWZyZXNoVGltZRgCIAEoAyI5CghUYXNrSW5mbxIKCgJpZBgBIAEoBRIRCglm",
            "aW5pc2hOdW0YAiABKAUSDgoGaXNSZWN2GAMgASgIIhwKDlJlcV9GaW5pc2hU",
            "YXNrEgoKAmlkGAEgASgFIlcKDlJlc19GaW5pc2hUYXNrEgwKBGNvZGUYASAB",
            "KAUSKwoKcmV3YXJkTGlzdBgCIAEoCzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0",
            "ZW0SCgoCaWQYAyABKAUiFgoUUmVzX0ZpbmlzaFRhc2tOb3RpY2UiEQoPUmVx",
            "X0FjaGlldmVMaXN0IlsKD1Jlc19BY2hpZXZlTGlzdBIrCgdlbnRyaWVzGAEg",
            "AygLMhouUHJvdG9NZXNzYWdlLkFjaGlldmVFbnRyeRIbChNjb21wbGV0ZUFj",
            "aGlldmVtZW50GAIgAygFIlIKDEFjaGlldmVFbnRyeRIKCgJpZBgBIAEoBRIQ",
            "CghzaG93VHlwZRgCIAEoBRIOCgZmaW5pc2gYBCABKAgSFAoMcHJvY2Vzc1Bh",
            "cmFtGAMgASgFIiYKGFJlcV9HZXRBY2hpZXZlbWVudFJld2FyZBIKCgJpZBgB",
            "IAEoBSJlChhSZXNfR2V0QWNoaWV2ZW1lbnRSZXdhcmQSCgoCaWQYAyABKAUS",
            "LAoLcmV3YXJkSXRlbXMYASADKAsyFy5Qcm90b01lc3NhZ2UuR29vZHNJdGVt",
            "Eg8KB2Vycm9ySUQYAiABKAVCKQoaY29tLnNhbmRUb3dlci5tZXNzYWdlLnRh",
            "c2tCC1Rhc2tNZXNzYWdlYgZwcm90bzM="));
      // The type entries are matched to the descriptor's messages by position, and each
      // property-name array is matched to that message's fields in order, so both lists must
      // follow the declaration order. A null property-name array marks a message with no fields,
      // such as Req_TaskView, and the leading null means there are no top-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_TaskView), global::ProtoMessage.Req_TaskView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_TaskView), global::ProtoMessage.Res_TaskView.Parser, new[]{ "TaskInfo", "TaskRefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.TaskInfo), global::ProtoMessage.TaskInfo.Parser, new[]{ "Id", "FinishNum", "IsRecv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_FinishTask), global::ProtoMessage.Req_FinishTask.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FinishTask), global::ProtoMessage.Res_FinishTask.Parser, new[]{ "Code", "RewardList", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FinishTaskNotice), global::ProtoMessage.Res_FinishTaskNotice.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AchieveList), global::ProtoMessage.Req_AchieveList.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AchieveList), global::ProtoMessage.Res_AchieveList.Parser, new[]{ "Entries", "CompleteAchievement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.AchieveEntry), global::ProtoMessage.AchieveEntry.Parser, new[]{ "Id", "ShowType", "Finish", "ProcessParam" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GetAchievementReward), global::ProtoMessage.Req_GetAchievementReward.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GetAchievementReward), global::ProtoMessage.Res_GetAchievementReward.Parser, new[]{ "Id", "RewardItems", "ErrorID" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
