/*
 * Builds the protobuf file descriptor for five data-sync message types and exposes it through a
 * read-only static property. The static constructor decodes an embedded Base64 payload into
 * descriptor bytes. It then links those bytes with the descriptors of three imported files and
 * with each message's CLR type, parser and property names. Reading Descriptor forces that
 * construction first, so callers never see an unbuilt descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from DataSynchroMessage.proto</summary>
  public static class DataSynchroMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for DataSynchroMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor, so the value returned is
      // already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per type, before the first access, and blocks concurrent first
    /// readers until it finishes. If it throws, every later access fails with a type-initialization
    /// error.
    /// </summary>
    static DataSynchroMessageReflection() {
      // The string pieces are joined and Base64-decoded into serialized descriptor bytes. An edit
      // to any piece must keep the whole string valid Base64 and consistent with the type list
      // registered below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhEYXRhU3luY2hyb01lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZRoRQ2Fy",
            "ZE1lc3NhZ2UucHJvdG8aEUNvbW1vblR5cGVzLnByb3RvGhZGb3JtYXRpb25N",
            "ZXNzYWdlLnByb3RvIoQEChlSZXNfU0NfRGF0YVN5bmNocm9NZXNzYWdlEg4K",
            "BnJvbGVJRBgBIAEoAxISCgpmaWdodFZhbHVlGAMgASgCEgwKBGNvZGUYBCAB",
            "KAUSEgoKZXJyb3JQYXJhbRgFIAMoCRIqCglnb29kc0xpc3QYBiADKAsyFy5Q",
            "cm90b01lc3NhZ2UuR29vZHNJdGVtEjAKD3JlbW92ZUdvb2RzTGlzdBgHIAMo",
            "CzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0SEQoJcm9sZUxldmVsGAggASgF",
            "EigKCGNhcmRJbmZvGAkgAygLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZvEi4K",
            "CWZvcm1hdGlvbhgKIAMoCzIbLlByb3RvTWVzc2FnZS5Gb3JtYXRpb25JbmZv",
            "EhMKC2NoYXB0ZXJQYWNlGAsgASgFEg8KB2NhcmRCYWcYDCABKAUSEAoIdmlw",
            "TGV2ZWwYDSABKAUSEAoIcm9sZU5hbWUYDiABKAkSDgoGdmlwRXhwGA8gASgF",
            "EgsKA2V4cBgQIAEoAxIaChJzbWFsbE1vbnRoQ2FyZFRpbWUYESABKAMSGAoQ",
            "YmlnTW9udGhDYXJkVGltZRgSIAEoAxIaChJtYXhBY2NlcHRDaGFwdGVySWQY",
            "EyABKAUSHQoVcG93ZXJSZWNvdmVyQmVnaW5UaW1lGBQgASgDIpoBCh5SZXNf",
            "QVdfSW5uZXJEYXRhU3luY2hyb01lc3NhZ2USDAoEbmFtZRgBIAEoCRINCgVs",
            "ZXZlbBgCIAEoBRIMCgRjYW1wGAMgASgFEg4KBmdhbWVJRBgEIAEoBRINCgVt",
            "YXBJRBgFIAEoBRINCgVob25vchgGIAEoBRINCgV0aXRsZRgHIAEoBRIQCgh2",
            "aXBMZXZlbBgIIAEoBSKYAQoVUmVxX0FXX0JyY0RhdGFNZXNzYWdlEg4KBmdh",
            "bWVJRBgBIAEoBRIWCg5zeW5jRmlnaHRWYWx1ZRgCIAEoCBIRCglzeW5jTGV2",
            "ZWwYAyABKAgSFgoOc3luY0hvcnNlTGV2ZWwYBCABKAgSFAoMc3luY1BldExl",
            "dmVsGAUgASgIEhYKDnN5bmNXb3JsZExldmVsGAcgASgIImwKFVJlc19XQV9C",
            "cmNEYXRhTWVzc2FnZRISCgp3b3JsZExldmVsGAEgASgFEhYKDm1pbmlGaWdo",
            "dFZhbHVlGAIgASgFEhEKCW1pbmlMZXZlbBgDIAEoBRIUCgxtaW5pUGV0TGV2",
            "ZWwYBCABKAUiSAoVUmVxX0NTX1N5bmNocm9HdWlkZUlkEgoKAmlkGAEgASgF",
            "EhAKCHVubG9ja0lkGAIgAygFEhEKCXVubG9ja0lkMhgDIAMoBUIwChpjb20u",
            "c2FuZFRvd2VyLm1lc3NhZ2UuZGF0YUISRGF0YVN5bmNocm9NZXNzYWdlYgZw",
            "cm90bzM="));
      // Reading the three imported Descriptor properties here runs their static constructors
      // first, so dependencies exist before this file is linked. Each GeneratedClrTypeInfo pairs a
      // message type and its parser with property names in field order; for example,
      // Res_SC_DataSynchroMessage lists 19 names. Those arrays must stay aligned with the fields
      // in the encoded bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, global::ProtoMessage.CommonTypesReflection.Descriptor, global::ProtoMessage.FormationMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_DataSynchroMessage), global::ProtoMessage.Res_SC_DataSynchroMessage.Parser, new[]{ "RoleID", "FightValue", "Code", "ErrorParam", "GoodsList", "RemoveGoodsList", "RoleLevel", "CardInfo", "Formation", "ChapterPace", "CardBag", "VipLevel", "RoleName", "VipExp", "Exp", "SmallMonthCardTime", "BigMonthCardTime", "MaxAcceptChapterId", "PowerRecoverBeginTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_AW_InnerDataSynchroMessage), global::ProtoMessage.Res_AW_InnerDataSynchroMessage.Parser, new[]{ "Name", "Level", "Camp", "GameID", "MapID", "Honor", "Title", "VipLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AW_BrcDataMessage), global::ProtoMessage.Req_AW_BrcDataMessage.Parser, new[]{ "GameID", "SyncFightValue", "SyncLevel", "SyncHorseLevel", "SyncPetLevel", "SyncWorldLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_WA_BrcDataMessage), global::ProtoMessage.Res_WA_BrcDataMessage.Parser, new[]{ "WorldLevel", "MiniFightValue", "MiniLevel", "MiniPetLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SynchroGuideId), global::ProtoMessage.Req_CS_SynchroGuideId.Parser, new[]{ "Id", "UnlockId", "UnlockId2" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
