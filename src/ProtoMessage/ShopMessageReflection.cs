/*
 * Builds and exposes the Protobuf reflection descriptor for the shop, hero-call, hero-replace and
 * gift-code message types. The static constructor turns an embedded base64 payload into bytes and
 * passes them to FileDescriptor.FromGeneratedCode. It also passes the card message file's
 * descriptor as a dependency, plus one type-info entry per message class that pairs the CLR type
 * with its parser and property names. The first access to Descriptor runs this work, so
 * CardMessageReflection must be able to initialize at that moment.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from ShopMessage.proto</summary>
  public static class ShopMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for ShopMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this body. Callers therefore get the built
      // descriptor, or a TypeInitializationException on every access if construction failed.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain. Evaluating CardMessageReflection.Descriptor inside it can
    /// trigger that class's own static constructor first.
    /// </summary>
    static ShopMessageReflection() {
      // The concatenated pieces must form valid base64, or FromBase64String throws FormatException
      // and the class becomes unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFTaG9wTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDYXJkTWVzc2Fn",
            "ZS5wcm90byIyCg9SZXFfQ1NfT3BlblNob3ASDgoGc2hvcElEGAEgASgFEg8K",
            "B3JlZnJlc2gYAiABKAgiYgoPUmVzX1NDX09wZW5TaG9wEikKCXNob3BJdGVt",
            "cxgBIAMoCzIWLlByb3RvTWVzc2FnZS5TaG9wSXRlbRIOCgZzaG9wSUQYAiAB",
            "KAUSFAoMbmV4dEZyZWVUaW1lGAMgASgDIjwKEVJlcV9DU19CdXlNZXNzYWdl",
            "EgsKA3BpZBgBIAEoBRIOCgZzaG9wSUQYAiABKAUSCgoCbm8YAyABKAUiXgoR",
            "UmVzX1NDX0J1eU1lc3NhZ2USCwoDcGlkGAEgASgFEg4KBnNob3BJRBgCIAEo",
            "BRIKCgJubxgEIAEoBRIRCgllcnJvckNvZGUYAyABKAUSDQoFc3RhdGUYBSAB",
            "KAUiVQoIU2hvcEl0ZW0SCwoDcGlkGAEgASgFEgoKAm5vGAIgASgFEg0KBXN0",
            "YXRlGAMgASgFEg8KB292ZXJkdWUYBCABKAMSEAoIYnV5Q291bnQYBSABKAUi",
            "TQoWUmVxX0NTX0NhbGxIZXJvTWVzc2FnZRIQCghjYWxsVHlwZRgBIAEoBRIR",
            "CgljYWxsVGltZXMYAiABKAUSDgoGaXRlbUlEGAMgASgFIqcBChZSZXNfU0Nf",
            "Q2FsbEhlcm9NZXNzYWdlEhAKCGNhbGxUeXBlGAEgASgFEh4KFm5leHRKdW5p",
            "b3JDYWxsRnJlZVRpbWUYAiABKAMSHgoWbmV4dFNlbmlvckNhbGxGcmVlVGlt",
            "ZRgDIAEoAxIoCghjYXJkSW5mbxgEIAMoCzIWLlByb3RvTWVzc2FnZS5DYXJk",
            "SW5mbxIRCgljYWxsVGltZXMYBSABKAUiOQoZUmVxX0NTX1JlcGxhY2VIZXJv",
            "TWVzc2FnZRIOCgZjYXJkSUQYASABKAMSDAoEb3BlchgCIAEoBSJWChlSZXNf",
            "U0NfUmVwbGFjZUhlcm9NZXNzYWdlEg8KB2Vycm9ySUQYASABKAUSKAoIY2Fy",
            "ZEluZm8YAiABKAsyFi5Qcm90b01lc3NhZ2UuQ2FyZEluZm8iKwoXUmVxX0NT",
            "X0dpZnRDb2RlRXhjaGFuZ2USEAoIZ2lmdENvZGUYASABKAkiKgoXUmVzX1ND",
            "X0dpZnRDb2RlRXhjaGFuZ2USDwoHZXJyb3JJRBgBIAEoBUIpChpjb20uc2Fu",
            "ZFRvd2VyLm1lc3NhZ2Uuc2hvcEILU2hvcE1lc3NhZ2ViBnByb3RvMw=="));
      // Each of the eleven entries must match, in order, a message declared in the descriptor
      // bytes. Each property-name array must list that message's fields in declaration order,
      // because reflection accessors are bound by position. The outer null means the file declares
      // no top-level enums. Each entry's three nulls mean no oneofs, nested enums or nested
      // messages. The single dependency array covers the CardInfo fields used by
      // Res_SC_CallHeroMessage and Res_SC_ReplaceHeroMessage.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_OpenShop), global::ProtoMessage.Req_CS_OpenShop.Parser, new[]{ "ShopID", "Refresh" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_OpenShop), global::ProtoMessage.Res_SC_OpenShop.Parser, new[]{ "ShopItems", "ShopID", "NextFreeTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyMessage), global::ProtoMessage.Req_CS_BuyMessage.Parser, new[]{ "Pid", "ShopID", "No" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_BuyMessage), global::ProtoMessage.Res_SC_BuyMessage.Parser, new[]{ "Pid", "ShopID", "No", "ErrorCode", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ShopItem), global::ProtoMessage.ShopItem.Parser, new[]{ "Pid", "No", "State", "Overdue", "BuyCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CallHeroMessage), global::ProtoMessage.Req_CS_CallHeroMessage.Parser, new[]{ "CallType", "CallTimes", "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_CallHeroMessage), global::ProtoMessage.Res_SC_CallHeroMessage.Parser, new[]{ "CallType", "NextJuniorCallFreeTime", "NextSeniorCallFreeTime", "CardInfo", "CallTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ReplaceHeroMessage), global::ProtoMessage.Req_CS_ReplaceHeroMessage.Parser, new[]{ "CardID", "Oper" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ReplaceHeroMessage), global::ProtoMessage.Res_SC_ReplaceHeroMessage.Parser, new[]{ "ErrorID", "CardInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GiftCodeExchange), global::ProtoMessage.Req_CS_GiftCodeExchange.Parser, new[]{ "GiftCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_GiftCodeExchange), global::ProtoMessage.Res_SC_GiftCodeExchange.Parser, new[]{ "ErrorID" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
