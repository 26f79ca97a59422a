#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from DungeonMessages.proto</summary>
  public static class DungeonMessagesReflection {
    /// <summary>
    /// Written only by the static constructor and by nothing else in the class, so after type
    /// initialization it behaves as read-only. Any code needing the descriptor should go through
    /// Descriptor rather than this field, because the property access is what guarantees the
    /// constructor has already run.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for DungeonMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read triggers the static constructor. If building the descriptor throws (bad
      // base64, a dependency mismatch, or a type list that does not line up with the serialized
      // messages), the CLR wraps the error in a TypeInitializationException. The CLR rethrows that
      // exception on this access and on every later one, not only the first, and the class cannot
      // recover within the same process.
      get { return descriptor; }
    }

    /// <summary>
    /// The order of work matters. The bytes are decoded first. The dependency array then reads
    /// CommonTypesReflection.Descriptor, which forces that class to finish its own initialization
    /// before this descriptor is linked against it. The dependency array must list every file the
    /// serialized data imports, or FromGeneratedCode cannot resolve cross-file type references and
    /// fails. Because this runs inside a static constructor, it executes at most once and the
    /// runtime serializes it against concurrent first accesses.
    /// </summary>
    static DungeonMessagesReflection() {
      // The string is split across many literals only to keep lines short. string.Concat rejoins
      // them in order, and any reordering, dropped piece or stray character corrupts the bytes.
      // Convert.FromBase64String throws FormatException if the joined text is not valid base64.
      // Otherwise it yields the serialized descriptor bytes that the next step parses, which keeps
      // this method free of any hand-written descriptor construction.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVEdW5nZW9uTWVzc2FnZXMucHJvdG8SDFByb3RvTWVzc2FnZRoRQ29tbW9u",
            "VHlwZXMucHJvdG8iOAoUUmVxX1dBX0NyZWF0ZUR1bmdlb24SDQoFbWFwSUQY",
            "ASABKAUSEQoJZHVuZ2VvbklEGAIgASgDIrEBChhSZXNfQ1NfRHVuZ2VvblNl",
            "dHRsZW1lbnQSEQoJaXNTdWNjZXNzGAEgASgIEg4KBnJhdGluZxgCIAEoBRIr",
            "CgpyZXdhcmRMaXN0GAMgAygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRlbRIT",
            "CgtkdW5nZW9uVHlwZRgEIAEoBRIbChNkdW5nZW9uQ29tcGxldGVUaW1lGAUg",
            "ASgDEhMKC2lzTmV3UmVjb3JkGAYgASgIIn8KDE9OSG9va1Byb2ZpdBIMCgRn",
            "b2xkGAEgASgDEgsKA2V4cBgCIAEoAxIrCgpyZXdhcmRMaXN0GAMgAygLMhcu",
            "UHJvdG9NZXNzYWdlLkdvb2RzSXRlbRIPCgdjYXJkRXhwGAQgASgDEhYKDmxh",
            "c3RQcm9maXRUaW1lGAUgASgDIkQKGFJlcV9DU19Mb2NhbER1bmdlb25FbnRl",
            "chITCgtkdW5nZW9uVHlwZRgBIAEoBRITCgtmb3JtYXRpb25JRBgCIAEoBSKB",
            "AQoYUmVzX0NTX0xvY2FsRHVuZ2VvbkVudGVyEgwKBGNvZGUYASABKAUSNQoL",
            "Y2hhcHRlckluZm8YAiABKAsyIC5Qcm90b01lc3NhZ2UuUmVzX0NTX0NoYXB0",
            "ZXJJbmZvEg8KB2xldmVsSWQYAyABKAUSDwoHaXNGaXJzdBgEIAEoCCJBChdS",
            "ZXFfQ1NfTG9jYWxEdW5nZW9uRXhpdBITCgtkdW5nZW9uVHlwZRgBIAEoBRIR",
            "Cglpc1N1Y2Nlc3MYAiABKAgiQQoXUmVzX0NTX0xvY2FsRHVuZ2VvbkV4aXQS",
            "EwoLZHVuZ2VvblR5cGUYASABKAUSEQoJaXNTdWNjZXNzGAIgASgIIicKElJl",
            "cV9DU19DaGFwdGVySW5mbxIRCgljaGFwdGVySWQYASABKAUiNAoQSXNBZ2Fp",
            "bkNsZWFyYW5jZRIPCgdsZXZlbElkGAEgASgFEg8KB2lzQWdhaW4YAiABKAgi",
            "NwoPTW9uc3RlclByb3BlcnR5Eg8KB2xldmVsSWQYASABKAUSEwoLYmF0dGxl",
            "UG93ZXIYAiABKAQiMgoNRnViZW5TdGVwTnVtcxIPCgdsZXZlbElkGAEgASgF",
            "EhAKCHN0ZXBOdW1zGAIgASgFItoCChJSZXNfQ1NfQ2hhcHRlckluZm8SEQoJ",
            "Y2hhcHRlcklkGAEgASgFEhUKDXJld2FyZFJlY29yZHMYAiADKAUSDgoGaXNI",
            "b29rGAMgASgIEhEKCWhvb2tMZXZlbBgEIAEoBRIuCgpob29rUHJvZml0GAUg",
            "ASgLMhouUHJvdG9NZXNzYWdlLk9OSG9va1Byb2ZpdBI2Cg9tb25zdGVyUHJv",
            "cGVydHkYBiADKAsyHS5Qcm90b01lc3NhZ2UuTW9uc3RlclByb3BlcnR5EjgK",
            "EGlzQWdhaW5DbGVhcmFuY2UYByADKAsyHi5Qcm90b01lc3NhZ2UuSXNBZ2Fp",
            "bkNsZWFyYW5jZRISCgpyYW5kb21TZWVkGAggASgEEg4KBnNlY29uZBgJIAEo",
            "BBIxCgxmdWJlblN0ZXBOdW0YCiADKAsyGy5Qcm90b01lc3NhZ2UuRnViZW5T",
            "dGVwTnVtcyIzCg1SZXFfQ1NfT25Ib29rEhEKCWNoYXB0ZXJJZBgBIAEoBRIP",
            "CgdsZXZlbElkGAIgASgFIpUBCg1SZXNfQ1NfT25Ib29rEgwKBGNvZGUYASAB",
            "KAUSEQoJY2hhcHRlcklkGAIgASgFEg8KB2xldmVsSWQYAyABKAUSLgoKaG9v",
            "a1Byb2ZpdBgEIAEoCzIaLlByb3RvTWVzc2FnZS5PTkhvb2tQcm9maXQSEgoK",
            "cmFuZG9tU2VlZBgFIAEoAxIOCgZzZWNvbmQYBiABKAMiJwoXUmVxX0NTX1Nl",
            "dHRsZUhvb2tQcm9maXQSDAoEdHlwZRgBIAEoBSKYAQoXUmVzX0NTX1NldHRs",
            "ZUhvb2tQcm9maXQSDAoEY29kZRgBIAEoBRIuCgpob29rUHJvZml0GAIgASgL",
            "MhouUHJvdG9NZXNzYWdlLk9OSG9va1Byb2ZpdBIxCg1zeW5jaHJvUHJvZml0",
            "GAMgASgLMhouUHJvdG9NZXNzYWdlLk9OSG9va1Byb2ZpdBIMCgR0eXBlGAQg",
            "ASgFIhoKGFJlcV9DU19TeW5jaHJvSG9va1Byb2ZpdCJYChhSZXNfQ1NfU3lu",
            "Y2hyb0hvb2tQcm9maXQSDAoEY29kZRgBIAEoBRIuCgpob29rUHJvZml0GAIg",
            "ASgLMhouUHJvdG9NZXNzYWdlLk9OSG9va1Byb2ZpdCIoChNSZXFfQ1NfUmVz",
            "ZXRDaGFwdGVyEhEKCWNoYXB0ZXJJZBgBIAEoBSJgCh1SZXFfQ1NfTG9jYWxE",
            "dW5nZW9uU2V0dGxlbWVudBITCgtkdW5nZW9uVHlwZRgBIAEoBRIRCglpc1N1",
            "Y2Nlc3MYAiABKAgSFwoPY29tcGxldGVUaW1lVXNlGAMgASgDIj0KDkdvb2Rz",
            "Q29udGFpbmVyEisKCnJld2FyZExpc3QYASADKAsyFy5Qcm90b01lc3NhZ2Uu",
            "R29vZHNJdGVtIjIKCkR1bmdlb25Nc2cSEQoJY2hhcHRlcklkGAEgASgFEhEK",
            "CWxldmVsTGlzdBgCIAMoBSJeCgtEdW5nZW9uSW5mbxITCgtkdW5nZW9uVHlw",
            "ZRgBIAEoBRINCgVzdGFycxgCIAEoBRISCgpkYWlseUNvdW50GAMgASgFEhcK",
            "D3N3ZWVwRGFpbHlDb3VudBgEIAEoBSI+ChJEdW5nZW9uQ2hhcHRlckluZm8S",
            "EQoJY2hhcHRlcklEGAEgASgFEhUKDXJld2FyZFJlY29yZHMYAyADKAUiKQoW",
            "UmVxX0R1bmdlb25DaGFwdGVySW5mbxIPCgdjaGFwdGVyGAEgASgFInIKFlJl",
            "c19EdW5nZW9uQ2hhcHRlckluZm8SDwoHY2hhcHRlchgBIAEoBRIPCgdpc1Jl",
            "c2V0GAIgASgIEhEKCWxldmVsTGlzdBgDIAMoBRIOCgZpc0hvb2sYBCABKAgS",
            "EwoLaG9va0xldmVsSWQYBSABKAUiFQoTUmVxX0NTX0NoYXB0ZXJTcGVlZCI5",
            "ChNSZXNfQ1NfQ2hhcHRlclNwZWVkEhEKCWNoYXB0ZXJJZBgBIAEoBRIPCgdp",
            "c0ZpcnN0GAIgASgIIg8KDVJlcV9PcGVuVG93ZXIiaQoNUmVzX1Rvd2VyRGF0",
            "YRIQCghjdXJGbG9vchgBIAEoBRILCgNmbGcYAiABKAgSFQoNbmV4dFJlc2V0",
            "VGltZRgDIAEoAxIRCgliZXN0Rmxvb3IYBCABKAUSDwoHc3dlZXBlZBgFIAEo",
            "CCIhCg5SZXFfRW50ZXJUb3dlchIPCgdmbG9vcklEGAEgASgFIjgKEFJlc19G",
            "aWdodGluZ0luZm8SEwoLYmF0dGxlUG93ZXIYASABKAMSDwoHZmxvb3JJRBgC",
            "IAEoBSImChRSZXFfQmVnaW5Ub3dlckJhdHRsZRIOCgZyZUNhbGwYASABKAgi",
            "NwoQUmVxX0NTX0NvcHlTd2VlcBIQCghjb3B5VHlwZRgBIAEoBRIRCgljaGFw",
            "dGVySUQYAiABKAUiwAEKEFJlc19TQ19Db3B5U3dlZXASEAoIY29weVR5cGUY",
            "AyABKAUSEQoJY2hhcHRlcklEGAQgASgFEhAKCGN1ckZsb29yGAEgASgFEkIK",
            "CnJld2FyZExpc3QYAiADKAsyLi5Qcm90b01lc3NhZ2UuUmVzX1NDX0NvcHlT",
            "d2VlcC5SZXdhcmRMaXN0RW50cnkaMQoPUmV3YXJkTGlzdEVudHJ5EgsKA2tl",
            "eRgBIAEoBRINCgV2YWx1ZRgCIAEoAzoCOAEqYAoNbGV2ZWxUeXBlRW51bRIJ",
            "CgVMRVZFTBAAEhAKDFRSRUFTVVJFX0JPWBABEhAKDENBTExfTU9OU1RFUhAC",
            "EgoKBlRBTEVOVBADEhQKEEJJR19UUkVBU1VSRV9CT1gQBEIuChtjb20uc2Fu",
            "ZFRvd2VyLm1lc3NhZ2Uuc2NlbmVCD0R1bmdlb25NZXNzYWdlc2IGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and cross-checks them against the CLR type info. The
      // top-level array holds the enum types, here only levelTypeEnum. The nested
      // GeneratedClrTypeInfo entries are matched to messages by position, so their order must
      // follow the serialized message order. Each entry gives the type, its parser, property names
      // in field order, then oneof names, enums and nested types, all null here. A null name array
      // marks a message with no fields, as for Req_CS_SynchroHookProfit, Req_CS_ChapterSpeed and
      // Req_OpenTower. Res_SC_CopySweep's single null nested entry stands for its map-entry type,
      // which has no C# class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.levelTypeEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_WA_CreateDungeon), global::ProtoMessage.Req_WA_CreateDungeon.Parser, new[]{ "MapID", "DungeonID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_DungeonSettlement), global::ProtoMessage.Res_CS_DungeonSettlement.Parser, new[]{ "IsSuccess", "Rating", "RewardList", "DungeonType", "DungeonCompleteTime", "IsNewRecord" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ONHookProfit), global::ProtoMessage.ONHookProfit.Parser, new[]{ "Gold", "Exp", "RewardList", "CardExp", "LastProfitTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LocalDungeonEnter), global::ProtoMessage.Req_CS_LocalDungeonEnter.Parser, new[]{ "DungeonType", "FormationID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_LocalDungeonEnter), global::ProtoMessage.Res_CS_LocalDungeonEnter.Parser, new[]{ "Code", "ChapterInfo", "LevelId", "IsFirst" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LocalDungeonExit), global::ProtoMessage.Req_CS_LocalDungeonExit.Parser, new[]{ "DungeonType", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_LocalDungeonExit), global::ProtoMessage.Res_CS_LocalDungeonExit.Parser, new[]{ "DungeonType", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChapterInfo), global::ProtoMessage.Req_CS_ChapterInfo.Parser, new[]{ "ChapterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.IsAgainClearance), global::ProtoMessage.IsAgainClearance.Parser, new[]{ "LevelId", "IsAgain" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MonsterProperty), global::ProtoMessage.MonsterProperty.Parser, new[]{ "LevelId", "BattlePower" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FubenStepNums), global::ProtoMessage.FubenStepNums.Parser, new[]{ "LevelId", "StepNums" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ChapterInfo), global::ProtoMessage.Res_CS_ChapterInfo.Parser, new[]{ "ChapterId", "RewardRecords", "IsHook", "HookLevel", "HookProfit", "MonsterProperty", "IsAgainClearance", "RandomSeed", "Second", "FubenStepNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_OnHook), global::ProtoMessage.Req_CS_OnHook.Parser, new[]{ "ChapterId", "LevelId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_OnHook), global::ProtoMessage.Res_CS_OnHook.Parser, new[]{ "Code", "ChapterId", "LevelId", "HookProfit", "RandomSeed", "Second" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SettleHookProfit), global::ProtoMessage.Req_CS_SettleHookProfit.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_SettleHookProfit), global::ProtoMessage.Res_CS_SettleHookProfit.Parser, new[]{ "Code", "HookProfit", "SynchroProfit", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SynchroHookProfit), global::ProtoMessage.Req_CS_SynchroHookProfit.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_SynchroHookProfit), global::ProtoMessage.Res_CS_SynchroHookProfit.Parser, new[]{ "Code", "HookProfit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ResetChapter), global::ProtoMessage.Req_CS_ResetChapter.Parser, new[]{ "ChapterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LocalDungeonSettlement), global::ProtoMessage.Req_CS_LocalDungeonSettlement.Parser, new[]{ "DungeonType", "IsSuccess", "CompleteTimeUse" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.GoodsContainer), global::ProtoMessage.GoodsContainer.Parser, new[]{ "RewardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DungeonMsg), global::ProtoMessage.DungeonMsg.Parser, new[]{ "ChapterId", "LevelList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DungeonInfo), global::ProtoMessage.DungeonInfo.Parser, new[]{ "DungeonType", "Stars", "DailyCount", "SweepDailyCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DungeonChapterInfo), global::ProtoMessage.DungeonChapterInfo.Parser, new[]{ "ChapterID", "RewardRecords" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_DungeonChapterInfo), global::ProtoMessage.Req_DungeonChapterInfo.Parser, new[]{ "Chapter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_DungeonChapterInfo), global::ProtoMessage.Res_DungeonChapterInfo.Parser, new[]{ "Chapter", "IsReset", "LevelList", "IsHook", "HookLevelId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChapterSpeed), global::ProtoMessage.Req_CS_ChapterSpeed.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ChapterSpeed), global::ProtoMessage.Res_CS_ChapterSpeed.Parser, new[]{ "ChapterId", "IsFirst" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_OpenTower), global::ProtoMessage.Req_OpenTower.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_TowerData), global::ProtoMessage.Res_TowerData.Parser, new[]{ "CurFloor", "Flg", "NextResetTime", "BestFloor", "Sweeped" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_EnterTower), global::ProtoMessage.Req_EnterTower.Parser, new[]{ "FloorID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FightingInfo), global::ProtoMessage.Res_FightingInfo.Parser, new[]{ "BattlePower", "FloorID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_BeginTowerBattle), global::ProtoMessage.Req_BeginTowerBattle.Parser, new[]{ "ReCall" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CopySweep), global::ProtoMessage.Req_CS_CopySweep.Parser, new[]{ "CopyType", "ChapterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_CopySweep), global::ProtoMessage.Res_SC_CopySweep.Parser, new[]{ "CopyType", "ChapterID", "CurFloor", "RewardList" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
  }
}

#endregion Designer generated code
