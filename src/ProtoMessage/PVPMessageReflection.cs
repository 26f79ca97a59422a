#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from PVPMessage.proto</summary>
  public static class PVPMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for PVPMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor. C# runs that constructor before the first
      // access to any static member, so callers never see the field before it is assigned. If the
      // constructor throws, for instance on malformed bytes or mismatched dependencies, the
      // runtime wraps the failure in a TypeInitializationException. Every later access to this
      // class then throws again instead of retrying.
      get { return descriptor; }
    }
    /// <summary>
    /// In the code shown, only the static constructor writes this and only Descriptor reads it. It
    /// is not readonly, but nothing here assigns it again after construction.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, lazily and under its own lock, so threads that read Descriptor
    /// at the same moment wait instead of building a second copy. The work has two steps that must
    /// stay in this order: decode the text into bytes, then pass those bytes to FromGeneratedCode
    /// with the dependency descriptors and the CLR type map. Reading
    /// BattleMessageReflection.Descriptor and CommonTypesReflection.Descriptor inside that call
    /// runs those classes' own static constructors first. Their descriptors are therefore complete
    /// before this one links to them.
    /// </summary>
    static PVPMessageReflection() {
      // Joins the string pieces and decodes them as standard Base64. A character outside the
      // Base64 alphabet or a bad total length makes Convert.FromBase64String throw
      // FormatException, which surfaces as a type-initialization failure. The bytes must agree
      // with the type map below, because the library reads the message and field declarations from
      // them and pairs each one with its CLR entry by position. Editing this text without changing
      // the matching classes and entries breaks descriptor construction or reflection over the
      // changed messages.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBQVlBNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaE0JhdHRsZU1lc3Nh",
            "Z2UucHJvdG8aEUNvbW1vblR5cGVzLnByb3RvIhUKE1JlcV9DU19XaG9sZVBW",
            "UFZpZXciWAoTUmVzX0NTX1dob2xlUFZQVmlldxISCgp0b2RheUhvbm9yGAEg",
            "ASgFEhQKDGNoYWxsZW5nZU51bRgCIAEoBRIXCg9tYXhDaGFsbGVuZ2VOdW0Y",
            "AyABKAUiFAoSUmVxX0NTX0ludG9QVlBWaWV3IuUBChJSZXNfQ1NfSW50b1BW",
            "UFZpZXcSDgoGcmFua0lkGAEgASgFEhAKCGZyYWN0aW9uGAIgASgFEhIKCnRv",
            "ZGF5SG9ub3IYAyABKAUSFQoNc2Vhc29uRW5kVGltZRgEIAEoAxIRCglpc09w",
            "ZW5pbmcYBSABKAgSEgoKcmVtYWluRGF5cxgGIAEoBRISCgpyZW1haW5Ib3Vy",
            "GAcgASgFEi4KC3RvZGF5UFZQQm94GAggAygLMhkuUHJvdG9NZXNzYWdlLlRv",
            "ZGF5UFZQQm94EhcKD3RvZGF5RXZlbldpbm5lchgJIAEoBSIRCg9SZXFfQ1Nf",
            "TWF0Y2hpbmciHwoPUmVzX0NTX01hdGNoaW5nEgwKBGNvZGUYASABKAUiFwoV",
            "UmVxX0NTX01hdGNoaW5nQ2FuY2VsIiUKFVJlc19DU19NYXRjaGluZ0NhbmNl",
            "bBIMCgRjb2RlGAEgASgFIs4BChZSZXNfQ1NfTWF0Y2hpbmdTdWNjZXNzEi8K",
            "DHNlbGZDYXJkSW5mbxgBIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBDYXJkSW5m",
            "bxIxCg50YXJnZXRDYXJkSW5mbxgCIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBD",
            "YXJkSW5mbxIWCg50YXJnZXRSb2xlTmFtZRgEIAEoCRISCgp0YXJnZXRSYW5r",
            "GAUgASgFEhYKDnRhcmdldEZyYWN0aW9uGAYgASgFEgwKBHR4aWQYByABKAUi",
            "nwEKC1BWUENhcmRJbmZvEhMKC2Zyb250Q2FyZElkGAEgASgFEhQKDG1pZGRs",
            "ZUNhcmRJZBgCIAEoBRITCgthZnRlckNhcmRJZBgDIAEoBRITCgtiYXR0bGVQ",
            "b3dlchgEIAEoAxISCgpmcm9udExldmVsGAUgASgFEhMKC21pZGRsZUxldmVs",
            "GAYgASgFEhIKCmFmdGVyTGV2ZWwYByABKAUiGQoXUmVxX0NTX05vdGlmeUlu",
            "dG9CYXR0bGUiFgoUUmVxX0NTX0NyZWF0ZVBWUFJvb20iNQoUUmVzX0NTX0Ny",
            "ZWF0ZVBWUFJvb20SDAoEY29kZRgBIAEoBRIPCgdyb29tTnVtGAIgASgFIhUK",
            "E1JlcV9DU19DbG9zZVBWUFJvb20iIwoTUmVzX0NTX0Nsb3NlUFZQUm9vbRIM",
            "CgRjb2RlGAEgASgFIiUKElJlcV9DU19Kb2luUFZQUm9vbRIPCgdyb29tTnVt",
            "GAEgASgFIiIKElJlc19DU19Kb2luUFZQUm9vbRIMCgRjb2RlGAEgASgFIiMK",
            "FFJlcV9DU19QVlBFeHByZXNzaW9uEgsKA3BpZBgBIAEoBSIzChRSZXNfQ1Nf",
            "UFZQRXhwcmVzc2lvbhILCgNwaWQYASABKAUSDgoGaXNTZWxmGAIgASgIIvgB",
            "Cg9SZXFfR1dfTWF0Y2hpbmcSEAoIc2VydmVySWQYASABKAUSDgoGcmFua0lk",
            "GAIgASgFEhAKCGZyYWN0aW9uGAMgASgFEg8KB3dpblJhdGUYBCABKAUSEAoI",
            "cm9sZU5hbWUYBSABKAkSDAoEdHhpZBgGIAEoBRIPCgdpc1JvYm90GAcgASgI",
            "Ei8KDHNlbGZDYXJkSW5mbxgIIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBDYXJk",
            "SW5mbxI+ChNpbml0TW9uc3RlclByb3BlcnR5GAkgAygLMiEuUHJvdG9NZXNz",
            "YWdlLkluaXRNb25zdGVyUHJvcGVydHkiHwoPUmVzX0dXX01hdGNoaW5nEgwK",
            "BGNvZGUYASABKAUiSgoVUmVxX0dXX01hdGNoaW5nQ2FuY2VsEg4KBnJhbmtJ",
            "ZBgBIAEoBRIPCgd3aW5SYXRlGAIgASgFEhAKCHNlcnZlcklkGAMgASgFIiUK",
            "FVJlc19HV19NYXRjaGluZ0NhbmNlbBIMCgRjb2RlGAEgASgFIsICChZSZXNf",
            "R1dfTWF0Y2hpbmdTdWNjZXNzEg4KBnNhbmRJZBgBIAEoBRIQCghiYXR0bGVJ",
            "ZBgDIAEoAxIWCg50YXJnZXRSb2xlTmFtZRgEIAEoCRIWCg50YXJnZXRGcmFj",
            "dGlvbhgFIAEoBRISCgp0YXJnZXRSYW5rGAYgASgFEhAKCGlzUHJvZml0GAcg",
            "ASgIEgwKBHR4aWQYCCABKAUSEAoIc2NlbmVsSWQYCSABKAUSEgoKcmFuZG9t",
            "U2VlZBgKIAEoAxIYChByYW5kb21TZWVkU2Vjb25kGAsgASgDEi8KDHNlbGZD",
            "YXJkSW5mbxgMIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBDYXJkSW5mbxIxCg50",
            "YXJnZXRDYXJkSW5mbxgNIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBDYXJkSW5m",
            "byIrChdSZXFfR1dfTm90aWZ5SW50b0JhdHRsZRIQCghiYXR0bGVJZBgBIAEo",
            "AyIWChRSZXFfR1dfSW50b1BWUEJhdHRsZSIWChRSZXNfR1dfSW50b1BWUEJh",
            "dHRsZSJgChVSZXFfR1dfTW9uc3RlclN5bmNocm8SNQoHbW9uc3RlchgBIAEo",
            "CzIkLlByb3RvTWVzc2FnZS5SZXNfQ1NfTW9uc3RlclByb3BlcnR5EhAKCGJh",
            "dHRsZUlkGAIgASgDIk4KFVJlc19HV19Nb25zdGVyU3luY2hybxI1Cgdtb25z",
            "dGVyGAEgASgLMiQuUHJvdG9NZXNzYWdlLlJlc19DU19Nb25zdGVyUHJvcGVy",
            "dHkiKgoWUmVxX0dXX1N0ZXBzTnVtU3luY2hybxIQCghiYXR0bGVJZBgBIAEo",
            "AyI6ChNSZXFfR1dfUm91bmRPdXRjb21lEhAKCGJhdHRsZUlkGAEgASgDEhEK",
            "CWlzVmljdG9yeRgCIAEoCCJHChNSZXFfR1dfQmF0dGxlU2lnbmFsEjAKCmJh",
            "dHRsZUZsYWcYASABKA4yHC5Qcm90b01lc3NhZ2UuQmF0dGxlRmxhZ0VudW0i",
            "EwoRUmVxX0dXX0V4aXRCYXR0bGUiRwoTUmVzX0dXX0JhdHRsZVNpZ25hbBIw",
            "CgpiYXR0bGVGbGFnGAEgASgOMhwuUHJvdG9NZXNzYWdlLkJhdHRsZUZsYWdF",
            "bnVtIj4KF1JlcV9HV19CYXR0bGVTZXR0bGVtZW50EhAKCGJhdHRsZUlkGAEg",
            "ASgDEhEKCWlzVmljdG9yeRgCIAEoCCJ0ChdSZXNfR1dfQmF0dGxlU2V0dGxl",
            "bWVudBIMCgRjb2RlGAEgASgFEhAKCGJhdHRsZUlkGAIgASgDEhEKCWlzVmlj",
            "dG9yeRgDIAEoCBIRCglpc1RpbWVPdXQYBCABKAgSEwoLbWF0Y2hSb2xlSWQY",
            "BSABKAMiSQoUUmVxX0dXX1F1aXRQVlBCYXR0bGUSDgoGcmFua0lkGAEgASgF",
            "Eg8KB3dpblJhdGUYAiABKAUSEAoIYmF0dGxlSWQYAyABKAMiJwoTUmVxX0dX",
            "X0NvbnN1bWVzVGltZRIQCghiYXR0bGVJZBgBIAEoAyLbAQoUUmVxX0dXX0Ny",
            "ZWF0ZVBWUFJvb20SEAoIc2VydmVySWQYASABKAUSDgoGcmFua0lkGAIgASgF",
            "EhAKCGZyYWN0aW9uGAMgASgFEhAKCHJvbGVOYW1lGAQgASgJEi8KDHNlbGZD",
            "YXJkSW5mbxgFIAEoCzIZLlByb3RvTWVzc2FnZS5QVlBDYXJkSW5mbxI+ChNp",
            "bml0TW9uc3RlclByb3BlcnR5GAYgAygLMiEuUHJvdG9NZXNzYWdlLkluaXRN",
            "b25zdGVyUHJvcGVydHkSDAoEdHhpZBgHIAEoBSInChRSZXNfR1dfQ3JlYXRl",
            "UFZQUm9vbRIPCgdyb29tTnVtGAEgASgFIiYKE1JlcV9HV19DbG9zZVBWUFJv",
            "b20SDwoHcm9vbU51bRgBIAEoBSIjChNSZXNfR1dfQ2xvc2VQVlBSb29tEgwK",
            "BGNvZGUYASABKAUi6gEKElJlcV9HV19Kb2luUFZQUm9vbRIQCghzZXJ2ZXJJ",
            "ZBgBIAEoBRIOCgZyYW5rSWQYAiABKAUSEAoIZnJhY3Rpb24YAyABKAUSEAoI",
            "cm9sZU5hbWUYBCABKAkSDwoHcm9vbU51bRgFIAEoBRIvCgxzZWxmQ2FyZElu",
            "Zm8YBiABKAsyGS5Qcm90b01lc3NhZ2UuUFZQQ2FyZEluZm8SPgoTaW5pdE1v",
            "bnN0ZXJQcm9wZXJ0eRgHIAMoCzIhLlByb3RvTWVzc2FnZS5Jbml0TW9uc3Rl",
            "clByb3BlcnR5EgwKBHR4aWQYCCABKAUiIgoSUmVzX0dXX0pvaW5QVlBSb29t",
            "EgwKBGNvZGUYASABKAUiNQoUUmVxX0dXX1BWUEV4cHJlc3Npb24SEAoIYmF0",
            "dGxlSWQYASABKAMSCwoDcGlkGAIgASgFIjMKFFJlc19HV19QVlBFeHByZXNz",
            "aW9uEgsKA3BpZBgBIAEoBRIOCgZpc1NlbGYYAiABKAgiiAEKC1RvZGF5UFZQ",
            "Qm94EhIKCndpbm5lclRpbWUYASABKAUSJgoFaXRlbXMYAiADKAsyFy5Qcm90",
            "b01lc3NhZ2UuR29vZHNJdGVtEiwKBXN0YXRlGAMgASgOMh0uUHJvdG9NZXNz",
            "YWdlLlBWUEJveFN0YXRlRW51bRIPCgdib3hOYW1lGAQgASgJIh0KDlJlcV9S",
            "ZWN2UFZQQm94EgsKA3BpZBgBIAEoBSJTCg5SZXNfUmVjdlBWUEJveBIMCgRj",
            "b2RlGAEgASgFEgsKA3BpZBgCIAEoBRImCgVpdGVtcxgDIAMoCzIXLlByb3Rv",
            "TWVzc2FnZS5Hb29kc0l0ZW0iEwoRUmVzX1F1aXRQVlBCYXR0bGUqPQoPUFZQ",
            "Qm94U3RhdGVFbnVtEgsKB1VOUkVBQ0gQABIJCgVVTkdFVBABEhIKBUlTR0VU",
            "EP///////////wFCJwoZY29tLnNhbmRUb3dlci5tZXNzYWdlLnB2cEIKUFZQ",
            "TWVzc2FnZWIGcHJvdG8z"));
      // The second argument lists the dependency descriptors, and the library checks them against
      // the imports named in the bytes, so their number and order must match. The
      // GeneratedClrTypeInfo maps one enum, PVPBoxStateEnum, and fifty message types, and each
      // type is bound to the message declared at the same index. Every message entry supplies its
      // Parser and its C# property names in field order, plus null for oneof names, nested enums
      // and nested types. For example, Res_CS_WholePVPView lists TodayHonor, ChallengeNum and
      // MaxChallengeNum for its three fields. Messages without fields, such as
      // Req_CS_WholePVPView, pass null for the names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.BattleMessageReflection.Descriptor, global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.PVPBoxStateEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_WholePVPView), global::ProtoMessage.Req_CS_WholePVPView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_WholePVPView), global::ProtoMessage.Res_CS_WholePVPView.Parser, new[]{ "TodayHonor", "ChallengeNum", "MaxChallengeNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoPVPView), global::ProtoMessage.Req_CS_IntoPVPView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoPVPView), global::ProtoMessage.Res_CS_IntoPVPView.Parser, new[]{ "RankId", "Fraction", "TodayHonor", "SeasonEndTime", "IsOpening", "RemainDays", "RemainHour", "TodayPVPBox", "TodayEvenWinner" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_Matching), global::ProtoMessage.Req_CS_Matching.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_Matching), global::ProtoMessage.Res_CS_Matching.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_MatchingCancel), global::ProtoMessage.Req_CS_MatchingCancel.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_MatchingCancel), global::ProtoMessage.Res_CS_MatchingCancel.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_MatchingSuccess), global::ProtoMessage.Res_CS_MatchingSuccess.Parser, new[]{ "SelfCardInfo", "TargetCardInfo", "TargetRoleName", "TargetRank", "TargetFraction", "Txid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PVPCardInfo), global::ProtoMessage.PVPCardInfo.Parser, new[]{ "FrontCardId", "MiddleCardId", "AfterCardId", "BattlePower", "FrontLevel", "MiddleLevel", "AfterLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_NotifyIntoBattle), global::ProtoMessage.Req_CS_NotifyIntoBattle.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CreatePVPRoom), global::ProtoMessage.Req_CS_CreatePVPRoom.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_CreatePVPRoom), global::ProtoMessage.Res_CS_CreatePVPRoom.Parser, new[]{ "Code", "RoomNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ClosePVPRoom), global::ProtoMessage.Req_CS_ClosePVPRoom.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ClosePVPRoom), global::ProtoMessage.Res_CS_ClosePVPRoom.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_JoinPVPRoom), global::ProtoMessage.Req_CS_JoinPVPRoom.Parser, new[]{ "RoomNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_JoinPVPRoom), global::ProtoMessage.Res_CS_JoinPVPRoom.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_PVPExpression), global::ProtoMessage.Req_CS_PVPExpression.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_PVPExpression), global::ProtoMessage.Res_CS_PVPExpression.Parser, new[]{ "Pid", "IsSelf" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_Matching), global::ProtoMessage.Req_GW_Matching.Parser, new[]{ "ServerId", "RankId", "Fraction", "WinRate", "RoleName", "Txid", "IsRobot", "SelfCardInfo", "InitMonsterProperty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_Matching), global::ProtoMessage.Res_GW_Matching.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_MatchingCancel), global::ProtoMessage.Req_GW_MatchingCancel.Parser, new[]{ "RankId", "WinRate", "ServerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_MatchingCancel), global::ProtoMessage.Res_GW_MatchingCancel.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_MatchingSuccess), global::ProtoMessage.Res_GW_MatchingSuccess.Parser, new[]{ "SandId", "BattleId", "TargetRoleName", "TargetFraction", "TargetRank", "IsProfit", "Txid", "ScenelId", "RandomSeed", "RandomSeedSecond", "SelfCardInfo", "TargetCardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_NotifyIntoBattle), global::ProtoMessage.Req_GW_NotifyIntoBattle.Parser, new[]{ "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_IntoPVPBattle), global::ProtoMessage.Req_GW_IntoPVPBattle.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_IntoPVPBattle), global::ProtoMessage.Res_GW_IntoPVPBattle.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_MonsterSynchro), global::ProtoMessage.Req_GW_MonsterSynchro.Parser, new[]{ "Monster", "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_MonsterSynchro), global::ProtoMessage.Res_GW_MonsterSynchro.Parser, new[]{ "Monster" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_StepsNumSynchro), global::ProtoMessage.Req_GW_StepsNumSynchro.Parser, new[]{ "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_RoundOutcome), global::ProtoMessage.Req_GW_RoundOutcome.Parser, new[]{ "BattleId", "IsVictory" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_BattleSignal), global::ProtoMessage.Req_GW_BattleSignal.Parser, new[]{ "BattleFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_ExitBattle), global::ProtoMessage.Req_GW_ExitBattle.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_BattleSignal), global::ProtoMessage.Res_GW_BattleSignal.Parser, new[]{ "BattleFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_BattleSettlement), global::ProtoMessage.Req_GW_BattleSettlement.Parser, new[]{ "BattleId", "IsVictory" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_BattleSettlement), global::ProtoMessage.Res_GW_BattleSettlement.Parser, new[]{ "Code", "BattleId", "IsVictory", "IsTimeOut", "MatchRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_QuitPVPBattle), global::ProtoMessage.Req_GW_QuitPVPBattle.Parser, new[]{ "RankId", "WinRate", "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_ConsumesTime), global::ProtoMessage.Req_GW_ConsumesTime.Parser, new[]{ "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_CreatePVPRoom), global::ProtoMessage.Req_GW_CreatePVPRoom.Parser, new[]{ "ServerId", "RankId", "Fraction", "RoleName", "SelfCardInfo", "InitMonsterProperty", "Txid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_CreatePVPRoom), global::ProtoMessage.Res_GW_CreatePVPRoom.Parser, new[]{ "RoomNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_ClosePVPRoom), global::ProtoMessage.Req_GW_ClosePVPRoom.Parser, new[]{ "RoomNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_ClosePVPRoom), global::ProtoMessage.Res_GW_ClosePVPRoom.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_JoinPVPRoom), global::ProtoMessage.Req_GW_JoinPVPRoom.Parser, new[]{ "ServerId", "RankId", "Fraction", "RoleName", "RoomNum", "SelfCardInfo", "InitMonsterProperty", "Txid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_JoinPVPRoom), global::ProtoMessage.Res_GW_JoinPVPRoom.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GW_PVPExpression), global::ProtoMessage.Req_GW_PVPExpression.Parser, new[]{ "BattleId", "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_GW_PVPExpression), global::ProtoMessage.Res_GW_PVPExpression.Parser, new[]{ "Pid", "IsSelf" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.TodayPVPBox), global::ProtoMessage.TodayPVPBox.Parser, new[]{ "WinnerTime", "Items", "State", "BoxName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_RecvPVPBox), global::ProtoMessage.Req_RecvPVPBox.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_RecvPVPBox), global::ProtoMessage.Res_RecvPVPBox.Parser, new[]{ "Code", "Pid", "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_QuitPVPBattle), global::ProtoMessage.Res_QuitPVPBattle.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
