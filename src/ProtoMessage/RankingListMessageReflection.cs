/*
 * Builds the protobuf file descriptor for the ranking messages a single time and binds each
 * message to its C# class, parser and property names. The static constructor decodes an embedded
 * serialized descriptor. It then hands that descriptor to Google.Protobuf together with the card
 * message descriptor it depends on, and registers the classes in a fixed order. Message classes
 * such as BaseRankInfo and Req_ShowRoleInfo look up their own descriptor by position in
 * Descriptor.MessageTypes. The order of that list and the order of messages inside the serialized
 * data must therefore stay the same, or lookups return the wrong message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from RankingListMessage.proto</summary>
  public static class RankingListMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for RankingListMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this getter triggers the static constructor, so the first caller pays
      // for decoding and building, and every later caller gets the same cached object. The backing
      // field is assigned only inside that constructor, so once the constructor has returned, the
      // getter does not change what it returns.
      get { return descriptor; }
    }
    /// <summary>
    /// Holds the single FileDescriptor built from the embedded bytes. Each message class's
    /// Descriptor property reaches its metadata through this field, and so does Google.Protobuf
    /// reflection, such as the JsonFormatter that the messages' ToString calls.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, before the first use of a static member, and
    /// blocks other threads until it finishes. If anything here throws, the type stays unusable:
    /// for example, the base64 text fails to decode or the card descriptor it depends on fails to
    /// build. Every later access to Descriptor then throws TypeInitializationException instead of
    /// retrying, and so do the message descriptors and ToString calls that depend on it.
    /// </summary>
    static RankingListMessageReflection() {
      // The descriptor is stored as base64 text split into short string pieces. string.Concat
      // joins them back into one string before decoding, so the pieces only work together and
      // their order matters. The decoded bytes are a serialized FileDescriptorProto, which
      // Google.Protobuf parses in the next step. A single changed or missing character makes
      // FromBase64String throw FormatException or yields bytes that fail to parse. That failure
      // then breaks the type initializer for every message listed below, so this text is not
      // something to edit by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhSYW5raW5nTGlzdE1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZRoRQ2Fy",
            "ZE1lc3NhZ2UucHJvdG8iTQoMQmFzZVJhbmtJbmZvEgwKBHJhbmsYASABKAUS",
            "DAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRISCgpmaWdodFZhbHVlGAQg",
            "ASgDIiIKEFJlcV9TaG93Um9sZUluZm8SDgoGcm9sZUlkGAEgASgDIn0KEFJl",
            "c19TaG93Um9sZUluZm8SDQoFbGV2ZWwYASABKAUSDAoEcmFuaxgCIAEoBRIS",
            "CgpmaWdodFZhbHVlGAMgASgDEigKCGNhcmRJbmZvGAQgAygLMhYuUHJvdG9N",
            "ZXNzYWdlLkNhcmRJbmZvEg4KBnJvbGVJZBgFIAEoAyIiChBSZXFfU2hvd0Ns",
            "dWJJbmZvEg4KBmNsdWJJZBgBIAEoAyJnChBSZXNfU2hvd0NsdWJJbmZvEg4K",
            "BmNsdWJJZBgFIAEoAxINCgVsZXZlbBgBIAEoBRIMCgRyYW5rGAIgASgFEhIK",
            "CmZpZ2h0VmFsdWUYAyABKAMSEgoKcHJlc2VzTmFtZRgEIAEoCSIUChJSZXFf",
            "RmlnaHRWYWx1ZVJhbmsidAoSUmVzX0ZpZ2h0VmFsdWVSYW5rEiwKCHJhbmtJ",
            "bmZvGAEgAygLMhouUHJvdG9NZXNzYWdlLkJhc2VSYW5rSW5mbxIwCgxzZWxm",
            "UmFua0luZm8YAiABKAsyGi5Qcm90b01lc3NhZ2UuQmFzZVJhbmtJbmZvIg4K",
            "DFJlcV9DbHViUmFuayJuCgxSZXNfQ2x1YlJhbmsSLAoIcmFua0luZm8YASAD",
            "KAsyGi5Qcm90b01lc3NhZ2UuQmFzZVJhbmtJbmZvEjAKDHNlbGZSYW5rSW5m",
            "bxgCIAEoCzIaLlByb3RvTWVzc2FnZS5CYXNlUmFua0luZm8iTgoMQ2FyZFJh",
            "bmtJbmZvEgwKBHJhbmsYASABKAUSDAoEbmFtZRgCIAEoCRIOCgZjYXJkSWQY",
            "AyABKAUSEgoKZmlnaHRWYWx1ZRgEIAEoAyIOCgxSZXFfQ2FyZFJhbmsibgoM",
            "UmVzX0NhcmRSYW5rEiwKCHJhbmtJbmZvGAEgAygLMhouUHJvdG9NZXNzYWdl",
            "LkNhcmRSYW5rSW5mbxIwCgxzZWxmUmFua0luZm8YAiABKAsyGi5Qcm90b01l",
            "c3NhZ2UuQ2FyZFJhbmtJbmZvIlYKF0NoYXB0ZXJQcm9ncmVzc1JhbmtJbmZv",
            "EgwKBHJhbmsYASABKAUSDAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRIQ",
            "Cghwcm9ncmVzcxgEIAEoCSIVChNSZXFfQ2hhcHRlclByb2dyZXNzIosBChNS",
            "ZXNfQ2hhcHRlclByb2dyZXNzEjcKCHJhbmtJbmZvGAEgAygLMiUuUHJvdG9N",
            "ZXNzYWdlLkNoYXB0ZXJQcm9ncmVzc1JhbmtJbmZvEjsKDHNlbGZSYW5rSW5m",
            "bxgCIAEoCzIlLlByb3RvTWVzc2FnZS5DaGFwdGVyUHJvZ3Jlc3NSYW5rSW5m",
            "byJaChlDaGFwdGVyRXhwcmVzc2lvblJhbmtJbmZvEgwKBHJhbmsYASABKAUS",
            "DAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRISCgphbGxTdGFyTnVtGAQg",
            "ASgFIhcKFVJlcV9DaGFwdGVyRXhwcmVzc2lvbiKRAQoVUmVzX0NoYXB0ZXJF",
            "eHByZXNzaW9uEjkKCHJhbmtJbmZvGAEgAygLMicuUHJvdG9NZXNzYWdlLkNo",
            "YXB0ZXJFeHByZXNzaW9uUmFua0luZm8SPQoMc2VsZlJhbmtJbmZvGAIgASgL",
            "MicuUHJvdG9NZXNzYWdlLkNoYXB0ZXJFeHByZXNzaW9uUmFua0luZm8iEwoR",
            "UmVxX0FsbGlhbmNlTWF0Y2gicwoRUmVzX0FsbGlhbmNlTWF0Y2gSLAoIcmFu",
            "a0luZm8YASADKAsyGi5Qcm90b01lc3NhZ2UuQmFzZVJhbmtJbmZvEjAKDHNl",
            "bGZSYW5rSW5mbxgCIAEoCzIaLlByb3RvTWVzc2FnZS5CYXNlUmFua0luZm8i",
            "EQoPUmVxX0VuZ2luZU1hdGNoInEKD1Jlc19FbmdpbmVNYXRjaBIsCghyYW5r",
            "SW5mbxgBIAMoCzIaLlByb3RvTWVzc2FnZS5CYXNlUmFua0luZm8SMAoMc2Vs",
            "ZlJhbmtJbmZvGAIgASgLMhouUHJvdG9NZXNzYWdlLkJhc2VSYW5rSW5mbyJM",
            "Cg1TcGFjZVJhbmtJbmZvEgwKBHJhbmsYASABKAUSDAoEbmFtZRgCIAEoCRIQ",
            "CghpbnRlZ3JhbBgDIAEoBRINCgVwbGllcxgEIAEoBSIQCg5SZXFfU3BhY2VN",
            "YXRjaCJyCg5SZXNfU3BhY2VNYXRjaBItCghyYW5rSW5mbxgBIAMoCzIbLlBy",
            "b3RvTWVzc2FnZS5TcGFjZVJhbmtJbmZvEjEKDHNlbGZSYW5rSW5mbxgCIAEo",
            "CzIbLlByb3RvTWVzc2FnZS5TcGFjZVJhbmtJbmZvIk0KDU1pbmVkUmFua0lu",
            "Zm8SDAoEcmFuaxgBIAEoBRIMCgRuYW1lGAIgASgJEhAKCG1pbmVkTnVtGAMg",
            "ASgFEg4KBnByb2ZpdBgEIAEoBSIQCg5SZXFfTWluZWRNYXRjaCJyCg5SZXNf",
            "TWluZWRNYXRjaBItCghyYW5rSW5mbxgBIAMoCzIbLlByb3RvTWVzc2FnZS5N",
            "aW5lZFJhbmtJbmZvEjEKDHNlbGZSYW5rSW5mbxgCIAEoCzIbLlByb3RvTWVz",
            "c2FnZS5NaW5lZFJhbmtJbmZvIlUKEU1hY2hpbmluZ1JhbmtJbmZvEgwKBHJh",
            "bmsYASABKAUSDAoEbmFtZRgCIAEoCRIUCgxtYWNoaW5pbmdOdW0YAyABKAUS",
            "DgoGcHJvZml0GAQgASgFIhQKElJlcV9NYWNoaW5pbmdNYXRjaCJ+ChJSZXNf",
            "TWFjaGluaW5nTWF0Y2gSMQoIcmFua0luZm8YASADKAsyHy5Qcm90b01lc3Nh",
            "Z2UuTWFjaGluaW5nUmFua0luZm8SNQoMc2VsZlJhbmtJbmZvGAIgASgLMh8u",
            "UHJvdG9NZXNzYWdlLk1hY2hpbmluZ1JhbmtJbmZvIlUKD0ZldHRlcnNSYW5r",
            "SW5mbxIMCgRyYW5rGAEgASgFEgwKBG5hbWUYAiABKAkSDQoFbGV2ZWwYAyAB",
            "KAUSFwoPZnJpZW5kc2hpcFBvaW50GAQgASgDIhIKEFJlcV9GZXR0ZXJzTWF0",
            "Y2gieAoQUmVzX0ZldHRlcnNNYXRjaBIvCghyYW5rSW5mbxgBIAMoCzIdLlBy",
            "b3RvTWVzc2FnZS5GZXR0ZXJzUmFua0luZm8SMwoMc2VsZlJhbmtJbmZvGAIg",
            "ASgLMh0uUHJvdG9NZXNzYWdlLkZldHRlcnNSYW5rSW5mb0IzCh1jb20uc2Fu",
            "ZFRvd2VyLm1lc3NhZ2UucmFua2luZ0ISUmFua2luZ0xpc3RNZXNzYWdlYgZw",
            "cm90bzM="));
      // FromGeneratedCode parses the bytes and links them with the dependency array; reading
      // CardMessageReflection.Descriptor here builds that descriptor first so imported field types
      // resolve. In GeneratedClrTypeInfo the leading null means no top-level enums. Each inner
      // entry gives a class, its static parser and property names matched to its fields in
      // declaration order, then null for oneofs, enums and nested types. A null names array marks
      // a message with no fields, such as Req_FightValueRank. Entry 0 is BaseRankInfo and entry 1
      // is Req_ShowRoleInfo, matching the indices those classes read.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.BaseRankInfo), global::ProtoMessage.BaseRankInfo.Parser, new[]{ "Rank", "Name", "Level", "FightValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowRoleInfo), global::ProtoMessage.Req_ShowRoleInfo.Parser, new[]{ "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowRoleInfo), global::ProtoMessage.Res_ShowRoleInfo.Parser, new[]{ "Level", "Rank", "FightValue", "CardInfo", "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ShowClubInfo), global::ProtoMessage.Req_ShowClubInfo.Parser, new[]{ "ClubId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ShowClubInfo), global::ProtoMessage.Res_ShowClubInfo.Parser, new[]{ "ClubId", "Level", "Rank", "FightValue", "PresesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_FightValueRank), global::ProtoMessage.Req_FightValueRank.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FightValueRank), global::ProtoMessage.Res_FightValueRank.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ClubRank), global::ProtoMessage.Req_ClubRank.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ClubRank), global::ProtoMessage.Res_ClubRank.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.CardRankInfo), global::ProtoMessage.CardRankInfo.Parser, new[]{ "Rank", "Name", "CardId", "FightValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CardRank), global::ProtoMessage.Req_CardRank.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CardRank), global::ProtoMessage.Res_CardRank.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChapterProgressRankInfo), global::ProtoMessage.ChapterProgressRankInfo.Parser, new[]{ "Rank", "Name", "Level", "Progress" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ChapterProgress), global::ProtoMessage.Req_ChapterProgress.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ChapterProgress), global::ProtoMessage.Res_ChapterProgress.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ChapterExpressionRankInfo), global::ProtoMessage.ChapterExpressionRankInfo.Parser, new[]{ "Rank", "Name", "Level", "AllStarNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ChapterExpression), global::ProtoMessage.Req_ChapterExpression.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ChapterExpression), global::ProtoMessage.Res_ChapterExpression.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AllianceMatch), global::ProtoMessage.Req_AllianceMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AllianceMatch), global::ProtoMessage.Res_AllianceMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_EngineMatch), global::ProtoMessage.Req_EngineMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_EngineMatch), global::ProtoMessage.Res_EngineMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.SpaceRankInfo), global::ProtoMessage.SpaceRankInfo.Parser, new[]{ "Rank", "Name", "Integral", "Plies" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SpaceMatch), global::ProtoMessage.Req_SpaceMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SpaceMatch), global::ProtoMessage.Res_SpaceMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MinedRankInfo), global::ProtoMessage.MinedRankInfo.Parser, new[]{ "Rank", "Name", "MinedNum", "Profit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_MinedMatch), global::ProtoMessage.Req_MinedMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MinedMatch), global::ProtoMessage.Res_MinedMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MachiningRankInfo), global::ProtoMessage.MachiningRankInfo.Parser, new[]{ "Rank", "Name", "MachiningNum", "Profit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_MachiningMatch), global::ProtoMessage.Req_MachiningMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MachiningMatch), global::ProtoMessage.Res_MachiningMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.FettersRankInfo), global::ProtoMessage.FettersRankInfo.Parser, new[]{ "Rank", "Name", "Level", "FriendshipPoint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_FettersMatch), global::ProtoMessage.Req_FettersMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FettersMatch), global::ProtoMessage.Res_FettersMatch.Parser, new[]{ "RankInfo", "SelfRankInfo" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
