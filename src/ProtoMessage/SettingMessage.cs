/*
 * Builds, on first use of the class, the protobuf file descriptor for SettingMessage.proto and
 * exposes it through Descriptor. The static constructor decodes a Base64 serialized descriptor and
 * registers five message classes against it, each with its CLR type, parser and C# property names.
 * Reflection-based code such as JSON formatting uses that mapping to link schema fields to
 * properties. Only the static constructor writes the descriptor field, and it does so once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from SettingMessage.proto</summary>
  public static partial class SettingMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for SettingMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so callers get the descriptor
      // built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SettingMessageReflection() {
      // The serialized descriptor is stored as Base64 split into pieces, and Concat rejoins them
      // before decoding, so the pieces must stay in order and unedited.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTZXR0aW5nTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIl0KGFJlcV9D",
            "U19TYXZlT25Ib29rU2V0dGluZxJBCg1vbkhvb2tTZXR0aW5nGAEgASgLMhsu",
            "UHJvdG9NZXNzYWdlLk9uSG9va1NldHRpbmdSDW9uSG9va1NldHRpbmciNAoY",
            "UmVzX0NTX1NhdmVPbkhvb2tTZXR0aW5nEhgKB3N1Y2Nlc3MYASABKAhSB3N1",
            "Y2Nlc3MiFgoUUmVxX0NTX09uSG9va1NldHRpbmciWQoUUmVzX0NTX09uSG9v",
            "a1NldHRpbmcSQQoNb25Ib29rU2V0dGluZxgBIAEoCzIbLlByb3RvTWVzc2Fn",
            "ZS5Pbkhvb2tTZXR0aW5nUg1vbkhvb2tTZXR0aW5nIqUDCg1Pbkhvb2tTZXR0",
            "aW5nEjAKE2hlYWx0aERydWdUaHJlc2hvbGQYASABKAVSE2hlYWx0aERydWdU",
            "aHJlc2hvbGQSLAoRbWFuYURydWdUaHJlc2hvbGQYAiABKAVSEW1hbmFEcnVn",
            "VGhyZXNob2xkEh4KCmF1dG9QaWNrVXAYAyABKAhSCmF1dG9QaWNrVXASLgoS",
            "YXV0b1BpY2tVcE1lbnVCeXRlGAQgASgFUhJhdXRvUGlja1VwTWVudUJ5dGUS",
            "IAoLYXV0b0J1eURydWcYBSABKAhSC2F1dG9CdXlEcnVnEhoKCGF1dG9TZWxs",
            "GAYgASgIUghhdXRvU2VsbBIgCgthdXRvU3dhbGxvdxgHIAEoCFILYXV0b1N3",
            "YWxsb3cSHgoKYXV0b1Jldml2ZRgIIAEoCFIKYXV0b1Jldml2ZRIcCglpc05v",
            "dE1vdmUYCSABKAhSCWlzTm90TW92ZRIeCgppc0F1dG9UZWFtGAogASgIUgpp",
            "c0F1dG9UZWFtEiYKDm9uSG9va1Jlc3RUaW1lGAsgASgDUg5vbkhvb2tSZXN0",
            "VGltZWIGcHJvdG8z"));
      // The empty array means the schema imports no other files, and the two nulls mean no
      // top-level enums or extensions. Message entries must follow the order of messages in the
      // descriptor, and each name array must follow its fields' order. Req_CS_OnHookSetting passes
      // null because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SaveOnHookSetting), global::ProtoMessage.Req_CS_SaveOnHookSetting.Parser, new[]{ "OnHookSetting" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_SaveOnHookSetting), global::ProtoMessage.Res_CS_SaveOnHookSetting.Parser, new[]{ "Success" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_OnHookSetting), global::ProtoMessage.Req_CS_OnHookSetting.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_OnHookSetting), global::ProtoMessage.Res_CS_OnHookSetting.Parser, new[]{ "OnHookSetting" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.OnHookSetting), global::ProtoMessage.OnHookSetting.Parser, new[]{ "HealthDrugThreshold", "ManaDrugThreshold", "AutoPickUp", "AutoPickUpMenuByte", "AutoBuyDrug", "AutoSell", "AutoSwallow", "AutoRevive", "IsNotMove", "IsAutoTeam", "OnHookRestTime" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
