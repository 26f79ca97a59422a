/*
 * Builds the protobuf FileDescriptor for the friend messages once and ties each generated message
 * class to its entry in it. The static constructor decodes an embedded Base64 descriptor and links
 * it to the chat descriptor it depends on. It then registers 25 message types with their parsers
 * and property names. Each message class reaches its own descriptor through
 * Descriptor.MessageTypes by position. The request and response messages wrapped by the friend
 * command classes are among the types registered here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from FriendMessage.proto</summary>
  public static class FriendMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for FriendMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not yet run, so callers
      // either get the built descriptor or a TypeInitializationException if construction failed.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never changed afterwards, so every caller
    /// shares one descriptor instance.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# runs this constructor at most once, before the first access to any static member of the
    /// class. Every later read of Descriptor returns the instance built here, with no further
    /// decoding.
    /// </summary>
    static FriendMessageReflection() {
      // The concatenated chunks form one Base64 text of serialized descriptor bytes.
      // Convert.FromBase64String throws FormatException if a chunk is changed so the text is no
      // longer valid Base64, and that surfaces as a TypeInitializationException from this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNGcmllbmRNZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaEUNoYXRNZXNz",
            "YWdlLnByb3RvIn4KC0NoYXRNZXNzYWdlEiYKBGluZm8YASABKAsyGC5Qcm90",
            "b01lc3NhZ2UuRnJpZW5kSW5mbxI1Cg5jaGF0SW5mb21hdGlvbhgCIAMoCzId",
            "LlByb3RvTWVzc2FnZS5DaGF0SW5mb3JtYXRpb24SEAoIdGFsa1RpbWUYAyAB",
            "KAMiVwoKRnJpZW5kSW5mbxIKCgJpZBgBIAEoAxINCgVsZXZlbBgCIAEoBRIM",
            "CgRuYW1lGAMgASgJEhAKCGlzT25saW5lGAQgASgFEg4KBmhlYWRJRBgFIAEo",
            "BSI+ChhSZXFfQ1NfQWRkU29tZW9uZU1lc3NhZ2USDAoEdHlwZRgBIAEoBRIU",
            "Cgx0YXJnZXRSb2xlSWQYAiABKAMiVgoYUmVzX1NDX0FkZFNvbWVvbmVNZXNz",
            "YWdlEgwKBHR5cGUYASABKAUSLAoKZnJpZW5kSW5mbxgCIAEoCzIYLlByb3Rv",
            "TWVzc2FnZS5GcmllbmRJbmZvIj0KFlJlcV9DU19BZGRSZXBseU1lc3NhZ2US",
            "DgoGYW5zd2VyGAEgASgIEhMKC2FwcGx5Um9sZUlkGAIgASgDIkEKG1JlcV9D",
            "U19EZWxldGVTb21lb25lTWVzc2FnZRIMCgR0eXBlGAEgASgFEhQKDHRhcmdl",
            "dFJvbGVJZBgCIAEoAyJBChtSZXNfU0NfRGVsZXRlU29tZW9uZU1lc3NhZ2US",
            "DAoEdHlwZRgBIAEoBRIUCgx0YXJnZXRSb2xlSWQYAiABKAMiGQoXUmVxX0NT",
            "X1JlY29tbWVuZE1lc3NhZ2UiQgoXUmVzX1NDX1JlY29tbWVuZE1lc3NhZ2US",
            "JwoFaW5mb3MYASADKAsyGC5Qcm90b01lc3NhZ2UuRnJpZW5kSW5mbyInChRS",
            "ZXFfQ1NfU2VhcmNoTWVzc2FnZRIPCgdLZXl3b3JkGAEgASgJIj8KFFJlc19T",
            "Q19TZWFyY2hNZXNzYWdlEicKBWluZm9zGAEgAygLMhguUHJvdG9NZXNzYWdl",
            "LkZyaWVuZEluZm8iMAoeUmVxX0NBX0ZyaWVuZE9ubGluZUxpc3RNZXNzYWdl",
            "Eg4KBnJvbGVJRBgBIAMoAyJOCh5SZXNfV0NfRnJpZW5kT25saW5lTGlzdE1l",
            "c3NhZ2USLAoKZnJpZW5kSW5mbxgBIAMoCzIYLlByb3RvTWVzc2FnZS5Gcmll",
            "bmRJbmZvIhgKFlJlcV9DU19TaG93SW5mb01lc3NhZ2UisAIKFlJlc19TQ19T",
            "aG93SW5mb01lc3NhZ2USKwoIY2hhdExpc3QYASADKAsyGS5Qcm90b01lc3Nh",
            "Z2UuQ2hhdE1lc3NhZ2USLAoKZnJpZW5kTGlzdBgCIAMoCzIYLlByb3RvTWVz",
            "c2FnZS5GcmllbmRJbmZvEisKCWJsYWNrTGlzdBgEIAMoCzIYLlByb3RvTWVz",
            "c2FnZS5GcmllbmRJbmZvEjEKD2FwcGx5RnJpZW5kTGlzdBgFIAMoCzIYLlBy",
            "b3RvTWVzc2FnZS5GcmllbmRJbmZvEh0KFWdpZnRpbmdMb3ZlRnJpZW5kTGlz",
            "dBgGIAMoAxIcChRnaWZ0ZWRMb3ZlRnJpZW5kTGlzdBgHIAMoAxIeChZhY3F1",
            "aXJlZExvdmVGcmllbmRMaXN0GAggAygDIjQKIFJlcV9DU19Mb29rTm90T2lu",
            "bGluZUNoYXRNZXNzYWdlEhAKCGZyaWVuZElkGAEgASgDIiIKIFJlc19TQ19M",
            "b29rTm90T2lubGluZUNoYXRNZXNzYWdlIhwKGlJlcV9DU19BcHBseUZyaWVu",
            "ZHNNZXNzYWdlIkkKGlJlc19TQ19BcHBseUZyaWVuZHNNZXNzYWdlEisKCWFw",
            "cGx5TGlzdBgBIAMoCzIYLlByb3RvTWVzc2FnZS5GcmllbmRJbmZvIisKGlJl",
            "cV9DU19BbGxPcGVyYXRpb25NZXNzYWdlEg0KBXJlcGx5GAEgASgIIlgKGlJl",
            "c19TQ19BbGxPcGVyYXRpb25NZXNzYWdlEgwKBG5hbWUYASABKAkSLAoKZnJp",
            "ZW5kSW5mbxgCIAEoCzIYLlByb3RvTWVzc2FnZS5GcmllbmRJbmZvIhcKFVJl",
            "cV9DU19TaG93RnJpZW5kTGlzdCJFChVSZXNfQ1NfU2hvd0ZyaWVuZExpc3QS",
            "LAoKZnJpZW5kTGlzdBgBIAMoCzIYLlByb3RvTWVzc2FnZS5GcmllbmRJbmZv",
            "Ij8KGFJlcV9DU19IYW5kbGVMb3ZlTWVzc2FnZRIMCgRvcGVyGAEgASgFEhUK",
            "DWZyaWVuZFJvbGVJRHMYAiADKAMiPwoYUmVzX1NDX0hhbmRsZUxvdmVNZXNz",
            "YWdlEgwKBG9wZXIYASABKAUSFQoNZnJpZW5kUm9sZUlEcxgCIAMoA0ItChxj",
            "b20uc2FuZFRvd2VyLm1lc3NhZ2UuZnJpZW5kQg1GcmllbmRNZXNzYWdlYgZw",
            "cm90bzM="));
      // Reading ChatMessageReflection.Descriptor first forces that class's static construction
      // before this descriptor is built. Each GeneratedClrTypeInfo pairs a CLR type and its parser
      // with property names in field order. A null name array marks a message with no fields, such
      // as Req_CS_RecommendMessage. The entries must follow the order of message types in the
      // descriptor bytes, one per type, so the 25 entries run from ChatMessage at MessageTypes
      // index 0 to Res_SC_HandleLoveMessage at index 24.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.ChatMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChatMessage), global::ProtoMessage.ChatMessage.Parser, new[]{ "Info", "ChatInfomation", "TalkTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FriendInfo), global::ProtoMessage.FriendInfo.Parser, new[]{ "Id", "Level", "Name", "IsOnline", "HeadID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AddSomeoneMessage), global::ProtoMessage.Req_CS_AddSomeoneMessage.Parser, new[]{ "Type", "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_AddSomeoneMessage), global::ProtoMessage.Res_SC_AddSomeoneMessage.Parser, new[]{ "Type", "FriendInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AddReplyMessage), global::ProtoMessage.Req_CS_AddReplyMessage.Parser, new[]{ "Answer", "ApplyRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DeleteSomeoneMessage), global::ProtoMessage.Req_CS_DeleteSomeoneMessage.Parser, new[]{ "Type", "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_DeleteSomeoneMessage), global::ProtoMessage.Res_SC_DeleteSomeoneMessage.Parser, new[]{ "Type", "TargetRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RecommendMessage), global::ProtoMessage.Req_CS_RecommendMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_RecommendMessage), global::ProtoMessage.Res_SC_RecommendMessage.Parser, new[]{ "Infos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SearchMessage), global::ProtoMessage.Req_CS_SearchMessage.Parser, new[]{ "Keyword" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SearchMessage), global::ProtoMessage.Res_SC_SearchMessage.Parser, new[]{ "Infos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CA_FriendOnlineListMessage), global::ProtoMessage.Req_CA_FriendOnlineListMessage.Parser, new[]{ "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WC_FriendOnlineListMessage), global::ProtoMessage.Res_WC_FriendOnlineListMessage.Parser, new[]{ "FriendInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ShowInfoMessage), global::ProtoMessage.Req_CS_ShowInfoMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ShowInfoMessage), global::ProtoMessage.Res_SC_ShowInfoMessage.Parser, new[]{ "ChatList", "FriendList", "BlackList", "ApplyFriendList", "GiftingLoveFriendList", "GiftedLoveFriendList", "AcquiredLoveFriendList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LookNotOinlineChatMessage), global::ProtoMessage.Req_CS_LookNotOinlineChatMessage.Parser, new[]{ "FriendId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_LookNotOinlineChatMessage), global::ProtoMessage.Res_SC_LookNotOinlineChatMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ApplyFriendsMessage), global::ProtoMessage.Req_CS_ApplyFriendsMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ApplyFriendsMessage), global::ProtoMessage.Res_SC_ApplyFriendsMessage.Parser, new[]{ "ApplyList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AllOperationMessage), global::ProtoMessage.Req_CS_AllOperationMessage.Parser, new[]{ "Reply" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_AllOperationMessage), global::ProtoMessage.Res_SC_AllOperationMessage.Parser, new[]{ "Name", "FriendInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ShowFriendList), global::ProtoMessage.Req_CS_ShowFriendList.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ShowFriendList), global::ProtoMessage.Res_CS_ShowFriendList.Parser, new[]{ "FriendList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_HandleLoveMessage), global::ProtoMessage.Req_CS_HandleLoveMessage.Parser, new[]{ "Oper", "FriendRoleIDs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_HandleLoveMessage), global::ProtoMessage.Res_SC_HandleLoveMessage.Parser, new[]{ "Oper", "FriendRoleIDs" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
