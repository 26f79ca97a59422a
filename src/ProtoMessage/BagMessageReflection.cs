/*
 * Builds the protobuf file descriptor for four bag and item message types once, at type
 * initialization, and exposes it through a read-only static property. The static constructor
 * decodes embedded base64 bytes into a serialized descriptor. It then links that descriptor to the
 * descriptors of CommonTypesReflection and CardMessageReflection, and binds each message to its
 * CLR type, parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
  #region Reflection
  public static class BagMessageReflection {
    #region Descriptor
    /// <summary>
    /// The first read runs the static constructor, and the CLR runs that constructor once, so
    /// callers never see an unset descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BagMessageReflection() {
      // These bytes are a serialized descriptor for the message definitions, so they must stay
      // consistent with the generated message classes they describe.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBCYWdNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaEUNvbW1vblR5cGVz",
            "LnByb3RvGhFDYXJkTWVzc2FnZS5wcm90byJZChVSZXFfQ1NfVXNlSXRlbU1l",
            "c3NhZ2USFgoOaXRlbVRlbXBsYXRlSUQYASABKAUSCwoDbnVtGAIgASgFEg8K",
            "B3VzZVR5cGUYAyABKAUSCgoCaWQYBCABKAMipgEKFVJlc19TQ19Vc2VJdGVt",
            "TWVzc2FnZRIWCg5pdGVtVGVtcGxhdGVJRBgBIAEoBRImCgVpdGVtcxgCIAMo",
            "CzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0SDwoHdXNlVHlwZRgDIAEoBRIR",
            "CgllcnJvckNvZGUYBCABKAUSKQoJY2FyZEluZm9zGAUgAygLMhYuUHJvdG9N",
            "ZXNzYWdlLkNhcmRJbmZvIhsKGVJlcV9DU19Mb2FkQmFnRGF0YU1lc3NhZ2Ui",
            "RAoaUmVzX1NDX0xvYWRCYWdlRGF0YU1lc3NhZ2USJgoFaXRlbXMYASADKAsy",
            "Fy5Qcm90b01lc3NhZ2UuR29vZHNJdGVtQicKGWNvbS5zYW5kVG93ZXIubWVz",
            "c2FnZS5iYWdCCkJhZ01lc3NhZ2ViBnByb3RvMw=="));
      // Reading the two dependency Descriptor properties initializes those classes first, so this
      // file can resolve messages it references from them. Each property-name array follows the
      // field order of its message, and a null array, as for Req_CS_LoadBagDataMessage, means the
      // message declares no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, global::ProtoMessage.CardMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_UseItemMessage), global::ProtoMessage.Req_CS_UseItemMessage.Parser, new[]{ "ItemTemplateID", "Num", "UseType", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_UseItemMessage), global::ProtoMessage.Res_SC_UseItemMessage.Parser, new[]{ "ItemTemplateID", "Items", "UseType", "ErrorCode", "CardInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LoadBagDataMessage), global::ProtoMessage.Req_CS_LoadBagDataMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_LoadBageDataMessage), global::ProtoMessage.Res_SC_LoadBageDataMessage.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
