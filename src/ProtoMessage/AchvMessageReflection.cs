#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from AchvMessage.proto</summary>
  public static class AchvMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for AchvMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Type initialization runs the static constructor before this getter executes, so callers
      // get the descriptor it built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain. If the Base64 text or the descriptor it holds is malformed, this
    /// throws TypeInitializationException and the whole class becomes unusable.
    /// </summary>
    static AchvMessageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFBY2h2TWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIj8KC0FjaGlldmVt",
            "ZW50Eg8KB2FjaHZQaWQYASABKAUSDQoFc3RhdGUYAiABKAUSEAoIZG90VmFs",
            "dWUYAyABKAUiFAoSUmVxX0NTX0FjaHZNZXNzYWdlIj4KElJlc19TQ19BY2h2",
            "TWVzc2FnZRIoCgVhY2h2cxgBIAMoCzIZLlByb3RvTWVzc2FnZS5BY2hpZXZl",
            "bWVudCIqChdSZXFfQ1NfR2V0UmV3YXJkTWVzc2FnZRIPCgdhY2h2UGlkGAEg",
            "ASgFIioKF1Jlc19TQ19HZXRSZXdhcmRNZXNzYWdlEg8KB2FjaHZQaWQYASAB",
            "KAUiRwoVUmVzX1NDX05ld0FjaHZNZXNzYWdlEi4KC2NoaWV2ZW1lbnRzGAEg",
            "AygLMhkuUHJvdG9NZXNzYWdlLkFjaGlldmVtZW50QjAKIWNvbS5zYW5kVG93",
            "ZXIubWVzc2FnZS5hY2hpZXZlbWVudEILQWNodk1lc3NhZ2ViBnByb3RvMw=="));
      // The empty array means this descriptor depends on no other .proto files, and the leading
      // null means it has no top-level enums. Each entry's name array must list properties in the
      // same order as that message's fields; null means the message has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Achievement), global::ProtoMessage.Achievement.Parser, new[]{ "AchvPid", "State", "DotValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AchvMessage), global::ProtoMessage.Req_CS_AchvMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_AchvMessage), global::ProtoMessage.Res_SC_AchvMessage.Parser, new[]{ "Achvs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetRewardMessage), global::ProtoMessage.Req_CS_GetRewardMessage.Parser, new[]{ "AchvPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_GetRewardMessage), global::ProtoMessage.Res_SC_GetRewardMessage.Parser, new[]{ "AchvPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_NewAchvMessage), global::ProtoMessage.Res_SC_NewAchvMessage.Parser, new[]{ "Chievements" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
