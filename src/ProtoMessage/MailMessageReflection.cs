/*
 * Builds the protobuf file descriptor for the mail messages once, in a static constructor, from an
 * embedded serialized descriptor, and exposes it through Descriptor. The descriptor is linked to
 * CommonTypesReflection's descriptor as a dependency. It binds each mail message class to its
 * parser and the property names of its fields, so those classes can answer reflection queries such
 * as their Descriptor and JSON formatting.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from MailMessage.proto</summary>
  public static class MailMessageReflection {
    #region Descriptor
    /// <summary>File descriptor for MailMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once by the static constructor, which the runtime runs before the first
    /// access to Descriptor, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MailMessageReflection() {
      // The concatenated Base64 pieces decode to the serialized descriptor bytes; altering any
      // piece corrupts the descriptor and makes type initialization fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFNYWlsTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDb21tb25UeXBl",
            "cy5wcm90byK9AQoITWFpbEl0ZW0SDgoGbWFpbElEGAEgASgDEg4KBnNlbmRl",
            "chgCIAEoCRINCgV0aXRsZRgDIAEoCRIMCgRkYXRlGAQgASgDEg8KB2NvbnRl",
            "bnQYBSABKAkSDQoFc3RhdGUYBiABKAUSKgoJYW5uZXhMaXN0GAcgAygLMhcu",
            "UHJvdG9NZXNzYWdlLkdvb2RzSXRlbRITCgtpbnNjcmlwdGlvbhgIIAEoCRIT",
            "CgtwbGFjZWhvbGRlchgJIAMoCSIhCg9SZXFfQ1NfTWFpbExpc3QSDgoGcm9s",
            "ZUlEGAEgASgDIksKD1Jlc19DU19NYWlsTGlzdBIOCgZyb2xlSUQYASABKAMS",
            "KAoIbWFpbExpc3QYAiADKAsyFi5Qcm90b01lc3NhZ2UuTWFpbEl0ZW0iNwoR",
            "UmVxX0NTX0RlbGV0ZU1haWwSDgoGcm9sZUlEGAEgASgDEhIKCm1haWxJRExp",
            "c3QYAiADKAMiXgoRUmVzX0NTX0RlbGV0ZU1haWwSDgoGcm9sZUlEGAEgASgD",
            "Eg8KB3N1Y2Nlc3MYAiABKAgSKAoIbWFpbExpc3QYAyADKAsyFi5Qcm90b01l",
            "c3NhZ2UuTWFpbEl0ZW0iNQoPUmVxX0NTX0dldEdvb2RzEg4KBnJvbGVJRBgB",
            "IAEoAxISCgptYWlsSURMaXN0GAIgAygDIlwKD1Jlc19DU19HZXRHb29kcxIO",
            "CgZyb2xlSUQYASABKAMSDwoHc3VjY2VzcxgCIAEoCBIoCghtYWlsTGlzdBgD",
            "IAMoCzIWLlByb3RvTWVzc2FnZS5NYWlsSXRlbSIxCg9SZXFfQ1NfUmVhZE1h",
            "aWwSDgoGcm9sZUlEGAEgASgDEg4KBm1haWxJRBgCIAEoAyIQCg5SZXNfU0Nf",
            "TmV3TWFpbEIqChpjb20uc2FuZFRvd2VyLm1lc3NhZ2UubWFpbEIMTWFpbE1l",
            "c3NhZ2VzYgZwcm90bzM="));
      // The GeneratedClrTypeInfo entries are matched to the descriptor's message types by
      // position, so their order must follow the message order inside the descriptor. Each entry
      // names the CLR type, its parser and the property names for its fields in field order, and
      // Res_SC_NewMail lists no property names. The CommonTypes descriptor is passed as a
      // dependency so field types declared there can be resolved.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MailItem), global::ProtoMessage.MailItem.Parser, new[]{ "MailID", "Sender", "Title", "Date", "Content", "State", "AnnexList", "Inscription", "Placeholder" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_MailList), global::ProtoMessage.Req_CS_MailList.Parser, new[]{ "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_MailList), global::ProtoMessage.Res_CS_MailList.Parser, new[]{ "RoleID", "MailList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DeleteMail), global::ProtoMessage.Req_CS_DeleteMail.Parser, new[]{ "RoleID", "MailIDList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_DeleteMail), global::ProtoMessage.Res_CS_DeleteMail.Parser, new[]{ "RoleID", "Success", "MailList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetGoods), global::ProtoMessage.Req_CS_GetGoods.Parser, new[]{ "RoleID", "MailIDList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_GetGoods), global::ProtoMessage.Res_CS_GetGoods.Parser, new[]{ "RoleID", "Success", "MailList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ReadMail), global::ProtoMessage.Req_CS_ReadMail.Parser, new[]{ "RoleID", "MailID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_NewMail), global::ProtoMessage.Res_SC_NewMail.Parser, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
