/*
 * Builds the protobuf FileDescriptor for CardMessage.proto once and exposes it through
 * CardMessageReflection.Descriptor. The static constructor decodes an embedded Base64 string into
 * the serialized descriptor bytes. FileDescriptor.FromGeneratedCode then resolves those bytes
 * against the CommonTypes descriptor they depend on. It binds the ARTIFACT_OPER_TYPE enum and each
 * described message to its CLR type, static parser and property names. The binding list is matched
 * to the message types in the serialized descriptor by position. Adding, removing or reordering a
 * message there therefore means changing this list in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from CardMessage.proto</summary>
  public static class CardMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for CardMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the field is already set. If
      // building the descriptor throws, every access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class. Because it reads CommonTypesReflection.Descriptor,
    /// that dependency's descriptor is built before this one.
    /// </summary>
    static CardMessageReflection() {
      // The pieces are concatenated before decoding, so the way the text is split across lines
      // does not change the bytes. Convert.FromBase64String throws FormatException if the joined
      // text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDYXJkTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDb21tb25UeXBl",
            "cy5wcm90byLkAgoIQ2FyZEluZm8SCgoCaWQYASABKAMSCwoDcGlkGAIgASgF",
            "Eg0KBWxldmVsGAMgASgFEg0KBXN0YXJzGAQgASgFEhIKCmZpZ2h0VmFsdWUY",
            "BSABKAMSLgoJZXF1aXBtZW50GAYgAygLMhsuUHJvdG9NZXNzYWdlLkVxdWlw",
            "bWVudEluZm8SDQoFc2tpbGwYByADKAUSQgoOcHJvcGVydHlFbnRyeXMYCCAD",
            "KAsyKi5Qcm90b01lc3NhZ2UuQ2FyZEluZm8uUHJvcGVydHlFbnRyeXNFbnRy",
            "eRIPCgdzdWl0TnVtGAkgASgFEhAKCGlzTG9ja2VkGAogASgIEjAKDGFydGlm",
            "YWN0SW5mbxgLIAEoCzIaLlByb3RvTWVzc2FnZS5BcnRpZmFjdEluZm8aNQoT",
            "UHJvcGVydHlFbnRyeXNFbnRyeRILCgNrZXkYASABKAUSDQoFdmFsdWUYAiAB",
            "KAM6AjgBIi8KCkZpZ2h0VmFsdWUSDQoFc2hhcGUYASABKAUSEgoKZmlnaHRW",
            "YWx1ZRgFIAEoAyJ/Cg5TaW1wbGVDYXJkSW5mbxIKCgJpZBgBIAEoAxILCgNw",
            "aWQYAiABKAUSDQoFbGV2ZWwYAyABKAUSDQoFc3RhcnMYBCABKAUSEQoJY2Fy",
            "ZEdyb3VwGAUgASgFEhAKCHBvc2l0aW9uGAYgASgFEhEKCWNhcmRQb3dlchgH",
            "IAEoAyJsCg1FcXVpcG1lbnRJbmZvEgsKA3BpZBgBIAEoBRILCgNpZHgYAiAB",
            "KAUSFQoNbWFnaWNQcm9wZXJ0eRgDIAMoBRIPCgdlcXVpcGVkGAQgASgIEg0K",
            "BW93bmVyGAUgASgDEgoKAmlkGAYgASgDIiwKDVByb3BlcnR5RW50cnkSDAoE",
            "dHlwZRgBIAEoBRINCgV2YWx1ZRgCIAEoBSIhCg9SZXFfQ2FyZFVwZ3JhZGUS",
            "DgoGY2FyZElkGAEgASgDIkkKD1Jlc19DYXJkVXBncmFkZRIMCgRjb2RlGAEg",
            "ASgFEigKCGNhcmRJbmZvGAIgASgLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZv",
            "Ik0KElJlcV9DYXJkUmlzaW5nU3RhchIOCgZjYXJkSWQYASABKAMSEgoKY29z",
            "dENhcmRJZBgHIAMoAxITCgtjb3N0SXRlbU51bRgIIAEoBSJ3ChJSZXNfQ2Fy",
            "ZFJpc2luZ1N0YXISDAoEY29kZRgBIAEoBRIoCghjYXJkSW5mbxgCIAEoCzIW",
            "LlByb3RvTWVzc2FnZS5DYXJkSW5mbxIpCghnb29kSXRlbRgDIAMoCzIXLlBy",
            "b3RvTWVzc2FnZS5Hb29kc0l0ZW0iRwoPUmVxX0NhcmRTa2lsbHVwEg4KBmNh",
            "cmRJZBgBIAEoAxISCgpjb3N0Q2FyZElkGAIgASgDEhAKCGNvc3RJdGVtGAMg",
            "ASgIInQKD1Jlc19DYXJkU2tpbGx1cBIMCgRjb2RlGAEgASgFEigKCGNhcmRJ",
            "bmZvGAIgASgLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZvEikKCGdvb2RJdGVt",
            "GAMgAygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRlbSIjChFSZXFfQ2FyZERl",
            "Y29tcG9zZRIOCgZjYXJkSWQYASADKAMiPgoRUmVzX0NhcmREZWNvbXBvc2US",
            "KQoIZ29vZEl0ZW0YASADKAsyFy5Qcm90b01lc3NhZ2UuR29vZHNJdGVtIjMK",
            "EFJlcV9DYXJkRXF1aXBwZWQSDwoHZXF1aXBJZBgBIAEoAxIOCgZjYXJkSWQY",
            "AiABKAMiSgoQUmVzX0NhcmRFcXVpcHBlZBIMCgRjb2RlGAEgASgFEigKCGNh",
            "cmRJbmZvGAIgASgLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZvIiEKD1JlcV9D",
            "YXJkUmVjcnVpdBIOCgZjYXJkSWQYASABKAUiSQoPUmVzX0NhcmRSZWNydWl0",
            "EgwKBGNvZGUYASABKAUSKAoIY2FyZEluZm8YAiABKAsyFi5Qcm90b01lc3Nh",
            "Z2UuQ2FyZEluZm8iEAoOUmVxX0J1eUNhcmRiYWciLwoOUmVzX0J1eUNhcmRi",
            "YWcSDAoEY29kZRgBIAEoBRIPCgdjYXJkQmFnGAIgASgFIh4KDFJlcV9Mb2Nr",
            "Q2FyZBIOCgZjYXJkSWQYASABKAMiDgoMUmVzX0xvY2tDYXJkInQKEVJlcV9B",
            "cnRpZmFjdF9PcGVyEg4KBmNhcmRJZBgBIAEoAxIuCgR0eXBlGAIgASgOMiAu",
            "UHJvdG9NZXNzYWdlLkFSVElGQUNUX09QRVJfVFlQRRIOCgZpc0xvY2sYAyAB",
            "KAgSDwoHY29uZmlybRgEIAEoCCKOAQoRUmVzX0FydGlmYWN0X09wZXISKAoI",
            "Y2FyZEluZm8YASABKAsyFi5Qcm90b01lc3NhZ2UuQ2FyZEluZm8SLgoEdHlw",
            "ZRgCIAEoDjIgLlByb3RvTWVzc2FnZS5BUlRJRkFDVF9PUEVSX1RZUEUSDgoG",
            "aXNMb2NrGAMgASgIEg8KB2NvbmZpcm0YBCABKAgiNQoMQXJ0aWZhY3RJbmZv",
            "EhYKDnByb3BlcnR5RW50cnlzGAEgAygFEg0KBWxldmVsGAIgASgFIkoKFFJl",
            "cV9FbmNoYW50RXF1aXBtZW50Eg8KB2VxdWlwSUQYASABKAMSEAoIc2Nyb2xs",
            "SUQYAiABKAUSDwoHY29uZmlybRgDIAEoCCKJAQoUUmVzX0VuY2hhbnRFcXVp",
            "cG1lbnQSDwoHZXF1aXBJRBgBIAEoAxIQCghzY3JvbGxJRBgCIAEoBRIMCgRj",
            "b2RlGAMgASgFEhYKDnByb3BlcnR5RW50cnlzGAQgAygFEigKCGNhcmRJbmZv",
            "GAUgASgLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZvIj4KFlJlcV9TeW50aGVz",
            "aXNFcXVpcG1lbnQSDwoHZXF1aXBJRBgBIAEoAxITCgtjb3N0RXF1aXBJRBgC",
            "IAMoAyJMChZSZXNfU3ludGhlc2lzRXF1aXBtZW50Eg8KB2VxdWlwSUQYASAB",
            "KAMSEwoLY29zdEVxdWlwSUQYAiADKAMSDAoEY29kZRgDIAEoBSotChJBUlRJ",
            "RkFDVF9PUEVSX1RZUEUSCgoGQUNUSVZFEAASCwoHUkVQTEFDRRABQikKGmNv",
            "bS5zYW5kVG93ZXIubWVzc2FnZS5jYXJkQgtDYXJkTWVzc2FnZWIGcHJvdG8z"));
      // The dependency array must list every file this descriptor imports, so that fields typed
      // with that file's messages resolve. In the type info, the first array holds the enums and
      // the second holds one entry per top-level message in descriptor order. Each entry gives the
      // CLR type, its parser and its property names in field order. Req_BuyCardbag and
      // Res_LockCard pass null names because they declare no fields. Only CardInfo lists a nested
      // message, and it is given as null because no separate CLR class stands for it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.ARTIFACT_OPER_TYPE), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.CardInfo), global::ProtoMessage.CardInfo.Parser, new[]{ "Id", "Pid", "Level", "Stars", "FightValue", "Equipment", "Skill", "PropertyEntrys", "SuitNum", "IsLocked", "ArtifactInfo" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FightValue), global::ProtoMessage.FightValue.Parser, new[]{ "Shape", "FightValue_" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SimpleCardInfo), global::ProtoMessage.SimpleCardInfo.Parser, new[]{ "Id", "Pid", "Level", "Stars", "CardGroup", "Position", "CardPower" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.EquipmentInfo), global::ProtoMessage.EquipmentInfo.Parser, new[]{ "Pid", "Idx", "MagicProperty", "Equiped", "Owner", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PropertyEntry), global::ProtoMessage.PropertyEntry.Parser, new[]{ "Type", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardUpgrade), global::ProtoMessage.Req_CardUpgrade.Parser, new[]{ "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardUpgrade), global::ProtoMessage.Res_CardUpgrade.Parser, new[]{ "Code", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardRisingStar), global::ProtoMessage.Req_CardRisingStar.Parser, new[]{ "CardId", "CostCardId", "CostItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardRisingStar), global::ProtoMessage.Res_CardRisingStar.Parser, new[]{ "Code", "CardInfo", "GoodItem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardSkillup), global::ProtoMessage.Req_CardSkillup.Parser, new[]{ "CardId", "CostCardId", "CostItem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardSkillup), global::ProtoMessage.Res_CardSkillup.Parser, new[]{ "Code", "CardInfo", "GoodItem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardDecompose), global::ProtoMessage.Req_CardDecompose.Parser, new[]{ "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardDecompose), global::ProtoMessage.Res_CardDecompose.Parser, new[]{ "GoodItem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardEquipped), global::ProtoMessage.Req_CardEquipped.Parser, new[]{ "EquipId", "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardEquipped), global::ProtoMessage.Res_CardEquipped.Parser, new[]{ "Code", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardRecruit), global::ProtoMessage.Req_CardRecruit.Parser, new[]{ "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardRecruit), global::ProtoMessage.Res_CardRecruit.Parser, new[]{ "Code", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_BuyCardbag), global::ProtoMessage.Req_BuyCardbag.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_BuyCardbag), global::ProtoMessage.Res_BuyCardbag.Parser, new[]{ "Code", "CardBag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_LockCard), global::ProtoMessage.Req_LockCard.Parser, new[]{ "CardId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_LockCard), global::ProtoMessage.Res_LockCard.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_Artifact_Oper), global::ProtoMessage.Req_Artifact_Oper.Parser, new[]{ "CardId", "Type", "IsLock", "Confirm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_Artifact_Oper), global::ProtoMessage.Res_Artifact_Oper.Parser, new[]{ "CardInfo", "Type", "IsLock", "Confirm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ArtifactInfo), global::ProtoMessage.ArtifactInfo.Parser, new[]{ "PropertyEntrys", "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_EnchantEquipment), global::ProtoMessage.Req_EnchantEquipment.Parser, new[]{ "EquipID", "ScrollID", "Confirm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_EnchantEquipment), global::ProtoMessage.Res_EnchantEquipment.Parser, new[]{ "EquipID", "ScrollID", "Code", "PropertyEntrys", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SynthesisEquipment), global::ProtoMessage.Req_SynthesisEquipment.Parser, new[]{ "EquipID", "CostEquipID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SynthesisEquipment), global::ProtoMessage.Res_SynthesisEquipment.Parser, new[]{ "EquipID", "CostEquipID", "Code" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
