/*
 * Builds and exposes the reflection descriptor for the equipment upgrade messages. Serialized
 * descriptor bytes stored as Base64 text are decoded once and bound to their CLR types: one enum
 * and three message classes. Descriptor then returns that shared instance.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from EquipmentMessage.proto</summary>
  public static class EquipmentMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for EquipmentMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before the first access to Descriptor, so readers never see the
    /// field unset. An exception thrown here would leave the class unusable for the rest of the
    /// process.
    /// </summary>
    static EquipmentMessageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZFcXVpcG1lbnRNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UicwoURXF1",
            "aXBtZW50VXBncmFkZUluZm8SFQoNZXF1aXBtZW50UGFydBgBIAEoBRIOCgZj",
            "YXJkSWQYAiABKAUSNAoOc3RyZW5ndGhlblR5cGUYAyABKA4yHC5Qcm90b01l",
            "c3NhZ2UuU3RyZW5ndGhlblR5cGUiUQoUUmVxX0VxdWlwbWVudFVwZ3JhZGUS",
            "OQoNZXF1aXBtZW50SW5mbxgBIAEoCzIiLlByb3RvTWVzc2FnZS5FcXVpcG1l",
            "bnRVcGdyYWRlSW5mbyJfChRSZXNfRXF1aXBtZW50VXBncmFkZRIMCgRjb2Rl",
            "GAEgASgFEjkKDWVxdWlwbWVudEluZm8YAiADKAsyIi5Qcm90b01lc3NhZ2Uu",
            "RXF1aXBtZW50VXBncmFkZUluZm8qPQoOU3RyZW5ndGhlblR5cGUSCAoET05D",
            "RRAAEg0KCVRFTl9USU1FUxABEhIKDkFMTF9TVFJFTkdUSEVOEAJCMwofY29t",
            "LnNhbmRUb3dlci5tZXNzYWdlLmVxdWlwbWVudEIQRXF1aXBtZW50TWVzc2Fn",
            "ZWIGcHJvdG8z"));
      // No dependency descriptors are passed. Enum types come first, then one entry per message
      // with its parser and property names. The three nulls mean no oneofs, nested enums or nested
      // messages, and the entries must follow the message order in the decoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.StrengthenType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.EquipmentUpgradeInfo), global::ProtoMessage.EquipmentUpgradeInfo.Parser, new[]{ "EquipmentPart", "CardId", "StrengthenType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_EquipmentUpgrade), global::ProtoMessage.Req_EquipmentUpgrade.Parser, new[]{ "EquipmentInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_EquipmentUpgrade), global::ProtoMessage.Res_EquipmentUpgrade.Parser, new[]{ "Code", "EquipmentInfo" }, null, null, null)
          }));
    }
    #endregion
  }
}
