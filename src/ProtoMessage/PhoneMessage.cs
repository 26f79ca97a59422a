/*
 * Builds the protobuf file descriptor that links a serialized schema to the ProtoMessage.Phone and
 * Phone_CS_Message classes. The static constructor decodes the embedded descriptor bytes and
 * registers each class with its parser and property names. Descriptor then returns that one shared
 * instance to any code that needs reflection over these messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from PhoneMessage.proto</summary>
  public static partial class PhoneMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for PhoneMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PhoneMessageReflection() {
      // The Base64 pieces are joined and decoded into the serialized descriptor that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQaG9uZU1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZSKFAgoFUGhvbmUS",
            "FgoGc3lzdGVtGAEgASgJUgZzeXN0ZW0SHgoKc3lzVmVyc2lvbhgCIAEoCVIK",
            "c3lzVmVyc2lvbhIeCgpyZXNvbHV0aW9uGAMgASgJUgpyZXNvbHV0aW9uEhAK",
            "A21hYxgEIAEoCVIDbWFjEhIKBFVESUQYBSABKAlSBFVESUQSJAoNY2xpZW50",
            "VmVyc2lvbhgGIAEoCVINY2xpZW50VmVyc2lvbhIYCgduZXR3b3JrGAcgASgJ",
            "UgduZXR3b3JrEhwKCWNoYW5uZWxJZBgIIAEoCVIJY2hhbm5lbElkEiAKC3Bh",
            "Y2thZ2VOYW1lGAkgASgJUgtwYWNrYWdlTmFtZSI9ChBQaG9uZV9DU19NZXNz",
            "YWdlEikKBXBob25lGAEgASgLMhMuUHJvdG9NZXNzYWdlLlBob25lUgVwaG9u",
            "ZWIGcHJvdG8z"));
      // The empty array declares no dependency files. Each name array is matched to the message's
      // fields by position, so its order must follow the field order in the embedded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Phone), global::ProtoMessage.Phone.Parser, new[]{ "System", "SysVersion", "Resolution", "Mac", "UDID", "ClientVersion", "Network", "ChannelId", "PackageName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Phone_CS_Message), global::ProtoMessage.Phone_CS_Message.Parser, new[]{ "Phone" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
