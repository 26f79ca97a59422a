#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from YYActivity.proto</summary>
  public static class YYActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for YYActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime guarantees the static constructor has finished before this getter first runs,
      // so the value is already built. If construction threw, every access surfaces a
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and exposed read-only through Descriptor. The whole
    /// process therefore shares one descriptor instance for this file, which reflection over the
    /// messages below relies on.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once and blocks other threads until it
    /// completes, so concurrent first reads of Descriptor cannot build two descriptors. A failure
    /// here, such as malformed base64 or a mismatched type table, leaves the class permanently
    /// unusable for the life of the app domain.
    /// </summary>
    static YYActivityReflection() {
      // The fragments are plain string pieces that string.Concat joins in order into one base64
      // text; reordering or editing any fragment corrupts the encoded descriptor.
      // Convert.FromBase64String throws FormatException on invalid text. The resulting bytes are
      // the serialized descriptor that FromGeneratedCode parses, and they are meant to be
      // regenerated from the schema rather than edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBZWUFjdGl2aXR5LnByb3RvEgxQcm90b01lc3NhZ2UaEUNvbW1vblR5cGVz",
            "LnByb3RvIuUGCgpZWUFjdGl2aXR5EgsKA3BpZBgBIAEoBRIRCglzdGFydFRp",
            "bWUYAiABKAMSDwoHZW5kVGltZRgDIAEoAxIQCghvcGVuVHlwZRgEIAEoBRIR",
            "CglvcGVuTGV2ZWwYBSABKAUSFAoMYWN0aXZpdHlUeXBlGAYgASgFEikKCXBh",
            "Y2tJbmZvcxgHIAMoCzIWLlByb3RvTWVzc2FnZS5QYWNrSW5mbxItCglzaWdu",
            "SW5mb3MYCCABKAsyGi5Qcm90b01lc3NhZ2UuUmVzX1NpZ25WaWV3EjMKDnNl",
            "dmVuRGF5c0luZm9zGAkgASgLMhsuUHJvdG9NZXNzYWdlLlJlc183RGF5c0lu",
            "Zm8SVAoec2VuaW9yU3VtbW9uQ2FyZENyZWRpdEFjdGl2aXR5GAogAygLMiwu",
            "UHJvdG9NZXNzYWdlLlNlbmlvclN1bW1vbkNhcmRDcmVkaXRBY3Rpdml0eRJE",
            "ChZzdW1tb25DYXJkR2lmdEFjdGl2aXR5GAsgAygLMiQuUHJvdG9NZXNzYWdl",
            "LlN1bW1vbkNhcmRHaWZ0QWN0aXZpdHkSEwoLdG90YWxDcmVkaXQYDCABKAUS",
            "MgoNbW9udGhDYXJkSW5mbxgNIAEoCzIbLlByb3RvTWVzc2FnZS5Nb250aENh",
            "cmRJbmZvEjUKEGZpcnN0Q2hhcmdlU3RhdGUYDiABKA4yGy5Qcm90b01lc3Nh",
            "Z2UuUGFja1N0YXRlRW51bRI0Cg5vbmxpbmVQYWNrSW5mbxgPIAEoCzIcLlBy",
            "b3RvTWVzc2FnZS5PbmxpbmVQYWNrSW5mbxJOChtzZXZlbkRheVRhcmdldHNU",
            "cmVhc3VyZUluZm8YECABKAsyKS5Qcm90b01lc3NhZ2UuU2V2ZW5EYXlUYXJn",
            "ZXRzVHJlYXN1cmVJbmZvEkQKFmFjY3VtdWxhdGVSZWNoYXJnZUluZm8YESAB",
            "KAsyJC5Qcm90b01lc3NhZ2UuQWNjdW11bGF0ZVJlY2hhcmdlSW5mbxI8ChJp",
            "bnZlc3RtZW50UGxhbkluZm8YEiABKAsyIC5Qcm90b01lc3NhZ2UuSW52ZXN0",
            "bWVudFBsYW5JbmZvEjYKD2l0ZW1FeGNoYWdlSW5mbxgTIAEoCzIdLlByb3Rv",
            "TWVzc2FnZS5JdGVtRXhjaGFnZUluZm8imQEKD0l0ZW1FeGNoYWdlSW5mbxJN",
            "ChBpdGVtUmVtYWluQ291bnRzGAEgAygLMjMuUHJvdG9NZXNzYWdlLkl0ZW1F",
            "eGNoYWdlSW5mby5JdGVtUmVtYWluQ291bnRzRW50cnkaNwoVSXRlbVJlbWFp",
            "bkNvdW50c0VudHJ5EgsKA2tleRgBIAEoBRINCgV2YWx1ZRgCIAEoBToCOAEi",
            "QAoSSW52ZXN0bWVudFBsYW5JbmZvEioKCWl0ZW1TdGF0ZRgCIAMoCzIXLlBy",
            "b3RvTWVzc2FnZS5JdGVtU3RhdGUiYAoWQWNjdW11bGF0ZVJlY2hhcmdlSW5m",
            "bxIaChJhY2N1bXVsYXRlUmVjaGFyZ2UYASABKAISKgoJaXRlbVN0YXRlGAIg",
            "AygLMhcuUHJvdG9NZXNzYWdlLkl0ZW1TdGF0ZSIoCglJdGVtU3RhdGUSCwoD",
            "aWR4GAEgASgFEg4KBnN0YXR1cxgCIAEoBSKXAQobU2V2ZW5EYXlUYXJnZXRz",
            "VHJlYXN1cmVJbmZvEkoKCXRyZWFzdXJlcxgCIAMoCzI3LlByb3RvTWVzc2Fn",
            "ZS5TZXZlbkRheVRhcmdldHNUcmVhc3VyZUluZm8uVHJlYXN1cmVTdGF0ZRos",
            "Cg1UcmVhc3VyZVN0YXRlEgsKA2lkeBgBIAEoBRIOCgZzdGF0dXMYAiABKAUi",
            "hgEKHlNlbmlvclN1bW1vbkNhcmRDcmVkaXRBY3Rpdml0eRINCgVzdWJJRBgB",
            "IAEoBRIsCgtyZXdhcmRJdGVtcxgCIAMoCzIXLlByb3RvTWVzc2FnZS5Hb29k",
            "c0l0ZW0SFwoPY3JlZGl0Q29uZGl0aW9uGAMgASgFEg4KBnN0YXR1cxgEIAEo",
            "BSK3AQoWU3VtbW9uQ2FyZEdpZnRBY3Rpdml0eRINCgVzdWJJRBgBIAEoBRIs",
            "CgtyZXdhcmRJdGVtcxgCIAMoCzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0S",
            "FAoMY29sbGVjdENvdW50GAMgASgFEgwKBHN0YXIYBCABKAUSDgoGc3RhdHVz",
            "GAUgASgFEhYKDmNhcmRUZW1wbGF0ZUlEGAYgASgFEhQKDGN1cnJlbnRDb3Vu",
            "dBgHIAEoBSIrChRSZXFfT3BlbkFjdGl2aXR5TGlzdBITCgthY3Rpdml0eUlk",
            "cxgBIAMoBSJEChRSZXNfT3BlbkFjdGl2aXR5TGlzdBIsCgp5eUFjdGl2aXR5",
            "GAEgAygLMhguUHJvdG9NZXNzYWdlLllZQWN0aXZpdHkiFQoTUmVzX1N5bmNo",
            "cm9GaXJzdFBheSI+ChlSZXFfQWNxdWlyZUFjdGl2aXR5UmV3YXJkEhIKCmFj",
            "dGl2aXR5SUQYASABKAUSDQoFc3ViSUQYAiADKAUieAoZUmVzX0FjcXVpcmVB",
            "Y3Rpdml0eVJld2FyZBIMCgRjb2RlGAEgASgFEioKCWdvb2RJdGVtcxgCIAMo",
            "CzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0SEgoKYWN0aXZpdHlJRBgDIAEo",
            "BRINCgVzdWJJRBgEIAMoBSJoCghTaWduSW5mbxILCgNwaWQYASABKAUSLgoJ",
            "c2lnblN0YXRlGAIgASgOMhsuUHJvdG9NZXNzYWdlLlBhY2tTdGF0ZUVudW0S",
            "DgoGaXRlbUlkGAMgASgFEg8KB2l0ZW1OdW0YBCABKAUihQEKDFJlc19TaWdu",
            "VmlldxIoCghzaWduSW5mbxgBIAMoCzIWLlByb3RvTWVzc2FnZS5TaWduSW5m",
            "bxIQCghzaWduU3RlcBgCIAEoBRITCgttYXhTaWduU3RlcBgDIAEoBRISCgpu",
            "ZXh0U2lnbklkGAQgASgFEhAKCHNpZ25UaW1lGAUgASgDIr0BCghQYWNrSW5m",
            "bxIKCgJpZBgBIAEoBRImCgVwYWNrcxgCIAMoCzIXLlByb3RvTWVzc2FnZS5H",
            "b29kc0l0ZW0SEQoJY29uc3VtZUlkGAMgASgFEhQKDGNvbnN1bWVDb3VudBgE",
            "IAEoAhIOCgZ2aXBFeHAYBSABKAUSDgoGYnV5TnVtGAYgASgFEhEKCW1heEJ1",
            "eU51bRgHIAEoBRIMCgRuYW1lGAggASgJEhMKC3JlZnJlc2hUaW1lGAkgASgD",
            "ImwKDlJlcV9CdXlDeWNQYWNrEjYKD2N5Y1BhY2tUeXBlRW51bRgBIAEoDjId",
            "LlByb3RvTWVzc2FnZS5DeWNQYWNrVHlwZUVudW0SDgoGcGFja0lkGAIgASgF",
            "EhIKCmFjdGl2aXR5SWQYAyABKAUiigEKDlJlc19CdXlDeWNQYWNrEgwKBGNv",
            "ZGUYASABKAUSNgoPY3ljUGFja1R5cGVFbnVtGAIgASgOMh0uUHJvdG9NZXNz",
            "YWdlLkN5Y1BhY2tUeXBlRW51bRIKCgJpZBgEIAEoBRImCgVpdGVtcxgFIAMo",
            "CzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0iNAoNTW9udGhDYXJkSW5mbxIO",
            "CgZjYXJkSWQYASABKAUSEwoLY2FyZEVuZFRpbWUYAiABKAMinwEKC0RheVRh",
            "c2tJbmZvEgsKA3BpZBgBIAEoBRIqCgVzdGF0ZRgCIAEoDjIbLlByb3RvTWVz",
            "c2FnZS5QYWNrU3RhdGVFbnVtEgsKA2RheRgDIAEoBRIOCgZpc09wZW4YBCAB",
            "KAgSDwoHbWF4U3RlcBgFIAEoBRIMCgRzdGVwGAYgASgFEg4KBml0ZW1JZBgH",
            "IAEoBRILCgNudW0YCCABKAUiSQoNUmVzXzdEYXlzSW5mbxIrCgh0YXNrSW5m",
            "bxgBIAMoCzIZLlByb3RvTWVzc2FnZS5EYXlUYXNrSW5mbxILCgNkYXkYAiAB",
            "KAUiSgoOT25saW5lUGFja0luZm8SKgoJZ29vZEl0ZW1zGAIgAygLMhcuUHJv",
            "dG9NZXNzYWdlLkdvb2RzSXRlbRIMCgR0aW1lGAMgASgDIiIKEFJlc19CdXlN",
            "b250aENhcmQSDgoGY2FyZElkGAEgASgFKjsKDVBhY2tTdGF0ZUVudW0SCwoH",
            "VU5SRUFDSBAAEgkKBVVOR0VUEAESEgoFSVNHRVQQ////////////ASo6Cg9D",
            "eWNQYWNrVHlwZUVudW0SBwoDREFZEAASCAoEV0VFSxABEgkKBU1PTlRIEAIS",
            "CQoFTElNSVQQA0IvChpjb20uc2FuZFRvd2VyLm1lc3NhZ2UueXloZEIRWVlB",
            "Y3Rpdml0eU1lc3NhZ2ViBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.PackStateEnum), typeof(global::ProtoMessage.CycPackTypeEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.YYActivity), global::ProtoMessage.YYActivity.Parser, new[]{ "Pid", "StartTime", "EndTime", "OpenType", "OpenLevel", "ActivityType", "PackInfos", "SignInfos", "SevenDaysInfos", "SeniorSummonCardCreditActivity", "SummonCardGiftActivity", "TotalCredit", "MonthCardInfo", "FirstChargeState", "OnlinePackInfo", "SevenDayTargetsTreasureInfo", "AccumulateRechargeInfo", "InvestmentPlanInfo", "ItemExchageInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ItemExchageInfo), global::ProtoMessage.ItemExchageInfo.Parser, new[]{ "ItemRemainCounts" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.InvestmentPlanInfo), global::ProtoMessage.InvestmentPlanInfo.Parser, new[]{ "ItemState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.AccumulateRechargeInfo), global::ProtoMessage.AccumulateRechargeInfo.Parser, new[]{ "AccumulateRecharge", "ItemState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ItemState), global::ProtoMessage.ItemState.Parser, new[]{ "Idx", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SevenDayTargetsTreasureInfo), global::ProtoMessage.SevenDayTargetsTreasureInfo.Parser, new[]{ "Treasures" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState), global::ProtoMessage.SevenDayTargetsTreasureInfo.Types.TreasureState.Parser, new[]{ "Idx", "Status" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SeniorSummonCardCreditActivity), global::ProtoMessage.SeniorSummonCardCreditActivity.Parser, new[]{ "SubID", "RewardItems", "CreditCondition", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SummonCardGiftActivity), global::ProtoMessage.SummonCardGiftActivity.Parser, new[]{ "SubID", "RewardItems", "CollectCount", "Star", "Status", "CardTemplateID", "CurrentCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_OpenActivityList), global::ProtoMessage.Req_OpenActivityList.Parser, new[]{ "ActivityIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_OpenActivityList), global::ProtoMessage.Res_OpenActivityList.Parser, new[]{ "YyActivity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SynchroFirstPay), global::ProtoMessage.Res_SynchroFirstPay.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AcquireActivityReward), global::ProtoMessage.Req_AcquireActivityReward.Parser, new[]{ "ActivityID", "SubID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AcquireActivityReward), global::ProtoMessage.Res_AcquireActivityReward.Parser, new[]{ "Code", "GoodItems", "ActivityID", "SubID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SignInfo), global::ProtoMessage.SignInfo.Parser, new[]{ "Pid", "SignState", "ItemId", "ItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SignView), global::ProtoMessage.Res_SignView.Parser, new[]{ "SignInfo", "SignStep", "MaxSignStep", "NextSignId", "SignTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PackInfo), global::ProtoMessage.PackInfo.Parser, new[]{ "Id", "Packs", "ConsumeId", "ConsumeCount", "VipExp", "BuyNum", "MaxBuyNum", "Name", "RefreshTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_BuyCycPack), global::ProtoMessage.Req_BuyCycPack.Parser, new[]{ "CycPackTypeEnum", "PackId", "ActivityId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_BuyCycPack), global::ProtoMessage.Res_BuyCycPack.Parser, new[]{ "Code", "CycPackTypeEnum", "Id", "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MonthCardInfo), global::ProtoMessage.MonthCardInfo.Parser, new[]{ "CardId", "CardEndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DayTaskInfo), global::ProtoMessage.DayTaskInfo.Parser, new[]{ "Pid", "State", "Day", "IsOpen", "MaxStep", "Step", "ItemId", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_7DaysInfo), global::ProtoMessage.Res_7DaysInfo.Parser, new[]{ "TaskInfo", "Day" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.OnlinePackInfo), global::ProtoMessage.OnlinePackInfo.Parser, new[]{ "GoodItems", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_BuyMonthCard), global::ProtoMessage.Res_BuyMonthCard.Parser, new[]{ "CardId" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
