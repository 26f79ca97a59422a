#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from BattleMessage.proto</summary>
  public static class BattleMessageReflection {
    #region Descriptor
    /// <summary>File descriptor for BattleMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy check or lock is needed here, because the runtime finishes the static constructor
      // before this getter can run. Once the type has initialized successfully, the value returned
      // is never null and is the same FileDescriptor instance on every call. The field itself is
      // returned, not a copy, so all callers share one object. If the constructor threw, this
      // access and every later one raise TypeInitializationException instead of returning
      // anything.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor, and never reassigned in the
    /// shown code. Every caller of Descriptor therefore sees the same descriptor object and the
    /// same message and enum descriptors inside it. It stays unassigned only if construction fails,
    /// and in that case the class cannot be used at all.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this body at most once, even when several threads touch the class at the
    /// same time, so the descriptor is never built twice and no explicit locking is required. It
    /// also completes before any static member of this class is used. That is why the property
    /// above can return the field without a null check. An exception thrown here, from decoding or
    /// from descriptor construction, leaves the class permanently unusable for the rest of the
    /// process.
    /// </summary>
    static BattleMessageReflection() {
      // The chunks are joined into one string before decoding, so how the text is split across
      // lines has no effect on the resulting bytes. A malformed character makes
      // Convert.FromBase64String throw FormatException, which escapes the static constructor.
      // These bytes and the type table below must describe the same enums and messages in the same
      // order, so changing either one alone puts them out of step. The two imported descriptors
      // are read as arguments below, which runs their classes' static constructors first; those
      // files are therefore initialized before this one is built.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNCYXR0bGVNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaEUNhcmRNZXNz",
            "YWdlLnByb3RvGhFDb21tb25UeXBlcy5wcm90byKZAgoLTW9uc3RlclRlbXAS",
            "DwoHdHJhbnNJZBgBIAEoBRIRCglpc0NhbGxpbmcYAiABKAgSFgoOY2FyZFVw",
            "Z3JhZGVQaWQYAyABKAUSDQoFc2hhcGUYBCABKAUSMwoOcHJvcGVydHlFbnRy",
            "eXMYBSADKAsyGy5Qcm90b01lc3NhZ2UuUHJvcGVydHlFbnRyeRITCgtiYXR0",
            "bGVQb3dlchgGIAEoAxITCgtpc0hhdmVTa2lsbBgHIAEoCBIKCgJocBgIIAEo",
            "BRIOCgZza2lsbHMYCSADKAUSCQoBeBgKIAEoAhIJCgF5GAsgASgCEgkKAXoY",
            "DCABKAISEAoIY2xpZW50SWQYDSABKAUSEQoJY2FyZEdyb3VwGA4gASgFIlkK",
            "EEVuZW15TW9uc3RlclRlbXASEAoIdHVybnNOdW0YASABKAUSMwoQZW5lbXlN",
            "b25zdGVyVGVtcBgCIAMoCzIZLlByb3RvTWVzc2FnZS5Nb25zdGVyVGVtcCJO",
            "Cg1Bc3Npc3RQb2ludGVyEhAKCHBvc2l0aW9uGAEgASgFEg8KB3BvaW50ZXIY",
            "AiABKAISCwoDbnVtGAMgASgFEg0KBXNoYXBlGAQgASgFIl4KC1BWUEluaXRE",
            "YXRhEhIKCnB2cFN0ZXBOdW0YASABKAUSEAoIZGVhZGxpbmUYAiABKAMSFgoO",
            "dGFyZ2V0RGVhZGxpbmUYBCABKAMSEQoJaXNWaXNpYmxlGAMgASgIIsoEChFS",
            "ZXNfQ1NfSW50b0JhdHRsZRITCgtkdW5nZW9uVHlwZRgBIAEoBRIMCgRjb2Rl",
            "GAIgASgFEi4KDXNhbmRUYWJsZURhdGEYBCABKAsyFy5Qcm90b01lc3NhZ2Uu",
            "U2FuZFRhYmxlEhIKCnJhbmRvbVNlZWQYBSABKAQSDwoHdHVybk51bRgGIAEo",
            "BRIQCghzdGVwc051bRgHIAMoBRIwCgpiYXR0bGVUeXBlGAggASgOMhwuUHJv",
            "dG9NZXNzYWdlLkJhdHRsZVR5cGVFbnVtEi4KC21vbnN0ZXJUZW1wGAogAygL",
            "MhkuUHJvdG9NZXNzYWdlLk1vbnN0ZXJUZW1wEhgKEG1vbnN0ZXJSZXRhaW5O",
            "dW0YCyABKAUSMgoNYXNzaXN0UG9pbnRlchgMIAMoCzIbLlByb3RvTWVzc2Fn",
            "ZS5Bc3Npc3RQb2ludGVyEhQKDGRhaWx5VGFnZXRJZBgNIAEoBRIuCgtwdnBJ",
            "bml0RGF0YRgOIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBJbml0RGF0YRI+ChNp",
            "bml0TW9uc3RlclByb3BlcnR5GA8gAygLMiEuUHJvdG9NZXNzYWdlLkluaXRN",
            "b25zdGVyUHJvcGVydHkSDgoGc2Vjb25kGBAgASgEEi4KCWV2ZW50VHlwZRgR",
            "IAEoDjIbLlByb3RvTWVzc2FnZS5FdmVudFR5cGVFbnVtEjUKDWVuZW15TW9u",
            "c3RlcnMYEiADKAsyHi5Qcm90b01lc3NhZ2UuRW5lbXlNb25zdGVyVGVtcCKv",
            "AQoTSW5pdE1vbnN0ZXJQcm9wZXJ0eRIQCghwb3NpdGlvbhgBIAEoBRIzCg5w",
            "cm9wZXJ0eUVudHJ5cxgCIAMoCzIbLlByb3RvTWVzc2FnZS5Qcm9wZXJ0eUVu",
            "dHJ5EgsKA3BpZBgDIAEoBRITCgtiYXR0bGVQb3dlchgEIAEoAxINCgVzaGFw",
            "ZRgFIAEoBRIQCghpc0Fzc2lzdBgGIAEoCBIOCgZza2lsbHMYByADKAUiSQoU",
            "UmVxX0NTX0Fzc2lzdFBvaW50ZXISEAoIcG9zaXRpb24YASABKAUSDQoFc2hh",
            "cGUYAiABKAUSEAoIY2xlYXJOdW0YAyABKAUiSgoUUmVzX0NTX0Fzc2lzdFBv",
            "aW50ZXISMgoNYXNzaXN0UG9pbnRlchgBIAEoCzIbLlByb3RvTWVzc2FnZS5B",
            "c3Npc3RQb2ludGVyIkIKHFJlcV9DU19Bc3Npc3RNb25zdGVyUHJvcGVydHkS",
            "EAoIcG9zaXRpb24YASABKAUSEAoIY2xpZW50SWQYAiADKAMibAoWUmVxX0NT",
            "X01vbnN0ZXJQcm9wZXJ0eRIQCghjbGllbnRJZBgBIAEoAxIQCghwb3NpdGlv",
            "bhgCIAEoBRINCgVzaGFwZRgDIAEoBRIJCgF4GAQgASgCEgkKAXkYBSABKAIS",
            "CQoBehgGIAEoAiL0AQoWUmVzX0NTX01vbnN0ZXJQcm9wZXJ0eRIQCghjbGll",
            "bnRJZBgBIAEoAxIQCghwb3NpdGlvbhgCIAEoBRIPCgd0cmFuc0lkGAMgASgF",
            "EjMKDnByb3BlcnR5RW50cnlzGAQgAygLMhsuUHJvdG9NZXNzYWdlLlByb3Bl",
            "cnR5RW50cnkSCwoDcGlkGAUgASgFEhMKC2JhdHRsZVBvd2VyGAYgASgDEg4K",
            "BmlzU2VsZhgHIAEoCBINCgVzaGFwZRgIIAEoBRIOCgZza2lsbHMYCSADKAUS",
            "CQoBeBgKIAEoAhIJCgF5GAsgASgCEgkKAXoYDCABKAIiIAoPUmVxX0NTX1N0",
            "ZXBzTnVtEg0KBXR1cm5zGAEgASgFIjIKD1Jlc19DU19TdGVwc051bRIQCghz",
            "dGVwc051bRgBIAEoBRINCgV0dXJucxgCIAEoBSI6ChdSZXNfQ1NfT3Bwb25l",
            "bnRTdGVwc051bRIQCghzdGVwc051bRgBIAEoBRINCgV0dXJucxgCIAEoBSJH",
            "ChNSZXNfQ1NfQmF0dGxlU2lnbmFsEjAKCmJhdHRsZUZsYWcYASABKA4yHC5Q",
            "cm90b01lc3NhZ2UuQmF0dGxlRmxhZ0VudW0iKAoTUmVxX0NTX1JvdW5kT3V0",
            "Y29tZRIRCglpc1ZpY3RvcnkYASABKAgirQEKE1Jlc19DU19Sb3VuZE91dGNv",
            "bWUSDwoHdHVybk51bRgBIAEoBRIOCgZzZWxmSHAYAiABKAUSEAoIdGFyZ2V0",
            "SHAYAyABKAUSEwoLc2VsZkVuZFRpbWUYBCABKAMSFQoNdGFyZ2V0RW5kVGlt",
            "ZRgFIAEoAxIQCghzZWxmU3RlcBgGIAEoBRISCgp0YXJnZXRTdGVwGAcgASgF",
            "EhEKCWlzVmlzaWJsZRgIIAEoCCIVChNSZXFfQ1NfQ29uc3VtZXNUaW1lIsoB",
            "CglTYW5kVGFibGUSNQoIZWxlbWVudHMYASADKAsyIy5Qcm90b01lc3NhZ2Uu",
            "U2FuZFRhYmxlLlNhbmRFbGVtZW50EhAKCGNvbENvdW50GAIgASgFEgwKBG5h",
            "bWUYAyABKAkSDAoEc2l6ZRgEIAEoBRpYCgtTYW5kRWxlbWVudBIMCgR0eXBl",
            "GAEgASgFEgoKAmlkGAIgASgFEg8KB3F1YWxpdHkYAyABKAUSDgoGaXRlbUlE",
            "GAQgASgFEg4KBml0ZW1IcBgFIAEoBSITChFSZXFfQ1NfRXhpdEJhdHRsZSLB",
            "AQoXUmVxX0NTX0JhdHRsZVNldHRsZW1lbnQSDwoHdmljdG9yeRgBIAEoCBIu",
            "Cgttb25zdGVyVGVtcBgCIAMoCzIZLlByb3RvTWVzc2FnZS5Nb25zdGVyVGVt",
            "cBI1ChJjYWxsaW5nTW9uc3RlclRlbXAYAyADKAsyGS5Qcm90b01lc3NhZ2Uu",
            "TW9uc3RlclRlbXASLgoNc2FuZFRhYmxlRGF0YRgEIAEoCzIXLlByb3RvTWVz",
            "c2FnZS5TYW5kVGFibGUilwIKF1Jlc19DU19CYXR0bGVTZXR0bGVtZW50EgwK",
            "BGNvZGUYASABKAUSKwoKcmV3YXJkTGlzdBgCIAMoCzIXLlByb3RvTWVzc2Fn",
            "ZS5Hb29kc0l0ZW0SEQoJaXNWaWN0b3J5GAMgASgIEhYKDmZyYWN0aW9uQ2hh",
            "bmdlGAQgASgFEhAKCGZyYWN0aW9uGAUgASgFEhYKDnN0cmVha0ZyYWN0aW9u",
            "GAYgASgFEhQKDGhvbm9yUG9pbnRlchgHIAEoBRISCgppc01heEhvbm9yGAgg",
            "ASgIEg4KBnJhbmtJZBgJIAEoBRIZChFiYXR0bGVGYWlsZFBhY2tJZBgKIAEo",
            "BRIXCg9mYWlsUGFja0R1ZXRpbWUYCyABKAMiGgoYUmVxX0NTX0RhaWx5QmF0",
            "dGxlUmVwbGF5IhEKD1JlcV9GYWlsUGFja2FnZSI1Cg9SZXNfRmFpbFBhY2th",
            "Z2USEQoJcGFja2FnZUlEGAEgASgFEg8KB2R1ZXRpbWUYAiABKAMiRwoQUmVz",
            "X0JhdHRsZVNjcmlwdBIzCg5maWdodGVyU2NyaXB0cxgBIAMoCzIbLlByb3Rv",
            "TWVzc2FnZS5GaWdodGVyU2NyaXB0ImEKDUZpZ2h0ZXJTY3JpcHQSDwoHZnJh",
            "bWVJZBgBIAEoBRIQCgh0aW1lTGluZRgCIAEoAxItCgtyZXN1bHRJdGVtcxgD",
            "IAMoCzIYLlByb3RvTWVzc2FnZS5SZXN1bHRJdGVtIq8BCgpSZXN1bHRJdGVt",
            "EhAKCGNsaWVudElkGAEgASgFEg8KB3RyYW5zSWQYAiABKAUSCQoBeBgDIAEo",
            "AhIJCgF5GAQgASgCEgkKAXoYBSABKAISLAoKZGVtb1Jlc3VsdBgGIAEoCzIY",
            "LlByb3RvTWVzc2FnZS5EZW1vUmVzdWx0Ei8KDGRlbW9FeGVjdXRlcxgHIAMo",
            "CzIZLlByb3RvTWVzc2FnZS5EZW1vRXhlY3V0ZSJCCgpEZW1vUmVzdWx0EjQK",
            "DGZpZ2h0ZXJTdGF0ZRgBIAEoDjIeLlByb3RvTWVzc2FnZS5GaWdodGVyU3Rh",
            "dGVFbnVtIiwKC0RlbW9FeGVjdXRlEhEKCWhwQ29uc3VtZRgBIAEoBRIKCgJo",
            "cBgCIAEoBSJCChJSZXFfU3luY0RhbWFnZURhdGESLAoKZGFtYWdlRGF0YRgB",
            "IAMoCzIYLlByb3RvTWVzc2FnZS5EYW1hZ2VEYXRhIpMBCgpEYW1hZ2VEYXRh",
            "EhEKCWhwQ29uc3VtZRgBIAEoBRIQCghhdHRhY2tlchgCIAEoBRIOCgZ0YXJn",
            "ZXQYAyABKAUSDAoEdHlwZRgEIAEoBRIMCgR0aW1lGAUgASgDEg4KBmlzQ3Jp",
            "dBgGIAEoCBIOCgZidWZmSWQYByADKAUSFAoMdGFyZ2V0QnVmZklkGAggAygF",
            "KrwBCg5CYXR0bGVUeXBlRW51bRILCgdEVU5HRU9OEAASBwoDUFZQEAESCQoF",
            "VE9XRVIQAhIOCgpEQUlMWV9HT0xEEAMSDgoKREFJTFlfR1JPVxAEEg4KCkRB",
            "SUxZX0hFUk8QBRIJCgVEQUlMWRAGEg0KCU1BWkVNX01BUBAHEhMKD1RJQU5U",
            "SV9QVlBfQ0FMTBAIEg4KClRJQU5USV9QVlAQCRIQCgxGQUNUSU9OX0JPU1MQ",
            "CxIICgRURVNUEAwqMAoOQmF0dGxlRmxhZ0VudW0SCQoFQkVHSU4QABIICgRX",
            "SU5TEAESCQoFRkFJTEQQAiqSAQoQRmlnaHRlclN0YXRlRW51bRIOCgpJRExF",
            "X1NUQVRFEAASDQoJUlVOX1NUQVRFEAESFgoSV0FJVEVfQVRUQUNLX1NUQVRF",
            "EAISEAoMQVRUQUNLX1NUQVRFEAMSDgoKREVBRF9TVEFURRAEEgwKCEhJVF9C",
            "QUNLEAUSFwoTUEVUUklGSUVEX09SX0ZST1pFThAGQi0KHGNvbS5zYW5kVG93",
            "ZXIubWVzc2FnZS5iYXR0bGVCDUJhdHRsZU1lc3NhZ2ViBnByb3RvMw=="));
      // Entries are matched by position, not by name. The three enum types pair with the file's
      // top-level enums in order, and each inner entry pairs with the top-level message at the
      // same index. Each property name pairs with that message's field in declaration order, so
      // SandTable's list binds Elements first, and its final argument supplies the nested
      // SandElement. The trailing nulls mean no oneof names, nested enums or nested messages. A
      // null name list, as for Req_CS_ExitBattle, marks a message with no fields.
      // EnemyMonsterTemp_ keeps its underscore because C# forbids a member named like its
      // enclosing type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.BattleTypeEnum), typeof(global::ProtoMessage.BattleFlagEnum), typeof(global::ProtoMessage.FighterStateEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MonsterTemp), global::ProtoMessage.MonsterTemp.Parser, new[]{ "TransId", "IsCalling", "CardUpgradePid", "Shape", "PropertyEntrys", "BattlePower", "IsHaveSkill", "Hp", "Skills", "X", "Y", "Z", "ClientId", "CardGroup" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.EnemyMonsterTemp), global::ProtoMessage.EnemyMonsterTemp.Parser, new[]{ "TurnsNum", "EnemyMonsterTemp_" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.AssistPointer), global::ProtoMessage.AssistPointer.Parser, new[]{ "Position", "Pointer", "Num", "Shape" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PVPInitData), global::ProtoMessage.PVPInitData.Parser, new[]{ "PvpStepNum", "Deadline", "TargetDeadline", "IsVisible" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoBattle), global::ProtoMessage.Res_CS_IntoBattle.Parser, new[]{ "DungeonType", "Code", "SandTableData", "RandomSeed", "TurnNum", "StepsNum", "BattleType", "MonsterTemp", "MonsterRetainNum", "AssistPointer", "DailyTagetId", "PvpInitData", "InitMonsterProperty", "Second", "EventType", "EnemyMonsters" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.InitMonsterProperty), global::ProtoMessage.InitMonsterProperty.Parser, new[]{ "Position", "PropertyEntrys", "Pid", "BattlePower", "Shape", "IsAssist", "Skills" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AssistPointer), global::ProtoMessage.Req_CS_AssistPointer.Parser, new[]{ "Position", "Shape", "ClearNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_AssistPointer), global::ProtoMessage.Res_CS_AssistPointer.Parser, new[]{ "AssistPointer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AssistMonsterProperty), global::ProtoMessage.Req_CS_AssistMonsterProperty.Parser, new[]{ "Position", "ClientId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_MonsterProperty), global::ProtoMessage.Req_CS_MonsterProperty.Parser, new[]{ "ClientId", "Position", "Shape", "X", "Y", "Z" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_MonsterProperty), global::ProtoMessage.Res_CS_MonsterProperty.Parser, new[]{ "ClientId", "Position", "TransId", "PropertyEntrys", "Pid", "BattlePower", "IsSelf", "Shape", "Skills", "X", "Y", "Z" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_StepsNum), global::ProtoMessage.Req_CS_StepsNum.Parser, new[]{ "Turns" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_StepsNum), global::ProtoMessage.Res_CS_StepsNum.Parser, new[]{ "StepsNum", "Turns" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_OpponentStepsNum), global::ProtoMessage.Res_CS_OpponentStepsNum.Parser, new[]{ "StepsNum", "Turns" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BattleSignal), global::ProtoMessage.Res_CS_BattleSignal.Parser, new[]{ "BattleFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RoundOutcome), global::ProtoMessage.Req_CS_RoundOutcome.Parser, new[]{ "IsVictory" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_RoundOutcome), global::ProtoMessage.Res_CS_RoundOutcome.Parser, new[]{ "TurnNum", "SelfHp", "TargetHp", "SelfEndTime", "TargetEndTime", "SelfStep", "TargetStep", "IsVisible" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ConsumesTime), global::ProtoMessage.Req_CS_ConsumesTime.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SandTable), global::ProtoMessage.SandTable.Parser, new[]{ "Elements", "ColCount", "Name", "Size" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SandTable.Types.SandElement), global::ProtoMessage.SandTable.Types.SandElement.Parser, new[]{ "Type", "Id", "Quality", "ItemID", "ItemHp" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ExitBattle), global::ProtoMessage.Req_CS_ExitBattle.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BattleSettlement), global::ProtoMessage.Req_CS_BattleSettlement.Parser, new[]{ "Victory", "MonsterTemp", "CallingMonsterTemp", "SandTableData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BattleSettlement), global::ProtoMessage.Res_CS_BattleSettlement.Parser, new[]{ "Code", "RewardList", "IsVictory", "FractionChange", "Fraction", "StreakFraction", "HonorPointer", "IsMaxHonor", "RankId", "BattleFaildPackId", "FailPackDuetime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DailyBattleReplay), global::ProtoMessage.Req_CS_DailyBattleReplay.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_FailPackage), global::ProtoMessage.Req_FailPackage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FailPackage), global::ProtoMessage.Res_FailPackage.Parser, new[]{ "PackageID", "Duetime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_BattleScript), global::ProtoMessage.Res_BattleScript.Parser, new[]{ "FighterScripts" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FighterScript), global::ProtoMessage.FighterScript.Parser, new[]{ "FrameId", "TimeLine", "ResultItems" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ResultItem), global::ProtoMessage.ResultItem.Parser, new[]{ "ClientId", "TransId", "X", "Y", "Z", "DemoResult", "DemoExecutes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DemoResult), global::ProtoMessage.DemoResult.Parser, new[]{ "FighterState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DemoExecute), global::ProtoMessage.DemoExecute.Parser, new[]{ "HpConsume", "Hp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SyncDamageData), global::ProtoMessage.Req_SyncDamageData.Parser, new[]{ "DamageData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DamageData), global::ProtoMessage.DamageData.Parser, new[]{ "HpConsume", "Attacker", "Target", "Type", "Time", "IsCrit", "BuffId", "TargetBuffId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
