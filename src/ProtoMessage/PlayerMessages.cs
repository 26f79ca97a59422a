/*
 * Holds the schema registration for the player messages and the first of its message types.
 * PlayerMessagesReflection's static constructor decodes an embedded Base64 schema, links it to the
 * card messages' schema, and maps seven CLR types, with their property names, to its message types
 * in order. Each message's Descriptor property then looks itself up by index.
 * Req_CS_ViewPlayerMessage carries one signed 64-bit ID and follows the usual pattern of parser,
 * size, encoding and two merge overloads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from PlayerMessages.proto</summary>
  public static class PlayerMessagesReflection {

    #region Descriptor
    /// <summary>File descriptor for PlayerMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read runs the static constructor, so the descriptor is built once, before that
      // read returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PlayerMessagesReflection() {
      // The chunks are joined before decoding, so where the text is split carries no meaning; only
      // the joined text must stay intact.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQbGF5ZXJNZXNzYWdlcy5wcm90bxIMUHJvdG9NZXNzYWdlGhFDYXJkTWVz",
            "c2FnZS5wcm90byIwChhSZXFfQ1NfVmlld1BsYXllck1lc3NhZ2USFAoMdGFy",
            "Z2V0Um9sZUlEGAEgASgDIk8KGFJlc19TQ19WaWV3UGxheWVyTWVzc2FnZRIz",
            "CgpwbGF5ZXJJbmZvGAEgASgLMh8uUHJvdG9NZXNzYWdlLlBsYXllckluZm9N",
            "ZXNzYWdlIjEKHVJlcV9DU19WaWV3UGxheWVyUXVpY2tNZXNzYWdlEhAKCHRh",
            "cmdldElEGAEgASgDIvsBCh1SZXNfU0NfVmlld1BsYXllclF1aWNrTWVzc2Fn",
            "ZRIQCgh0YXJnZXRJRBgBIAEoAxIMCgRuYW1lGAIgASgJEg0KBWxldmVsGAMg",
            "ASgFEgwKBGljb24YBCABKAUSEAoIaXNPbmxpbmUYBSABKAgSEgoKZmlnaHRW",
            "YWx1ZRgGIAEoAxIRCgl1bmlvbk5hbWUYByABKAkSLgoIY2FyZExpc3QYCCAD",
            "KAsyHC5Qcm90b01lc3NhZ2UuU2ltcGxlQ2FyZEluZm8SNAoOYXNzaXN0Q2Fy",
            "ZExpc3QYCSADKAsyHC5Qcm90b01lc3NhZ2UuU2ltcGxlQ2FyZEluZm8ipAEK",
            "EVBsYXllckluZm9NZXNzYWdlEg4KBnJvbGVJZBgCIAEoAxIPCgdyb2xlUGlk",
            "GAMgASgFEgwKBG5hbWUYBCABKAkSDQoFbGV2ZWwYBiABKAUSDgoGZ2FtZUlE",
            "GAggASgFEg4KBnVzZXJJRBgJIAEoCRIQCghzZXJ2ZXJJRBgKIAEoBRILCgNl",
            "eHAYDSABKAMSEgoKZmlnaHRWYWx1ZRgeIAEoAyIzChVSZXFfQ2hhbmdlSGVh",
            "ZE1lc3NhZ2USGgoSaGVhZEl0ZW1UZW1wbGF0ZUlEGAEgASgFIkYKFVJlc19D",
            "aGFuZ2VIZWFkTWVzc2FnZRIaChJoZWFkSXRlbVRlbXBsYXRlSUQYASABKAUS",
            "EQoJZXJyb3JDb2RlGAIgASgFQi0KHGNvbS5zYW5kVG93ZXIubWVzc2FnZS5w",
            "bGF5ZXJCDVBsYXllck1lc3NhZ2ViBnByb3RvMw=="));
      // Passing CardMessageReflection.Descriptor as a dependency makes that class initialize
      // first. The GeneratedClrTypeInfo entries are matched to message types by position, so the
      // first entry, Req_CS_ViewPlayerMessage, is MessageTypes[0]. Each name list gives that
      // type's properties for its fields in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CardMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ViewPlayerMessage), global::ProtoMessage.Req_CS_ViewPlayerMessage.Parser, new[]{ "TargetRoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ViewPlayerMessage), global::ProtoMessage.Res_SC_ViewPlayerMessage.Parser, new[]{ "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ViewPlayerQuickMessage), global::ProtoMessage.Req_CS_ViewPlayerQuickMessage.Parser, new[]{ "TargetID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ViewPlayerQuickMessage), global::ProtoMessage.Res_SC_ViewPlayerQuickMessage.Parser, new[]{ "TargetID", "Name", "Level", "Icon", "IsOnline", "FightValue", "UnionName", "CardList", "AssistCardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PlayerInfoMessage), global::ProtoMessage.PlayerInfoMessage.Parser, new[]{ "RoleId", "RolePid", "Name", "Level", "GameID", "UserID", "ServerID", "Exp", "FightValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_ChangeHeadMessage), global::ProtoMessage.Req_ChangeHeadMessage.Parser, new[]{ "HeadItemTemplateID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ChangeHeadMessage), global::ProtoMessage.Res_ChangeHeadMessage.Parser, new[]{ "HeadItemTemplateID", "ErrorCode" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///查看角色信息请求
  /// </summary>
  public sealed class Req_CS_ViewPlayerMessage : pb::IMessage<Req_CS_ViewPlayerMessage> {
    /// <summary>
    /// ParseFrom fills a fresh instance from this factory; a missing field 1 leaves TargetRoleID at
    /// 0.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ViewPlayerMessage> _parser = new pb::MessageParser<Req_CS_ViewPlayerMessage>(() => new Req_CS_ViewPlayerMessage());

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerMessage(Req_CS_ViewPlayerMessage other) : this() {
      // The only field is a value type, so copying it makes an independent clone.
      targetRoleID_ = other.targetRoleID_;
    }
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ViewPlayerMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo entry in PlayerMessagesReflection.
      get { return global::ProtoMessage.PlayerMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ViewPlayerMessage Clone() {
      return new Req_CS_ViewPlayerMessage(this);
    }

    /// <summary>Field number for the "targetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and what an absent field reads as, so the receiver cannot
    /// distinguish an ID of 0 from no ID.
    /// </summary>
    private long targetRoleID_;
    /// <summary>
    ///将要被查看改角色的ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_ViewPlayerMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ViewPlayerMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetRoleID != other.TargetRoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the ID's hash only when it is non-zero, so an instance with ID 0
      // hashes to 1.
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped, so a default instance encodes to zero bytes.
      if (TargetRoleID != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8; it must match the case
        // label in MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleID != 0L) {
        // One tag byte plus the varint length: an ID of 300 takes 2 bytes, giving 3 in all, and
        // any negative ID takes 10 bytes, since int64 varints are not zigzag-encoded.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ViewPlayerMessage other) {
      if (other == null) {
        return;
      }
      // A zero source ID does not overwrite a non-zero one here.
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; repeated occurrences of field 1
      // leave the last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields, and field 1 sent with another wire type, are skipped rather than
            // failing the parse.
            input.SkipLastField();
            break;
          case 8: {
            TargetRoleID = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
