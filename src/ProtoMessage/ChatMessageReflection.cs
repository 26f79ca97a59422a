/*
 * Turns a serialized protobuf file descriptor for the chat messages into a FileDescriptor the
 * first time any member of this class is touched. The static constructor decodes the embedded
 * Base64 text to bytes and links the result to the common-types descriptor it depends on. It then
 * binds eight chat message classes to their parsers and property names. The Descriptor property
 * only hands out the finished object, so reflection over these messages always goes through that
 * single instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from ChatMessage.proto</summary>
  public static class ChatMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for ChatMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run by the time this getter executes, so it returns the
      // fully built descriptor. It never does the work again.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned exactly once, inside the static constructor, and is never reassigned
    /// afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, under its own type-initialization lock. If decoding
    /// or building the descriptor throws, every later access to this class fails with a
    /// TypeInitializationException instead of retrying.
    /// </summary>
    static ChatMessageReflection() {
      // Only the joined string matters, since the pieces are concatenated before decoding.
      // Changing any character corrupts the bytes, so the whole text has to be replaced as one
      // unit.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDaGF0TWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDb21tb25UeXBl",
            "cy5wcm90byLRAgoPQ2hhdEluZm9ybWF0aW9uEg8KB2NvbnRlbnQYASABKAkS",
            "EAoIc2VuZFRpbWUYAiABKAMSEAoIc2VuZGVySUQYAyABKAMSFAoMc2VuZGVy",
            "SGVhZElEGAQgASgFEhIKCnNlbmRlck5hbWUYBSABKAkSEgoKc2VuZGVyVHlw",
            "ZRgGIAEoBRIRCglzZW5kZXJWaXAYCiABKAUSEgoKcmVjZWl2ZXJJRBgHIAEo",
            "AxIUCgxyZWNlaXZlclR5cGUYCCABKAUSLgoGcGFyYW1zGAkgAygLMh4uUHJv",
            "dG9NZXNzYWdlLlN0cmluZ0RpY3Rpb25hcnkSNgoPY29udGVudE5vZGVMaXN0",
            "GAsgAygLMh0uUHJvdG9NZXNzYWdlLkNvbnRlbnROb2RlSW5mbxITCgtxdWVz",
            "dGlvblBpZBgMIAEoBRIRCgllcnJvckNvZGUYDiABKAUiiwEKD0NvbnRlbnRO",
            "b2RlSW5mbxIMCgR0eXBlGAEgASgFEgoKAmlkGAIgASgDEiwKCGNhcmRJbmZv",
            "GAMgASgLMhouUHJvdG9NZXNzYWdlLkxpbmtDYXJkSW5mbxIwCgxjaGF0Um9s",
            "ZUluZm8YBSABKAsyGi5Qcm90b01lc3NhZ2UuQ2hhdFJvbGVJbmZvIm0KDExp",
            "bmtDYXJkSW5mbxIKCgJpZBgBIAEoBRIKCgJsdhgCIAEoBRIQCghhdGtWYWx1",
            "ZRgDIAEoAxIKCgJocBgEIAEoBRILCgNhdGsYBSABKAUSCgoCZGYYBiABKAUS",
            "DgoGYXRrRGlzGAcgASgFIuMBChZSZXFfQ1NfU2VuZENoYXRNZXNzYWdlEg8K",
            "B2NvbnRlbnQYASABKAkSEgoKc2VuZGVyVHlwZRgCIAEoBRISCgpzZW5kZXJO",
            "YW1lGAMgASgJEhQKDHJlY2VpdmVyVHlwZRgEIAEoBRISCgpyZWNlaXZlcklE",
            "GAUgASgDEjYKD2NvbnRlbnROb2RlTGlzdBgGIAMoCzIdLlByb3RvTWVzc2Fn",
            "ZS5Db250ZW50Tm9kZUluZm8SLgoGcGFyYW1zGAcgASgLMh4uUHJvdG9NZXNz",
            "YWdlLlN0cmluZ0RpY3Rpb25hcnkiSQoWUmVxX0FXX1NlbmRDaGF0TWVzc2Fn",
            "ZRIvCghjaGF0SW5mbxgBIAEoCzIdLlByb3RvTWVzc2FnZS5DaGF0SW5mb3Jt",
            "YXRpb24iTAoWUmVzX1NDX1NlbmRDaGF0TWVzc2FnZRIyCgtpbmZvcm1hdGlv",
            "bhgBIAEoCzIdLlByb3RvTWVzc2FnZS5DaGF0SW5mb3JtYXRpb24iLAoMQ2hh",
            "dFJvbGVJbmZvEg4KBnJvbGVJRBgBIAEoAxIMCgRuYW1lGAIgASgJIiwKFFJl",
            "c19Ob3RPbmxpbmVNZXNzYWdlEhQKDGNoYXRGcmllbmRJZBgBIAMoA0IpChpj",
            "b20uc2FuZFRvd2VyLm1lc3NhZ2UuY2hhdEILQ2hhdE1lc3NhZ2ViBnByb3Rv",
            "Mw=="));
      // Reading CommonTypesReflection.Descriptor forces that class to initialize first, so its
      // types can be resolved as dependencies. The outer null means this file declares no
      // top-level enums. Each inner entry is paired with a message in the descriptor by position,
      // and its property-name array is paired with that message's fields in order, so reordering
      // either side mismatches them. The three trailing nulls mean these messages have no oneofs,
      // nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChatInformation), global::ProtoMessage.ChatInformation.Parser, new[]{ "Content", "SendTime", "SenderID", "SenderHeadID", "SenderName", "SenderType", "SenderVip", "ReceiverID", "ReceiverType", "Params", "ContentNodeList", "QuestionPid", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ContentNodeInfo), global::ProtoMessage.ContentNodeInfo.Parser, new[]{ "Type", "Id", "CardInfo", "ChatRoleInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.LinkCardInfo), global::ProtoMessage.LinkCardInfo.Parser, new[]{ "Id", "Lv", "AtkValue", "Hp", "Atk", "Df", "AtkDis" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SendChatMessage), global::ProtoMessage.Req_CS_SendChatMessage.Parser, new[]{ "Content", "SenderType", "SenderName", "ReceiverType", "ReceiverID", "ContentNodeList", "Params" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_SendChatMessage), global::ProtoMessage.Req_AW_SendChatMessage.Parser, new[]{ "ChatInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SendChatMessage), global::ProtoMessage.Res_SC_SendChatMessage.Parser, new[]{ "Information" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChatRoleInfo), global::ProtoMessage.ChatRoleInfo.Parser, new[]{ "RoleID", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_NotOnlineMessage), global::ProtoMessage.Res_NotOnlineMessage.Parser, new[]{ "ChatFriendId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
