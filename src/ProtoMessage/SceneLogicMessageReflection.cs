#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from SceneLogicMessage.proto</summary>
  public static class SceneLogicMessageReflection {
    /// <summary>
    /// Holds the descriptor that the static constructor builds. It is null only if that constructor
    /// has not completed. If the constructor throws, the CLR throws a TypeInitializationException
    /// on every later access to the class, so callers never see the null value.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Because this is a static constructor, the CLR runs it exactly once, before the first access
    /// to any static member of the class, and guards it against concurrent first use from several
    /// threads. The steps inside must run in order: the bytes must be decoded before
    /// FromGeneratedCode can parse them. The field is assigned only after the whole descriptor and
    /// its type table are built, so a failure part-way leaves nothing partly built in the field.
    /// </summary>
    static SceneLogicMessageReflection() {
      // The base64 text, split into chunks and joined with string.Concat, is the serialized
      // descriptor for SceneLogicMessage.proto, and Convert.FromBase64String turns it into raw
      // bytes. Changing any chunk by hand changes those bytes. A malformed string throws
      // FormatException here, which callers see as a TypeInitializationException on first use of
      // the class. The bytes and the type table below describe the same messages, so they have to
      // change together, by regenerating from the .proto file rather than editing either one
      // alone.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdTY2VuZUxvZ2ljTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIlgKD1Jl",
            "cV9DU19FbnRlck1hcBIOCgZyb2xlSUQYASABKAMSDQoFbWFwSUQYAiABKAUS",
            "FgoOaXNTdGFydGluZ0dhbWUYAyABKAgSDgoGbGluZUlEGAQgASgDInEKFFJl",
            "cV9DU19Sb2JvdEVudGVyTWFwEg4KBnJvbGVJRBgBIAEoAxINCgVtYXBJRBgC",
            "IAEoBRIWCg5pc1N0YXJ0aW5nR2FtZRgDIAEoCBIKCgJweBgEIAEoAhIKCgJw",
            "eRgFIAEoAhIKCgJwehgGIAEoAiJsCg9SZXNfQ1NfRW50ZXJNYXASKQoIcm9s",
            "ZUxpc3QYASADKAsyFy5Qcm90b01lc3NhZ2UuQWN0b3JJbmZvEg0KBW1hcElE",
            "GAIgASgFEg4KBmxpbmVJRBgDIAEoAxIPCgdwa1N0YXRlGAQgASgFIkIKEVJl",
            "cV9DU19DaGFuZ2VMaW5lEg4KBnJvbGVJRBgBIAEoAxINCgVtYXBJRBgCIAEo",
            "BRIOCgZsaW5lSUQYAyABKAMiYQoSQnJjX1BsYXllckVudGVyTWFwEiUKBHJv",
            "bGUYASABKAsyFy5Qcm90b01lc3NhZ2UuQWN0b3JJbmZvEiQKA3BldBgCIAEo",
            "CzIXLlByb3RvTWVzc2FnZS5BY3RvckluZm8iMwoSQnJjX1BsYXllckxlYXZl",
            "TWFwEg4KBnJvbGVJRBgBIAEoAxINCgVwZXRJRBgCIAEoAyJoCg9SZXFfQ1Nf",
            "TW92ZW1lbnQSKAoIbW92ZW1lbnQYASABKAsyFi5Qcm90b01lc3NhZ2UuTW92",
            "ZW1lbnQSKwoLcGV0TW92ZW1lbnQYAiABKAsyFi5Qcm90b01lc3NhZ2UuTW92",
            "ZW1lbnQiQQoSUmVxX0NTX01vdmVtZW50TmF2EisKCG1vdmVtZW50GAEgASgL",
            "MhkuUHJvdG9NZXNzYWdlLk1vdmVtZW50TmF2IkoKD1JlcV9DU19Vc2VTa2ls",
            "bBIoCgh1c2VTa2lsbBgBIAEoCzIWLlByb3RvTWVzc2FnZS5Vc2VTa2lsbBIN",
            "CgVpc1BldBgCIAEoCCIyCg5SZXFfQ1NfQ29sbGVjdBIOCgZyb2xlSUQYASAB",
            "KAMSEAoIdGFyZ2V0SUQYAiABKAMiUwoOUmVzX0NTX0NvbGxlY3QSDgoGcm9s",
            "ZUlEGAEgASgDEhAKCHRhcmdldElEGAIgASgDEg0KBXN0YXRlGAMgASgFEhAK",
            "CGR1cmF0aW9uGAQgASgFIjMKDVJlcV9DU19SZXZpdmUSDgoGcm9sZUlEGAEg",
            "ASgDEhIKCnJldml2ZVR5cGUYAiABKAUiOQoLUmVxX0NTX1JpZGUSKgoJcmlk",
            "ZVN0YXRlGAEgASgLMhcuUHJvdG9NZXNzYWdlLlJpZGVTdGF0ZSIeCgtSZXNf",
            "Q1NfUmlkZRIPCgdzdWNjZXNzGAEgASgIIjEKD1JlcV9DU19GbHlTaG9lcxIN",
            "CgVtYXBJRBgBIAEoBRIPCgdwb2ludElEGAIgASgFIkEKD0JyY19DU19GbHlT",
            "aG9lcxIOCgZyb2xlSUQYASABKAMSDQoFbWFwSUQYAiABKAUSDwoHcG9pbnRJ",
            "RBgDIAEoBSIgCg9SZXFfQ1NfTGluZUxpc3QSDQoFbWFwSUQYASABKAUiSgoP",
            "UmVzX0NTX0xpbmVMaXN0Eg0KBW1hcElEGAEgASgFEigKCGxpbmVMaXN0GAIg",
            "AygLMhYuUHJvdG9NZXNzYWdlLkxpbmVJbmZvIjAKD1JlcV9BV19MaW5lTGlz",
            "dBINCgVtYXBJRBgBIAEoBRIOCgZyb2xlSUQYAiABKAMiWgoPUmVzX0FXX0xp",
            "bmVMaXN0Eg0KBW1hcElEGAEgASgFEg4KBnJvbGVJRBgCIAEoAxIoCghsaW5l",
            "TGlzdBgDIAMoCzIWLlByb3RvTWVzc2FnZS5MaW5lSW5mbyInChRSZXFfQ1Nf",
            "Q2hhbmdlUEtTdGF0ZRIPCgdwa1N0YXRlGAEgASgFIicKFFJlc19DU19DaGFu",
            "Z2VQS1N0YXRlEg8KB3BrU3RhdGUYASABKAUiNgoTU3luX0FXX01hcExpbmVT",
            "dGF0ZRINCgVtYXBJRBgBIAEoBRIQCghsaW5lTGlzdBgCIAMoAyJlChNTeW5f",
            "QVdfRHVuZ2VvblN0YXRlEg0KBW1hcElEGAEgASgFEhQKDGFkZER1bmdlb25J",
            "RBgCIAEoAxIXCg9kZWxldGVEdW5nZW9uSUQYAyABKAMSEAoIc2VydmVySUQY",
            "BCABKAUiRQoUU3luX0FXX1BsYXllck1hcExpbmUSDgoGcm9sZUlEGAEgASgD",
            "Eg0KBW1hcElEGAIgASgFEg4KBmxpbmVJRBgDIAEoAyJIChdSZXFfQVdfUGxh",
            "eWVyQ2hhbmdlTGluZRIOCgZyb2xlSUQYASABKAMSDQoFbWFwSUQYAiABKAUS",
            "DgoGbGluZUlEGAMgASgDInEKF1Jlc19BV19QbGF5ZXJDaGFuZ2VMaW5lEg4K",
            "BnJvbGVJRBgBIAEoAxINCgVtYXBJRBgCIAEoBRIOCgZsaW5lSUQYAyABKAMS",
            "FAoMZ2FtZVNlcnZlcklEGAQgASgFEhEKCWlzU3VjY2VzcxgFIAEoCCIUChJS",
            "ZXFfQ1NfUGxheWVyU2lnaHQiWAoSU3luX1NDX1BsYXllclNpZ2h0EiwKC3Np",
            "Z2h0SW5MaXN0GAEgAygLMhcuUHJvdG9NZXNzYWdlLkFjdG9ySW5mbxIUCgxz",
            "aWdodE91dExpc3QYAiADKAMivgMKDkJyY19BY3Rpb25TeW5jEiwKDG1vdmVt",
            "ZW50TGlzdBgBIAMoCzIWLlByb3RvTWVzc2FnZS5Nb3ZlbWVudBIsCgx1c2VT",
            "a2lsbExpc3QYAiADKAsyFi5Qcm90b01lc3NhZ2UuVXNlU2tpbGwSKAoKZGFt",
            "YWdlTGlzdBgDIAMoCzIULlByb3RvTWVzc2FnZS5EYW1hZ2USJgoJZGVhdGhM",
            "aXN0GAQgAygLMhMuUHJvdG9NZXNzYWdlLkRlYXRoEiYKCWJpcnRoTGlzdBgF",
            "IAMoCzITLlByb3RvTWVzc2FnZS5CaXJ0aBIuCg1yaWRlU3RhdGVMaXN0GAYg",
            "AygLMhcuUHJvdG9NZXNzYWdlLlJpZGVTdGF0ZRIuCg1idWZmU3RhdGVMaXN0",
            "GAcgAygLMhcuUHJvdG9NZXNzYWdlLkJ1ZmZTdGF0ZRIsCgtzaWdodEluTGlz",
            "dBgIIAMoCzIXLlByb3RvTWVzc2FnZS5BY3RvckluZm8SFAoMc2lnaHRPdXRM",
            "aXN0GAkgAygDEjIKD21vdmVtZW50TmF2TGlzdBgKIAMoCzIZLlByb3RvTWVz",
            "c2FnZS5Nb3ZlbWVudE5hdiLdAQoQQnJjX1Byb3BlcnR5U3luYxIOCgZyb2xl",
            "SUQYASABKAMSDQoFY2hlc3QYAiABKAUSDwoHZHJlc3NJRBgDIAEoBRIOCgZy",
            "aWRlSUQYBCABKAUSDQoFc3BlZWQYBSABKAISEgoKcHJvcGVydHlJRBgGIAMo",
            "BRIVCg1wcm9wZXJ0eVZhbHVlGAcgAygCEhAKCHNlY3ROYW1lGAggASgJEg8K",
            "B3RpdGxlSUQYCSABKAUSDQoFaG9ub3IYCiABKAUSCwoDcGV0GAsgASgFEhAK",
            "CGpvYkdyYWRlGAwgASgFImIKCE1vdmVtZW50Eg4KBnJvbGVJRBgBIAEoAxIK",
            "CgJweBgCIAEoBRIKCgJweRgDIAEoBRIKCgJwehgEIAEoBRIOCgZtb3ZpbmcY",
            "BSABKAgSEgoKaXNUZWxlcG9ydBgGIAEoCCJBCgtNb3ZlbWVudE5hdhIOCgZy",
            "b2xlSUQYASABKAMSCgoCcHgYAiADKAUSCgoCcHkYAyADKAUSCgoCcHoYBCAD",
            "KAUidAoIVXNlU2tpbGwSDgoGcm9sZUlEGAEgASgDEhAKCHRhcmdldElEGAIg",
            "ASgDEg8KB3NraWxsSUQYAyABKAUSCgoCZHgYBCABKAUSCgoCZHkYBSABKAUS",
            "CgoCZHoYBiABKAUSEQoJaXNQYXNzaXZlGAcgASgIIpgBCgZEYW1hZ2USDgoG",
            "cm9sZUlEGAEgASgDEhAKCHRhcmdldElEGAIgASgDEg8KB3NraWxsSUQYAyAB",
            "KAUSEwoLZGFtYWdlVmFsdWUYBCABKAUSDgoGaXNDcml0GAUgASgIEhAKCGlz",
            "VG90dGVyGAYgASgIEg8KB2lzRG9kZ2UYByABKAgSEwoLZGFtYWdlSW5kZXgY",
            "CCABKAUifAoFRGVhdGgSDgoGcm9sZUlEGAEgASgDEhIKCm11cmRlcmVySUQY",
            "AiABKAMSDwoHc2tpbGxJRBgDIAEoBRISCgpyZXZpdmVUaW1lGAQgASgDEhIK",
            "Cm11cmRlck5hbWUYBSABKAkSFgoObXVyZGVySXNQbGF5ZXIYBiABKAgiLwoF",
            "QmlydGgSJgoFYWN0b3IYASABKAsyFy5Qcm90b01lc3NhZ2UuQWN0b3JJbmZv",
            "Ii4KCVJpZGVTdGF0ZRIOCgZyb2xlSUQYASABKAMSEQoJcmlkZVN0YXRlGAIg",
            "ASgFIlgKCUJ1ZmZTdGF0ZRIOCgZyb2xlSUQYASABKAMSKAoIYnVmZkluZm8Y",
            "AiABKAsyFi5Qcm90b01lc3NhZ2UuQnVmZkluZm8SEQoJYnVmZlN0YXRlGAMg",
            "ASgFIs4CCglBY3RvckluZm8SCgoCcHgYAiABKAUSCgoCcHkYAyABKAUSCgoC",
            "cHoYBCABKAUSCgoCZHgYBSABKAUSCgoCZHkYBiABKAUSCgoCZHoYByABKAUS",
            "DgoGaGVhbHRoGAkgASgFEiwKCnBsYXllckluZm8YASABKAsyGC5Qcm90b01l",
            "c3NhZ2UuUGxheWVySW5mbxIuCgttb25zdGVySW5mbxgIIAEoCzIZLlByb3Rv",
            "TWVzc2FnZS5Nb25zdGVySW5mbxI0Cg5jb2xsZWN0aW9uSW5mbxgKIAEoCzIc",
            "LlByb3RvTWVzc2FnZS5Db2xsZWN0aW9uSW5mbxIoCghkcm9wSW5mbxgLIAEo",
            "CzIWLlByb3RvTWVzc2FnZS5Ecm9wSW5mbxIrCgdwZXRJbmZvGAwgASgLMhou",
            "UHJvdG9NZXNzYWdlLkJsb29kRWxmSW5mbyLtAgoKUGxheWVySW5mbxIOCgZy",
            "b2xlSUQYASABKAMSDAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRILCgNq",
            "b2IYBCABKAUSEAoIaXNSaWRpbmcYBSABKAgSDQoFY2hlc3QYBiABKAUSDwoH",
            "ZHJlc3NJRBgHIAEoBRIOCgZyaWRlSUQYCCABKAUSDQoFc3BlZWQYCSABKAIS",
            "EQoJbWF4SGVhbHRoGAogASgFEigKCGJ1ZmZMaXN0GAsgAygLMhYuUHJvdG9N",
            "ZXNzYWdlLkJ1ZmZJbmZvEhYKDmlzT2ZmTGluZUd1YWppGAwgASgIEhAKCHNl",
            "Y3ROYW1lGA0gASgJEg8KB3RpdGxlSUQYDiABKAUSDQoFaG9ub3IYDyABKAUS",
            "OwoSc2tpbGxDb29sRG93bkluZm9zGBAgAygLMh8uUHJvdG9NZXNzYWdlLlNr",
            "aWxsQ29vbERvd25JbmZvEhAKCGpvYkdyYWRlGBEgASgFImoKC01vbnN0ZXJJ",
            "bmZvEg4KBnJvbGVJRBgBIAEoAxISCgp0ZW1wbGF0ZUlEGAIgASgFEg0KBWxl",
            "dmVsGAMgASgFEigKCGJ1ZmZMaXN0GAQgAygLMhYuUHJvdG9NZXNzYWdlLkJ1",
            "ZmZJbmZvIjQKDkNvbGxlY3Rpb25JbmZvEg4KBnJvbGVJRBgBIAEoAxISCgp0",
            "ZW1wbGF0ZUlEGAIgASgFIlMKCERyb3BJbmZvEg4KBnJvbGVJRBgBIAEoAxIS",
            "Cgp0ZW1wbGF0ZUlEGAIgASgFEg4KBmFtb3VudBgDIAEoAxITCgtwcm9wcmll",
            "dG9ycxgEIAMoAyJECgxCbG9vZEVsZkluZm8SDgoGcm9sZUlEGAEgASgDEhAK",
            "CG1hc3RlcklEGAIgASgDEhIKCnRlbXBsYXRlSUQYAyABKAUiWAoIQnVmZklu",
            "Zm8SDgoGYnVmZklEGAEgASgDEhIKCnRlbXBsYXRlSUQYAiABKAUSFQoNcmVt",
            "YWluaW5nVGltZRgDIAEoBRIRCglidWZmQ291bnQYBCABKAUiUAoITGluZUlu",
            "Zm8SDgoGbGluZUlEGAEgASgDEhAKCGxpbmVOYW1lGAIgASgJEg0KBXN0YXRl",
            "GAMgASgFEhMKC3BsYXllckNvdW50GAQgASgFIkUKEVNraWxsQ29vbERvd25J",
            "bmZvEhYKDnNraWxsdXBncmFkZUlkGAEgASgFEhgKEGNvb2xEb3duUmVzdFRp",
            "bWUYAiABKAMiQQobQnJjX1dvcmxkQm9zc0Ryb3BQcm9wcmlldG9yEg4KBmJv",
            "c3NJRBgBIAEoAxISCgpyb2xlSURMaXN0GAIgAygDQjEKG2NvbS5zYW5kVG93",
            "ZXIubWVzc2FnZS5zY2VuZUISU2NlbmVMb2dpY01lc3NhZ2VzYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and links each message they define to the CLR
      // information given here. The empty array means the descriptor depends on no other proto
      // files, so every message type that one of its fields refers to must be defined in this same
      // descriptor. The outer null declares no top-level enum types. The 49 inner entries are
      // matched to the descriptor's messages by position, so their order must follow the order of
      // the message definitions. Each name array gives the C# property names for that message's
      // fields, for example RideState_ on RideState. Req_CS_PlayerSight passes null because it has
      // no fields. The four trailing nulls declare no oneofs, nested enums, extensions or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_EnterMap), global::ProtoMessage.Req_CS_EnterMap.Parser, new[]{ "RoleID", "MapID", "IsStartingGame", "LineID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RobotEnterMap), global::ProtoMessage.Req_CS_RobotEnterMap.Parser, new[]{ "RoleID", "MapID", "IsStartingGame", "Px", "Py", "Pz" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_EnterMap), global::ProtoMessage.Res_CS_EnterMap.Parser, new[]{ "RoleList", "MapID", "LineID", "PkState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChangeLine), global::ProtoMessage.Req_CS_ChangeLine.Parser, new[]{ "RoleID", "MapID", "LineID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_PlayerEnterMap), global::ProtoMessage.Brc_PlayerEnterMap.Parser, new[]{ "Role", "Pet" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_PlayerLeaveMap), global::ProtoMessage.Brc_PlayerLeaveMap.Parser, new[]{ "RoleID", "PetID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_Movement), global::ProtoMessage.Req_CS_Movement.Parser, new[]{ "Movement", "PetMovement" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_MovementNav), global::ProtoMessage.Req_CS_MovementNav.Parser, new[]{ "Movement" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_UseSkill), global::ProtoMessage.Req_CS_UseSkill.Parser, new[]{ "UseSkill", "IsPet" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_Collect), global::ProtoMessage.Req_CS_Collect.Parser, new[]{ "RoleID", "TargetID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_Collect), global::ProtoMessage.Res_CS_Collect.Parser, new[]{ "RoleID", "TargetID", "State", "Duration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_Revive), global::ProtoMessage.Req_CS_Revive.Parser, new[]{ "RoleID", "ReviveType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_Ride), global::ProtoMessage.Req_CS_Ride.Parser, new[]{ "RideState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_Ride), global::ProtoMessage.Res_CS_Ride.Parser, new[]{ "Success" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_FlyShoes), global::ProtoMessage.Req_CS_FlyShoes.Parser, new[]{ "MapID", "PointID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_CS_FlyShoes), global::ProtoMessage.Brc_CS_FlyShoes.Parser, new[]{ "RoleID", "MapID", "PointID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LineList), global::ProtoMessage.Req_CS_LineList.Parser, new[]{ "MapID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_LineList), global::ProtoMessage.Res_CS_LineList.Parser, new[]{ "MapID", "LineList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_LineList), global::ProtoMessage.Req_AW_LineList.Parser, new[]{ "MapID", "RoleID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AW_LineList), global::ProtoMessage.Res_AW_LineList.Parser, new[]{ "MapID", "RoleID", "LineList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChangePKState), global::ProtoMessage.Req_CS_ChangePKState.Parser, new[]{ "PkState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ChangePKState), global::ProtoMessage.Res_CS_ChangePKState.Parser, new[]{ "PkState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Syn_AW_MapLineState), global::ProtoMessage.Syn_AW_MapLineState.Parser, new[]{ "MapID", "LineList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Syn_AW_DungeonState), global::ProtoMessage.Syn_AW_DungeonState.Parser, new[]{ "MapID", "AddDungeonID", "DeleteDungeonID", "ServerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Syn_AW_PlayerMapLine), global::ProtoMessage.Syn_AW_PlayerMapLine.Parser, new[]{ "RoleID", "MapID", "LineID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_PlayerChangeLine), global::ProtoMessage.Req_AW_PlayerChangeLine.Parser, new[]{ "RoleID", "MapID", "LineID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AW_PlayerChangeLine), global::ProtoMessage.Res_AW_PlayerChangeLine.Parser, new[]{ "RoleID", "MapID", "LineID", "GameServerID", "IsSuccess" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_PlayerSight), global::ProtoMessage.Req_CS_PlayerSight.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Syn_SC_PlayerSight), global::ProtoMessage.Syn_SC_PlayerSight.Parser, new[]{ "SightInList", "SightOutList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_ActionSync), global::ProtoMessage.Brc_ActionSync.Parser, new[]{ "MovementList", "UseSkillList", "DamageList", "DeathList", "BirthList", "RideStateList", "BuffStateList", "SightInList", "SightOutList", "MovementNavList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_PropertySync), global::ProtoMessage.Brc_PropertySync.Parser, new[]{ "RoleID", "Chest", "DressID", "RideID", "Speed", "PropertyID", "PropertyValue", "SectName", "TitleID", "Honor", "Pet", "JobGrade" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Movement), global::ProtoMessage.Movement.Parser, new[]{ "RoleID", "Px", "Py", "Pz", "Moving", "IsTeleport" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MovementNav), global::ProtoMessage.MovementNav.Parser, new[]{ "RoleID", "Px", "Py", "Pz" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.UseSkill), global::ProtoMessage.UseSkill.Parser, new[]{ "RoleID", "TargetID", "SkillID", "Dx", "Dy", "Dz", "IsPassive" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Damage), global::ProtoMessage.Damage.Parser, new[]{ "RoleID", "TargetID", "SkillID", "DamageValue", "IsCrit", "IsTotter", "IsDodge", "DamageIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Death), global::ProtoMessage.Death.Parser, new[]{ "RoleID", "MurdererID", "SkillID", "ReviveTime", "MurderName", "MurderIsPlayer" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Birth), global::ProtoMessage.Birth.Parser, new[]{ "Actor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.RideState), global::ProtoMessage.RideState.Parser, new[]{ "RoleID", "RideState_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.BuffState), global::ProtoMessage.BuffState.Parser, new[]{ "RoleID", "BuffInfo", "BuffState_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ActorInfo), global::ProtoMessage.ActorInfo.Parser, new[]{ "Px", "Py", "Pz", "Dx", "Dy", "Dz", "Health", "PlayerInfo", "MonsterInfo", "CollectionInfo", "DropInfo", "PetInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PlayerInfo), global::ProtoMessage.PlayerInfo.Parser, new[]{ "RoleID", "Name", "Level", "Job", "IsRiding", "Chest", "DressID", "RideID", "Speed", "MaxHealth", "BuffList", "IsOffLineGuaji", "SectName", "TitleID", "Honor", "SkillCoolDownInfos", "JobGrade" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MonsterInfo), global::ProtoMessage.MonsterInfo.Parser, new[]{ "RoleID", "TemplateID", "Level", "BuffList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.CollectionInfo), global::ProtoMessage.CollectionInfo.Parser, new[]{ "RoleID", "TemplateID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DropInfo), global::ProtoMessage.DropInfo.Parser, new[]{ "RoleID", "TemplateID", "Amount", "Proprietors" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.BloodElfInfo), global::ProtoMessage.BloodElfInfo.Parser, new[]{ "RoleID", "MasterID", "TemplateID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.BuffInfo), global::ProtoMessage.BuffInfo.Parser, new[]{ "BuffID", "TemplateID", "RemainingTime", "BuffCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.LineInfo), global::ProtoMessage.LineInfo.Parser, new[]{ "LineID", "LineName", "State", "PlayerCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SkillCoolDownInfo), global::ProtoMessage.SkillCoolDownInfo.Parser, new[]{ "SkillupgradeId", "CoolDownRestTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Brc_WorldBossDropProprietor), global::ProtoMessage.Brc_WorldBossDropProprietor.Parser, new[]{ "BossID", "RoleIDList" }, null, null, null, null)
          }));
    }

    #region Descriptor
    /// <summary>File descriptor for SceneLogicMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor built. If nothing else in the class has
      // been touched yet, reading this property is what triggers that constructor. The same
      // instance is returned on every call. There is no setter and the backing field is private,
      // so callers cannot replace the descriptor after initialization.
      get { return descriptor; }
    }
    #endregion

  }
}

#endregion Designer generated code
