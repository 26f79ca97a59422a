/*
 * Sets up the protobuf reflection data for a group of arena PVP request and response messages, and
 * defines the request that opens that view, which carries no fields. The static reflection class
 * decodes an embedded descriptor once, links it to the descriptors of two other message files, and
 * pairs each message in it with a CLR type and parser. Each message class finds its own descriptor
 * by its position in that shared descriptor. Because the request has no fields, writing it
 * produces no bytes, reading it skips every field, and any two instances compare equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from TTPVPMessage.proto</summary>
  public static class TTPVPMessageReflection {
    #region Descriptor
    /// <summary>File descriptor for TTPVPMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor is ready before
      // any message class uses it.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this, so it is set once per application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this descriptor also reads the descriptors of the two referenced reflection classes,
    /// so their own static constructors run first.
    /// </summary>
    static TTPVPMessageReflection() {
      // The concatenated pieces form a single Base64 string, and decoding it gives the serialized
      // file descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJUVFBWUE1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZRoTQmF0dGxlTWVz",
            "c2FnZS5wcm90bxoRQ29tbW9uVHlwZXMucHJvdG8iFgoUUmVxX0NTX0ludG9U",
            "VFBWUFZpZXciwwMKFFJlc19DU19JbnRvVFRQVlBWaWV3Eg4KBnJhbmtJZBgB",
            "IAEoBRIUCgxjaGFsbGVuZ2VOdW0YAiABKAUSFwoPbWF4Q2hhbGxlbmdlTnVt",
            "GAMgASgFEhUKDWlzRnJlZVJlZnJlc2gYBCABKAgSEwoLcmVmcmVzaFRpbWUY",
            "BSABKAMSLAoKbGluZXVwSW5mbxgGIAMoCzIYLlByb3RvTWVzc2FnZS5MaW5l",
            "dXBJbmZvEigKBnRvcFRlbhgHIAMoCzIYLlByb3RvTWVzc2FnZS5MaW5ldXBJ",
            "bmZvEhIKCmNhbGxMaW5ldXAYCCABKAgSFAoMaXNTYXZlTGluZXVwGAkgASgI",
            "EhMKC2JhdHRsZVBvd2VyGAogASgDEhcKD3RlbXBCYXR0bGVQb3dlchgLIAEo",
            "AxISCgpyYW5rQ2hhbmdlGAwgASgIEhMKC2NoYW5nZVJhbmdlGA0gASgFEiYK",
            "BWl0ZW1zGA4gAygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRlbRIWCg5oaXN0",
            "b3J5TWF4UmFuaxgPIAEoBRIPCgdkaWFtb25kGBAgASgFEhYKDnJlZnJlc2hE",
            "aWFtb25kGBEgASgFIpEBCgpMaW5ldXBJbmZvEgwKBHJhbmsYASABKAUSEwoL",
            "YmF0dGxlUG93ZXIYAiABKAMSDAoEbmFtZRgDIAEoCRIMCgR0eGlkGAQgASgF",
            "EjQKDmxpbmV1cFR5cGVFbnVtGAUgASgOMhwuUHJvdG9NZXNzYWdlLkxpbmV1",
            "cFR5cGVFbnVtEg4KBnJvbGVJZBgGIAEoAyIUChJSZXFfQ1NfQ2FsbE1vbnN0",
            "ZXIiIwoRUmVxX0NTX1NhdmVMaW5ldXASDgoGaXNTYXZlGAEgASgIIhMKEVJl",
            "c19DU19TYXZlTGluZXVwIiQKFFJlcV9DU19JbnRvQ2hhbGxlbmdlEgwKBHJh",
            "bmsYASABKAUiTAoUUmVzX0NTX0ludG9DaGFsbGVuZ2USDAoEY29kZRgBIAEo",
            "BRImCgVpdGVtcxgCIAMoCzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0ZW0iGAoW",
            "UmVxX0NTX1JlZnJlc2hUVExpbmV1cCJsChZSZXNfQ1NfUmVmcmVzaFRUTGlu",
            "ZXVwEgwKBGNvZGUYASABKAUSLAoKbGluZXVwSW5mbxgCIAMoCzIYLlByb3Rv",
            "TWVzc2FnZS5MaW5ldXBJbmZvEhYKDnJlZnJlc2hEaWFtb25kGAMgASgFIhgK",
            "FlJlcV9DU19CdXlDaGFsbGVuZ2VOdW0iTQoWUmVzX0NTX0J1eUNoYWxsZW5n",
            "ZU51bRIMCgRjb2RlGAEgASgFEhQKDGNoYWxsZW1nZU51bRgCIAEoBRIPCgdk",
            "aWFtb25kGAMgASgFKjcKDkxpbmV1cFR5cGVFbnVtEggKBFNFTEYQABINCglD",
            "SEFMTEVOR0UQARIMCghTV0VFUElORxACQikKGWNvbS5zYW5kVG93ZXIubWVz",
            "c2FnZS5wdnBCDFRUUFZQTWVzc2FnZWIGcHJvdG8z"));
      // The type infos are matched by position to the message types in the decoded descriptor, so
      // their order must stay in step with it. Each name array lists the property names for that
      // message's fields, and it is null where a message has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.BattleMessageReflection.Descriptor, global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.LineupTypeEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoTTPVPView), global::ProtoMessage.Req_CS_IntoTTPVPView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoTTPVPView), global::ProtoMessage.Res_CS_IntoTTPVPView.Parser, new[]{ "RankId", "ChallengeNum", "MaxChallengeNum", "IsFreeRefresh", "RefreshTime", "LineupInfo", "TopTen", "CallLineup", "IsSaveLineup", "BattlePower", "TempBattlePower", "RankChange", "ChangeRange", "Items", "HistoryMaxRank", "Diamond", "RefreshDiamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.LineupInfo), global::ProtoMessage.LineupInfo.Parser, new[]{ "Rank", "BattlePower", "Name", "Txid", "LineupTypeEnum", "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_CallMonster), global::ProtoMessage.Req_CS_CallMonster.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SaveLineup), global::ProtoMessage.Req_CS_SaveLineup.Parser, new[]{ "IsSave" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_SaveLineup), global::ProtoMessage.Res_CS_SaveLineup.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoChallenge), global::ProtoMessage.Req_CS_IntoChallenge.Parser, new[]{ "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoChallenge), global::ProtoMessage.Res_CS_IntoChallenge.Parser, new[]{ "Code", "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RefreshTTLineup), global::ProtoMessage.Req_CS_RefreshTTLineup.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_RefreshTTLineup), global::ProtoMessage.Res_CS_RefreshTTLineup.Parser, new[]{ "Code", "LineupInfo", "RefreshDiamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyChallengeNum), global::ProtoMessage.Req_CS_BuyChallengeNum.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BuyChallengeNum), global::ProtoMessage.Res_CS_BuyChallengeNum.Parser, new[]{ "Code", "ChallemgeNum", "Diamond" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 个人竞技场打开界面
  /// </summary>
  public sealed class Req_CS_IntoTTPVPView : pb::IMessage<Req_CS_IntoTTPVPView> {
    /// <summary>
    /// The class holds no state, so this constructor has nothing to initialise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoTTPVPView() {
    }

    /// <summary>
    /// This copy constructor copies nothing because the message has no fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoTTPVPView(Req_CS_IntoTTPVPView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoTTPVPView Clone() {
      // The result is a new, distinct instance that equals this one, since every non-null instance
      // is equal.
      return new Req_CS_IntoTTPVPView(this);
    }

    /// <summary>
    /// The factory lambda gives each parse its own fresh instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_IntoTTPVPView> _parser = new pb::MessageParser<Req_CS_IntoTTPVPView>(() => new Req_CS_IntoTTPVPView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_IntoTTPVPView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the file descriptor, and it must match the order of
      // the type infos registered in the static constructor.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member returns the same static descriptor, so code that only holds
      // an IMessage still finds the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload then
      // rejects.
      return Equals(other as Req_CS_IntoTTPVPView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_IntoTTPVPView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash keeps GetHashCode consistent with Equals, which treats all instances as
      // equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the encoded message is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Zero matches what WriteTo emits, so a caller that sizes its buffer with this method gets
      // an empty buffer.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_IntoTTPVPView other) {
      // A null source is ignored rather than throwing, and a non-null one adds nothing because
      // there are no fields.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag reaches this default case, so each field in the input is skipped and does
            // not appear on this instance.
            input.SkipLastField();
            break;
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
