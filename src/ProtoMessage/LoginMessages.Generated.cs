#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from LoginMessages.proto</summary>
  public static partial class LoginMessagesReflection {

    #region Descriptor
    /// <summary>File descriptor for LoginMessages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor; the runtime runs that constructor
      // before the first static member access, so this getter never sees the field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read afterwards, through the public
    /// Descriptor property and the per-message Descriptor properties that index into its
    /// MessageTypes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first access to any static member of this
    /// class, which includes every message class's Descriptor getter.
    /// </summary>
    static LoginMessagesReflection() {
      // Joins the chunks back into one Base64 string and decodes it into the serialized descriptor
      // bytes; editing any chunk alters the descriptor that all message Descriptor properties
      // depend on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNMb2dpbk1lc3NhZ2VzLnByb3RvEgxQcm90b01lc3NhZ2UaEUNvbW1vblR5",
            "cGVzLnByb3RvGhFDYXJkTWVzc2FnZS5wcm90bxoWRm9ybWF0aW9uTWVzc2Fn",
            "ZS5wcm90byJ7ChNSZXFfQ1NfTG9naW5NZXNzYWdlEhYKBnVzZXJJRBgBIAEo",
            "CVIGdXNlcklEEhoKCHNlcnZlcklEGAIgASgFUghzZXJ2ZXJJRBIWCgZyb2xl",
            "SUQYAyABKANSBnJvbGVJRBIYCgdzZGtNb2RlGAQgASgFUgdzZGtNb2RlIrEB",
            "ChNSZXFfR0FfTG9naW5NZXNzYWdlEhYKBnVzZXJJRBgBIAEoCVIGdXNlcklE",
            "EhoKCHNlcnZlcklEGAIgASgFUghzZXJ2ZXJJRBIWCgZyb2xlSUQYAyABKANS",
            "BnJvbGVJRBIWCgZnYXRlSUQYBCABKAVSBmdhdGVJRBIYCgdzZGtNb2RlGAUg",
            "ASgFUgdzZGtNb2RlEhwKCXJvbGVJbmRleBgGIAEoBVIJcm9sZUluZGV4IoUB",
            "ChlSZXFfQUdfUGxheWVyQ2hhbmdlU2VydmVyEhYKBnJvbGVJRBgBIAEoA1IG",
            "cm9sZUlEEhQKBW1hcElEGAIgASgFUgVtYXBJRBIWCgZsaW5lSUQYAyABKANS",
            "BmxpbmVJRBIiCgxnYW1lU2VydmVySUQYBCABKAVSDGdhbWVTZXJ2ZXJJRCKu",
            "AQoZUmVxX0dBX1BsYXllckNoYW5nZVNlcnZlchJFCgxsb2dpbk1lc3NhZ2UY",
            "ASABKAsyIS5Qcm90b01lc3NhZ2UuUmVxX0dBX0xvZ2luTWVzc2FnZVIMbG9n",
            "aW5NZXNzYWdlEhQKBW1hcElEGAIgASgFUgVtYXBJRBIWCgZsaW5lSUQYAyAB",
            "KANSBmxpbmVJRBIcCglyb2xlSW5kZXgYBCABKAVSCXJvbGVJbmRleCLzCQoT",
            "UmVzX1NDX0xvZ2luTWVzc2FnZRISCgRjb2RlGAEgASgFUgRjb2RlEhYKBnJv",
            "bGVJZBgCIAEoA1IGcm9sZUlkEhgKB3JvbGVQaWQYAyABKAVSB3JvbGVQaWQS",
            "EgoEbmFtZRgEIAEoCVIEbmFtZRIUCgVsZXZlbBgFIAEoBVIFbGV2ZWwSFgoG",
            "Z2FtZUlEGAYgASgFUgZnYW1lSUQSFgoGdXNlcklEGAcgASgJUgZ1c2VySUQS",
            "GgoIc2VydmVySUQYCCABKAVSCHNlcnZlcklEEhAKA2V4cBgJIAEoA1IDZXhw",
            "EjIKCGNhcmRJbmZvGAsgAygLMhYuUHJvdG9NZXNzYWdlLkNhcmRJbmZvUghj",
            "YXJkSW5mbxIYCgdjYXJkSWRzGAwgAygFUgdjYXJkSWRzEjkKCWZvcm1hdGlv",
            "bhgNIAMoCzIbLlByb3RvTWVzc2FnZS5Gb3JtYXRpb25UeXBlUglmb3JtYXRp",
            "b24SIAoLY2hhcHRlclBhY2UYDiABKAVSC2NoYXB0ZXJQYWNlEiAKC2hvb2tD",
            "aGFwdGVyGA8gASgFUgtob29rQ2hhcHRlchI1Cglnb29kSXRlbXMYECADKAsy",
            "Fy5Qcm90b01lc3NhZ2UuR29vZHNJdGVtUglnb29kSXRlbXMSGgoIdmlwTGV2",
            "ZWwYESABKAVSCHZpcExldmVsEhoKCGxhbmRUaW1lGBIgASgDUghsYW5kVGlt",
            "ZRIeCgpjcmVhdGVUaW1lGBMgASgDUgpjcmVhdGVUaW1lEhwKCXNlc3Npb25J",
            "RBgUIAEoBVIJc2Vzc2lvbklEEh4KCm1heENhcmRCYWcYFSABKAVSCm1heENh",
            "cmRCYWcSNgoWbmV4dEp1bmlvckNhbGxGcmVlVGltZRgWIAEoA1IWbmV4dEp1",
            "bmlvckNhbGxGcmVlVGltZRI2ChZuZXh0U2VuaW9yQ2FsbEZyZWVUaW1lGBcg",
            "ASgDUhZuZXh0U2VuaW9yQ2FsbEZyZWVUaW1lEiQKDWlzRmlyc3RDaGFyZ2UY",
            "GCABKAhSDWlzRmlyc3RDaGFyZ2USIgoMc3BvdEdvbGRUaW1lGBkgASgDUgxz",
            "cG90R29sZFRpbWUSFgoGaGVhZElkGDwgASgFUgZoZWFkSWQSGAoHZ3VpZGVJ",
            "ZBgaIAEoBVIHZ3VpZGVJZBI4CgpjaGFyZ2VJdGVtGBsgAygLMhguUHJvdG9N",
            "ZXNzYWdlLkNoYXJnZUl0ZW1SCmNoYXJnZUl0ZW0SLgoSc21hbGxNb250aENh",
            "cmRUaW1lGBwgASgDUhJzbWFsbE1vbnRoQ2FyZFRpbWUSKgoQYmlnTW9udGhD",
            "YXJkVGltZRgdIAEoA1IQYmlnTW9udGhDYXJkVGltZRIkCg1jdXJUb3dlckZs",
            "b29yGB8gASgFUg1jdXJUb3dlckZsb29yEiYKDnVuTG9ja0d1aWRlSWRzGCAg",
            "AygFUg51bkxvY2tHdWlkZUlkcxIuChJtYXhBY2NlcHRDaGFwdGVySWQYISAB",
            "KAVSEm1heEFjY2VwdENoYXB0ZXJJZBIqChBjdXJyZW50Q2hhcHRlcklkGCIg",
            "ASgFUhBjdXJyZW50Q2hhcHRlcklkEigKD3VuTG9ja0d1aWRlSWRzMhgjIAMo",
            "BVIPdW5Mb2NrR3VpZGVJZHMyEh4KCmlzTG9naW5Nc2cYJCABKAhSCmlzTG9n",
            "aW5Nc2ciHQobUmVxX0NTX0xvZ2luQ29tcGxldGVNZXNzYWdlIkgKEFJlcV9D",
            "U19IZWFydEJlYXQSFgoGcm9sZUlEGAEgASgDUgZyb2xlSUQSHAoJdGltZXN0",
            "YW1wGAIgASgDUgl0aW1lc3RhbXAiJgoQUmVzX0NTX0hlYXJ0QmVhdBISCgR0",
            "aW1lGAEgASgDUgR0aW1lIn0KGVJlcV9DU19BY2NvdW50SW5mb01lc3NhZ2US",
            "HgoKcGxhdGZvcm1JRBgBIAEoCVIKcGxhdGZvcm1JRBIaCghzZXJ2ZXJJRBgC",
            "IAEoBVIIc2VydmVySUQSJAoNcGxhdGZvcm1Ub2tlbhgDIAEoCVINcGxhdGZv",
            "cm1Ub2tlbiLpAQoZUmVzX1NDX0FjY291bnRJbmZvTWVzc2FnZRISCgRjb2Rl",
            "GAEgASgFUgRjb2RlEh4KCnBsYXRmb3JtSUQYAiABKAlSCnBsYXRmb3JtSUQS",
            "FgoGdXNlcklEGAMgASgJUgZ1c2VySUQSGgoIc2VydmVySUQYBCABKAVSCHNl",
            "cnZlcklEEigKD2xhc3RMb2dpblJvbGVJRBgFIAEoA1IPbGFzdExvZ2luUm9s",
            "ZUlEEjoKDHJvbGVJbmZvTGlzdBgGIAMoCzIWLlByb3RvTWVzc2FnZS5Sb2xl",
            "SW5mb1IMcm9sZUluZm9MaXN0IlUKF1JlcV9DU19SZWNvbm5lY3RNZXNzYWdl",
            "EhYKBnJvbGVJRBgBIAEoA1IGcm9sZUlEEiIKDG9sZFNlc3Npb25JRBgCIAEo",
            "BVIMb2xkU2Vzc2lvbklEIjMKF1Jlc19DU19SZWNvbm5lY3RNZXNzYWdlEhgK",
            "B3N1Y2Nlc3MYASABKAhSB3N1Y2Nlc3MiLAoSUmVxX0NTX0JpbmRTREtVc2Vy",
            "EhYKBnVzZXJJRBgBIAEoCVIGdXNlcklEIlwKElJlc19DU19CaW5kU0RLVXNl",
            "chISCgRjb2RlGAEgASgFUgRjb2RlEhYKBnVzZXJJRBgCIAEoCVIGdXNlcklE",
            "EhoKCGRpYW1vbmRzGAMgASgFUghkaWFtb25kcyIdChtSZXFfU0NfUmVMb2dp",
            "bkZyb21PdGhvclVzZXJiBnByb3RvMw=="));
      // Links the decoded bytes with the descriptors of the three dependency files and with CLR
      // type information; the order of the entries in the type list must match the message order
      // in the bytes, because each class reads its own descriptor by position (Req_CS_LoginMessage
      // at 0, Req_CS_LoginCompleteMessage at 5, up to Req_SC_ReLoginFromOthorUser at 14), and each
      // property-name array lets reflection map descriptor fields to C# properties in field order,
      // with null where a message has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, global::ProtoMessage.CardMessageReflection.Descriptor, global::ProtoMessage.FormationMessageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LoginMessage), global::ProtoMessage.Req_CS_LoginMessage.Parser, new[]{ "UserID", "ServerID", "RoleID", "SdkMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GA_LoginMessage), global::ProtoMessage.Req_GA_LoginMessage.Parser, new[]{ "UserID", "ServerID", "RoleID", "GateID", "SdkMode", "RoleIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_AG_PlayerChangeServer), global::ProtoMessage.Req_AG_PlayerChangeServer.Parser, new[]{ "RoleID", "MapID", "LineID", "GameServerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_GA_PlayerChangeServer), global::ProtoMessage.Req_GA_PlayerChangeServer.Parser, new[]{ "LoginMessage", "MapID", "LineID", "RoleIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_LoginMessage), global::ProtoMessage.Res_SC_LoginMessage.Parser, new[]{ "Code", "RoleId", "RolePid", "Name", "Level", "GameID", "UserID", "ServerID", "Exp", "CardInfo", "CardIds", "Formation", "ChapterPace", "HookChapter", "GoodItems", "VipLevel", "LandTime", "CreateTime", "SessionID", "MaxCardBag", "NextJuniorCallFreeTime", "NextSeniorCallFreeTime", "IsFirstCharge", "SpotGoldTime", "HeadId", "GuideId", "ChargeItem", "SmallMonthCardTime", "BigMonthCardTime", "CurTowerFloor", "UnLockGuideIds", "MaxAcceptChapterId", "CurrentChapterId", "UnLockGuideIds2", "IsLoginMsg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_LoginCompleteMessage), global::ProtoMessage.Req_CS_LoginCompleteMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_HeartBeat), global::ProtoMessage.Req_CS_HeartBeat.Parser, new[]{ "RoleID", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_HeartBeat), global::ProtoMessage.Res_CS_HeartBeat.Parser, new[]{ "Time" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_AccountInfoMessage), global::ProtoMessage.Req_CS_AccountInfoMessage.Parser, new[]{ "PlatformID", "ServerID", "PlatformToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_AccountInfoMessage), global::ProtoMessage.Res_SC_AccountInfoMessage.Parser, new[]{ "Code", "PlatformID", "UserID", "ServerID", "LastLoginRoleID", "RoleInfoList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ReconnectMessage), global::ProtoMessage.Req_CS_ReconnectMessage.Parser, new[]{ "RoleID", "OldSessionID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ReconnectMessage), global::ProtoMessage.Res_CS_ReconnectMessage.Parser, new[]{ "Success" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BindSDKUser), global::ProtoMessage.Req_CS_BindSDKUser.Parser, new[]{ "UserID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BindSDKUser), global::ProtoMessage.Res_CS_BindSDKUser.Parser, new[]{ "Code", "UserID", "Diamonds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SC_ReLoginFromOthorUser), global::ProtoMessage.Req_SC_ReLoginFromOthorUser.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class Req_CS_LoginMessage : pb::IMessage<Req_CS_LoginMessage> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda returns a fresh empty instance for
    /// every parse, so parsed messages never share field state with each other.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LoginMessage> _parser = new pb::MessageParser<Req_CS_LoginMessage>(() => new Req_CS_LoginMessage());
    /// <summary>
    /// The DebuggerNonUserCode attribute here and on the other members makes the debugger step over
    /// them; Parser is the entry point for decoding, since ParseFrom on it builds an instance with
    /// the factory and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LoginMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first entry in the type list registered by the static constructor;
      // reordering that list without changing this index would pair this class with another
      // message's descriptor.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding an IMessage gets the same static
    /// descriptor as code using the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its proto3 default: UserID empty and the three numbers zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginMessage() {
    }

    /// <summary>
    /// Copies the four backing fields directly, bypassing the setters; sharing the string reference
    /// is harmless because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginMessage(Req_CS_LoginMessage other) : this() {
      userID_ = other.userID_;
      serverID_ = other.serverID_;
      roleID_ = other.roleID_;
      sdkMode_ = other.sdkMode_;
    }

    /// <summary>
    /// Returns an independent copy; later setter calls on either instance do not affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginMessage Clone() {
      return new Req_CS_LoginMessage(this);
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so WriteTo, CalculateSize and GetHashCode can
    /// read Length without a null check.
    /// </summary>
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null invariant
        // that the Length checks rely on; an empty string is accepted and means the field is
        // absent on the wire.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is not written to the wire, so a receiver cannot tell an explicit 0
    /// from an absent field.
    /// </summary>
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 3;
    /// <summary>
    /// Held as a 64-bit value and encoded as int64, so values up to 9,223,372,036,854,775,807
    /// round-trip; negative values take the full 10-byte varint.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "sdkMode" field.</summary>
    public const int SdkModeFieldNumber = 4;
    /// <summary>
    /// Same default rule as ServerID: 0 is never serialized, and a parsed message lacking this
    /// field reports 0.
    /// </summary>
    private int sdkMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SdkMode {
      get { return sdkMode_; }
      set {
        sdkMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_LoginMessage);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference shortcuts; two instances with
    /// identical field values are equal even when they are different objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LoginMessage other) {
      // A null argument is never equal, which also covers the as-cast failure from the object
      // overload.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance is equal to itself without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents, not references, so two separately parsed messages with the
      // same UserID still match here.
      if (UserID != other.UserID) return false;
      if (ServerID != other.ServerID) return false;
      if (RoleID != other.RoleID) return false;
      if (SdkMode != other.SdkMode) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so an all-default message hashes
    /// to 1; equal messages have equal fields and so equal hashes, e.g. with only ServerID = 5 set
    /// the result is 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (SdkMode != 0) hash ^= SdkMode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, which is separate from the binary
      // form written by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips defaults, so an all-default message
    /// produces zero bytes; CalculateSize must keep exactly the same conditions or a length prefix
    /// computed from it will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type used for strings;
        // WriteString then writes the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(UserID);
      }
      if (ServerID != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0, the varint type used for int32.
        output.WriteRawTag(16);
        output.WriteInt32(ServerID);
      }
      if (RoleID != 0L) {
        // Tag 24 is (field 3 << 3) | 0, a varint carrying the int64 role value.
        output.WriteRawTag(24);
        output.WriteInt64(RoleID);
      }
      if (SdkMode != 0) {
        // Tag 32 is (field 4 << 3) | 0; MergeFrom(CodedInputStream) must match on the same
        // numbers.
        output.WriteRawTag(32);
        output.WriteInt32(SdkMode);
      }
    }

    /// <summary>
    /// Sums one tag byte plus the encoded value for each field WriteTo would write; every tag here
    /// takes one byte because all field numbers are below 16, e.g. UserID "abc" plus ServerID 300
    /// gives 5 + 3 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes: "abc" is 1 + 3 =
        // 4, plus the tag byte gives 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (ServerID != 0) {
        // Varint size grows with magnitude: 300 needs 2 bytes, so this field adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (RoleID != 0L) {
        // A negative RoleID costs 10 bytes of varint plus the tag, 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (SdkMode != 0) {
        // Negative int32 values are sign-extended to 64 bits before varint encoding, so SdkMode =
        // -1 adds 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SdkMode);
      }
      return size;
    }

    /// <summary>
    /// Overlays only the non-default fields of other onto this instance; a zero or empty value in
    /// other cannot clear a value here, e.g. this.ServerID 3 merged with other.ServerID 0 stays 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LoginMessage other) {
      // A null source leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      if (other.UserID.Length != 0) {
        // Goes through the setter, whose null check cannot fail here because other's field is
        // never null.
        UserID = other.UserID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.SdkMode != 0) {
        SdkMode = other.SdkMode;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; a field seen more than once
    /// keeps the last value read, and reading into a non-empty instance overwrites only the fields
    /// present in the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips the value of any tag not listed, including a known field number with a
            // different wire type, e.g. tag 8 (field 1 as a varint) is discarded instead of being
            // read as UserID.
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 is field 1 as a length-delimited string, matching what WriteTo emits for
            // UserID.
            UserID = input.ReadString();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint.
            ServerID = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 is field 3, read back as a 64-bit value.
            RoleID = input.ReadInt64();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint.
            SdkMode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_LoginCompleteMessage : pb::IMessage<Req_CS_LoginCompleteMessage> {
    /// <summary>
    /// Shared parser whose factory yields a new empty instance per parse; with no fields, every
    /// parsed instance looks the same.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_LoginCompleteMessage> _parser = new pb::MessageParser<Req_CS_LoginCompleteMessage>(() => new Req_CS_LoginCompleteMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_LoginCompleteMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 matches the sixth entry in the type list registered by the static constructor.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// No fields, so there is no state to initialize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginCompleteMessage() {
    }

    /// <summary>
    /// Nothing to copy; the result only differs from the source by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginCompleteMessage(Req_CS_LoginCompleteMessage other) : this() {
    }

    /// <summary>
    /// Returns a new, separate instance even though it carries no data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_LoginCompleteMessage Clone() {
      return new Req_CS_LoginCompleteMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types turn into null through the as-cast and compare unequal.
      return Equals(other as Req_CS_LoginCompleteMessage);
    }

    /// <summary>
    /// With no fields, any two non-null instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_LoginCompleteMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant 1 for every instance, which stays consistent with Equals treating all instances
      // as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON text for diagnostics; with no fields it carries no field values.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized message is zero bytes long; the message is carried by its
    /// type alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Zero always, matching the empty WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// A null source returns early; with no fields, a non-null source changes nothing either.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_LoginCompleteMessage other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Consumes the whole input by skipping every tag, so unexpected content neither fails the
    /// parse nor changes the instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_HeartBeat : pb::IMessage<Req_CS_HeartBeat> {
    /// <summary>
    /// Shared parser; each parse gets its own new Req_CS_HeartBeat from the factory.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_HeartBeat> _parser = new pb::MessageParser<Req_CS_HeartBeat>(() => new Req_CS_HeartBeat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_HeartBeat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 matches the seventh entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HeartBeat() {
    }

    /// <summary>
    /// Copies both 64-bit fields by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HeartBeat(Req_CS_HeartBeat other) : this() {
      roleID_ = other.roleID_;
      timestamp_ = other.timestamp_;
    }

    /// <summary>
    /// Returns an independent copy of RoleID and Timestamp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_HeartBeat Clone() {
      return new Req_CS_HeartBeat(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1, a 64-bit value; 0 is the default and is left off the wire.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    /// <summary>
    /// Field 2, also 64-bit; the code places no range check on it, and 0 is treated as absent when
    /// writing and merging.
    /// </summary>
    private long timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of other types become null and compare unequal.
      return Equals(other as Req_CS_HeartBeat);
    }

    /// <summary>
    /// Equal when both RoleID and Timestamp match, after the null and same-reference shortcuts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_HeartBeat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (Timestamp != other.Timestamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // For a long, GetHashCode folds the upper and lower 32 bits together, so RoleID 7 with
      // Timestamp 0 hashes to 1 ^ 7 = 6.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text for logs; not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes RoleID then Timestamp, skipping either one when it is zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (Timestamp != 0L) {
        // Tag 16 is (field 2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt64(Timestamp);
      }
    }

    /// <summary>
    /// Mirrors WriteTo; e.g. Timestamp 1,000,000 lies between 2^14 and 2^21, so it takes a 3-byte
    /// varint and adds 4 bytes with its tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-zero fields from other; a zero Timestamp in other leaves the current one
    /// in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_HeartBeat other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
    }

    /// <summary>
    /// Reads until the input ends, keeping the last value for a repeated tag and skipping unknown
    /// tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint; the same field number with any other wire type falls to
          // the skip branch.
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            Timestamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_HeartBeat : pb::IMessage<Res_CS_HeartBeat> {
    /// <summary>
    /// Shared parser producing a fresh Res_CS_HeartBeat per parse.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_HeartBeat> _parser = new pb::MessageParser<Res_CS_HeartBeat>(() => new Res_CS_HeartBeat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_HeartBeat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 matches the eighth entry registered by the static constructor.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_HeartBeat() {
    }

    /// <summary>
    /// Copies the single 64-bit field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_HeartBeat(Res_CS_HeartBeat other) : this() {
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_HeartBeat Clone() {
      return new Res_CS_HeartBeat(this);
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// Field 1, 64-bit; a zero value is not serialized and reads back as 0.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_HeartBeat);
    }

    /// <summary>
    /// Equal exactly when Time matches, after the null and same-reference shortcuts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_HeartBeat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Time != other.Time) return false;
      return true;
    }

    /// <summary>
    /// All-default message hashes to 1; otherwise 1 XOR the long's hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when Time is zero, so a zero Time yields an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Time != 0L) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(Time);
      }
    }

    /// <summary>
    /// One tag byte plus the varint, e.g. Time 200 needs 2 varint bytes, giving 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero Time from other replaces the current value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_HeartBeat other) {
      if (other == null) {
        return;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    /// <summary>
    /// Reads until end of input; tags other than 8 are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_AccountInfoMessage : pb::IMessage<Req_CS_AccountInfoMessage> {
    /// <summary>
    /// Shared parser producing a fresh Req_CS_AccountInfoMessage per parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_AccountInfoMessage> _parser = new pb::MessageParser<Req_CS_AccountInfoMessage>(() => new Req_CS_AccountInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_AccountInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 matches the ninth entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AccountInfoMessage() {
    }

    /// <summary>
    /// Copies the two string references and the number; the strings are immutable, so sharing them
    /// is harmless.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AccountInfoMessage(Req_CS_AccountInfoMessage other) : this() {
      platformID_ = other.platformID_;
      serverID_ = other.serverID_;
      platformToken_ = other.platformToken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_AccountInfoMessage Clone() {
      return new Req_CS_AccountInfoMessage(this);
    }

    /// <summary>Field number for the "platformID" field.</summary>
    public const int PlatformIDFieldNumber = 1;
    /// <summary>
    /// Starts empty so length checks elsewhere need no null test.
    /// </summary>
    private string platformID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformID {
      get { return platformID_; }
      set {
        // Null is rejected with ArgumentNullException; an empty string is allowed and is left off
        // the wire.
        platformID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 2;
    /// <summary>
    /// Field 2; 0 is the default and is not written.
    /// </summary>
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "platformToken" field.</summary>
    public const int PlatformTokenFieldNumber = 3;
    /// <summary>
    /// Field 3, kept non-null by the same empty-string default and setter check as PlatformID.
    /// </summary>
    private string platformToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformToken {
      get { return platformToken_; }
      set {
        // Rejecting null here keeps WriteTo and CalculateSize from failing on
        // PlatformToken.Length.
        platformToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types become null and compare unequal.
      return Equals(other as Req_CS_AccountInfoMessage);
    }

    /// <summary>
    /// Equal when both strings match by content and ServerID matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_AccountInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlatformID != other.PlatformID) return false;
      if (ServerID != other.ServerID) return false;
      if (PlatformToken != other.PlatformToken) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields into a start value of 1; empty strings and zero
    /// contribute nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlatformID.Length != 0) hash ^= PlatformID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (PlatformToken.Length != 0) hash ^= PlatformToken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics; it includes PlatformToken's text when set.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the three fields in field-number order, skipping empty strings and a zero ServerID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlatformID.Length != 0) {
        // Tag 10 is field 1 as a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(PlatformID);
      }
      if (ServerID != 0) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(ServerID);
      }
      if (PlatformToken.Length != 0) {
        // Tag 26 is (field 3 << 3) | wire type 2, another length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(PlatformToken);
      }
    }

    /// <summary>
    /// Each string contributes tag + length prefix + UTF-8 bytes, e.g. a 200-byte token needs a
    /// 2-byte length prefix, so 1 + 2 + 200 = 203.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlatformID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformID);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (PlatformToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformToken);
      }
      return size;
    }

    /// <summary>
    /// Copies the non-empty strings and a non-zero ServerID from other; empty values there never
    /// blank out values here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_AccountInfoMessage other) {
      if (other == null) {
        return;
      }
      if (other.PlatformID.Length != 0) {
        PlatformID = other.PlatformID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.PlatformToken.Length != 0) {
        PlatformToken = other.PlatformToken;
      }
    }

    /// <summary>
    /// Reads until the input ends; a string field seen twice keeps the later value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            PlatformID = input.ReadString();
            break;
          }
          case 16: {
            ServerID = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3 as a length-delimited string, matching WriteTo.
          case 26: {
            PlatformToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SC_AccountInfoMessage : pb::IMessage<Res_SC_AccountInfoMessage> {
    /// <summary>
    /// Shared parser producing a fresh Res_SC_AccountInfoMessage, with its own empty list, per
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_AccountInfoMessage> _parser = new pb::MessageParser<Res_SC_AccountInfoMessage>(() => new Res_SC_AccountInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_AccountInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 matches the tenth entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AccountInfoMessage() {
    }

    /// <summary>
    /// Copies the scalar and string fields directly; the list is copied separately below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AccountInfoMessage(Res_SC_AccountInfoMessage other) : this() {
      code_ = other.code_;
      platformID_ = other.platformID_;
      userID_ = other.userID_;
      serverID_ = other.serverID_;
      lastLoginRoleID_ = other.lastLoginRoleID_;
      // Cloning the list gives the copy its own RepeatedField, so adding or removing entries on
      // one message does not change the other's list.
      roleInfoList_ = other.roleInfoList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_AccountInfoMessage Clone() {
      return new Res_SC_AccountInfoMessage(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Field 1; its values have no meaning defined here, and 0 is the unwritten default.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "platformID" field.</summary>
    public const int PlatformIDFieldNumber = 2;
    /// <summary>
    /// Field 2, non-null string defaulting to empty.
    /// </summary>
    private string platformID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformID {
      get { return platformID_; }
      set {
        platformID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 3;
    /// <summary>
    /// Field 3, non-null string defaulting to empty.
    /// </summary>
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 4;
    /// <summary>
    /// Field 4; 0 is not serialized.
    /// </summary>
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "lastLoginRoleID" field.</summary>
    public const int LastLoginRoleIDFieldNumber = 5;
    /// <summary>
    /// Field 5, 64-bit; 0 is the default and is left off the wire.
    /// </summary>
    private long lastLoginRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastLoginRoleID {
      get { return lastLoginRoleID_; }
      set {
        lastLoginRoleID_ = value;
      }
    }

    /// <summary>Field number for the "roleInfoList" field.</summary>
    public const int RoleInfoListFieldNumber = 6;
    /// <summary>
    /// Shared codec used for writing, sizing and reading the list; 50 is (field 6 &lt;&lt; 3) |
    /// wire type 2, so each element goes out as its own tag, length and embedded message bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.RoleInfo> _repeated_roleInfoList_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.RoleInfo.Parser);
    /// <summary>
    /// Readonly and created with the instance, so it is never null; callers change its contents but
    /// cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.RoleInfo> roleInfoList_ = new pbc::RepeatedField<global::ProtoMessage.RoleInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.RoleInfo> RoleInfoList {
      // Getter only: assign by clearing and adding to the returned list.
      get { return roleInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types become null and compare unequal.
      return Equals(other as Res_SC_AccountInfoMessage);
    }

    /// <summary>
    /// Compares the five scalar and string fields, then the list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_AccountInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (PlatformID != other.PlatformID) return false;
      if (UserID != other.UserID) return false;
      if (ServerID != other.ServerID) return false;
      if (LastLoginRoleID != other.LastLoginRoleID) return false;
      // The list comparison checks length and each element in order, so the same roles in a
      // different order make the messages unequal.
      if(!roleInfoList_.Equals(other.roleInfoList_)) return false;
      return true;
    }

    /// <summary>
    /// XORs the non-default fields into a start of 1, then always folds in the list hash, even for
    /// an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (PlatformID.Length != 0) hash ^= PlatformID.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (LastLoginRoleID != 0L) hash ^= LastLoginRoleID.GetHashCode();
      hash ^= roleInfoList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics, including the list entries.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the scalar and string fields in field-number order, then the list as field 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (PlatformID.Length != 0) {
        // Tag 18 is (field 2 << 3) | 2, a length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(PlatformID);
      }
      if (UserID.Length != 0) {
        // Tag 26 is field 3 as a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(UserID);
      }
      if (ServerID != 0) {
        // Tag 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(ServerID);
      }
      if (LastLoginRoleID != 0L) {
        // Tag 40 is (field 5 << 3) | 0, a varint for the 64-bit value.
        output.WriteRawTag(40);
        output.WriteInt64(LastLoginRoleID);
      }
      // Writes one tagged entry per element through the codec; an empty list writes nothing.
      roleInfoList_.WriteTo(output, _repeated_roleInfoList_codec);
    }

    /// <summary>
    /// Mirrors WriteTo, including the list, so a length prefix built from it matches the written
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (PlatformID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformID);
      }
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (LastLoginRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastLoginRoleID);
      }
      // Adds, for each element, a tag byte, a length prefix and the element's own size, e.g. one
      // 10-byte entry adds 1 + 1 + 10 = 12.
      size += roleInfoList_.CalculateSize(_repeated_roleInfoList_codec);
      return size;
    }

    /// <summary>
    /// Scalars and strings are copied only when non-default, while the list is always extended with
    /// other's entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_AccountInfoMessage other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.PlatformID.Length != 0) {
        PlatformID = other.PlatformID;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.LastLoginRoleID != 0L) {
        LastLoginRoleID = other.LastLoginRoleID;
      }
      // Appends rather than replaces, so merging the same source twice leaves every role entry in
      // the list twice.
      roleInfoList_.Add(other.roleInfoList_);
    }

    /// <summary>
    /// Reads until the input ends; scalar fields keep the last value seen, list entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint.
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 as a string.
          case 18: {
            PlatformID = input.ReadString();
            break;
          }
          // Tag 26 is field 3 as a string.
          case 26: {
            UserID = input.ReadString();
            break;
          }
          // Tag 32 is field 4 as a varint.
          case 32: {
            ServerID = input.ReadInt32();
            break;
          }
          // Tag 40 is field 5 as a 64-bit varint.
          case 40: {
            LastLoginRoleID = input.ReadInt64();
            break;
          }
          // Tag 50 is field 6; each occurrence parses one embedded message and appends it, so
          // parsing into an instance that already has entries adds to them.
          case 50: {
            roleInfoList_.AddEntriesFrom(input, _repeated_roleInfoList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_ReconnectMessage : pb::IMessage<Req_CS_ReconnectMessage> {
    /// <summary>
    /// Shared parser producing a fresh Req_CS_ReconnectMessage per parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ReconnectMessage> _parser = new pb::MessageParser<Req_CS_ReconnectMessage>(() => new Req_CS_ReconnectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ReconnectMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 matches the eleventh entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReconnectMessage() {
    }

    /// <summary>
    /// Copies both fields by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReconnectMessage(Req_CS_ReconnectMessage other) : this() {
      roleID_ = other.roleID_;
      oldSessionID_ = other.oldSessionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ReconnectMessage Clone() {
      return new Req_CS_ReconnectMessage(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Field 1, 64-bit; 0 is not written.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "oldSessionID" field.</summary>
    public const int OldSessionIDFieldNumber = 2;
    /// <summary>
    /// Field 2, 32-bit; 0 is the default and is indistinguishable from an absent field after
    /// parsing.
    /// </summary>
    private int oldSessionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OldSessionID {
      get { return oldSessionID_; }
      set {
        oldSessionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types become null and compare unequal.
      return Equals(other as Req_CS_ReconnectMessage);
    }

    /// <summary>
    /// Equal when RoleID and OldSessionID both match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ReconnectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (OldSessionID != other.OldSessionID) return false;
      return true;
    }

    /// <summary>
    /// XORs the non-zero fields into a start value of 1, e.g. RoleID 2 with OldSessionID 3 gives 1
    /// ^ 2 ^ 3 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (OldSessionID != 0) hash ^= OldSessionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes RoleID as tag 8 and OldSessionID as tag 16, skipping zeros.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (OldSessionID != 0) {
        // Tag 16 is field 2 as a varint; a negative session value would take 10 bytes.
        output.WriteRawTag(16);
        output.WriteInt32(OldSessionID);
      }
    }

    /// <summary>
    /// Mirrors WriteTo, e.g. RoleID 1 and OldSessionID 1 give 2 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (OldSessionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OldSessionID);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero values from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ReconnectMessage other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.OldSessionID != 0) {
        OldSessionID = other.OldSessionID;
      }
    }

    /// <summary>
    /// Reads until the input ends, skipping tags it does not handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          // Tag 16 is field 2 as a varint.
          case 16: {
            OldSessionID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_ReconnectMessage : pb::IMessage<Res_CS_ReconnectMessage> {
    /// <summary>
    /// Shared parser producing a fresh Res_CS_ReconnectMessage per parse.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_ReconnectMessage> _parser = new pb::MessageParser<Res_CS_ReconnectMessage>(() => new Res_CS_ReconnectMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_ReconnectMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 matches the twelfth entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ReconnectMessage() {
    }

    /// <summary>
    /// Copies the single flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ReconnectMessage(Res_CS_ReconnectMessage other) : this() {
      success_ = other.success_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ReconnectMessage Clone() {
      return new Res_CS_ReconnectMessage(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    /// <summary>
    /// Defaults to false, which is also what a receiver sees when the field is absent.
    /// </summary>
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_ReconnectMessage);
    }

    /// <summary>
    /// Equal when both flags match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_ReconnectMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Success != other.Success) return false;
      return true;
    }

    /// <summary>
    /// Bool GetHashCode is 1 for true, so a true message hashes to 1 ^ 1 = 0 and a false one keeps
    /// 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Success != false) hash ^= Success.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// False is the default and is not written, so a false result goes out as an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Success != false) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint; WriteBool emits the single byte 1.
        output.WriteBool(Success);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // A true bool always encodes as one tag byte plus one value byte, so no size computation
        // is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_ReconnectMessage other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging cannot turn a true Success back to false.
      if (other.Success != false) {
        Success = other.Success;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 reads the flag; any non-zero varint reads as true.
          case 8: {
            Success = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BindSDKUser : pb::IMessage<Req_CS_BindSDKUser> {
    /// <summary>
    /// Shared parser producing a fresh Req_CS_BindSDKUser per parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BindSDKUser> _parser = new pb::MessageParser<Req_CS_BindSDKUser>(() => new Req_CS_BindSDKUser());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BindSDKUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 matches the thirteenth entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BindSDKUser() {
    }

    /// <summary>
    /// Copies the string reference, which is immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BindSDKUser(Req_CS_BindSDKUser other) : this() {
      userID_ = other.userID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BindSDKUser Clone() {
      return new Req_CS_BindSDKUser(this);
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 1;
    /// <summary>
    /// Field 1, starts empty so Length checks need no null test.
    /// </summary>
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        // Null is rejected with ArgumentNullException; an empty string means the field is not
        // sent.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BindSDKUser);
    }

    /// <summary>
    /// Equal when UserID matches by content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BindSDKUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      return true;
    }

    /// <summary>
    /// Empty UserID leaves the hash at 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when UserID is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID.Length != 0) {
        // Tag 10 is field 1 as a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(UserID);
      }
    }

    /// <summary>
    /// Tag byte plus length prefix plus UTF-8 bytes; a 127-byte ID fits a 1-byte prefix for 129
    /// total, while 128 bytes needs 2 for 131.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      return size;
    }

    /// <summary>
    /// Copies UserID only when other's is non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BindSDKUser other) {
      if (other == null) {
        return;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
    }

    /// <summary>
    /// Reads until the input ends; tag 10 sets UserID, others are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            UserID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_BindSDKUser : pb::IMessage<Res_CS_BindSDKUser> {
    /// <summary>
    /// Shared parser producing a fresh Res_CS_BindSDKUser per parse.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_BindSDKUser> _parser = new pb::MessageParser<Res_CS_BindSDKUser>(() => new Res_CS_BindSDKUser());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_BindSDKUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 matches the fourteenth entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BindSDKUser() {
    }

    /// <summary>
    /// Copies all three fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BindSDKUser(Res_CS_BindSDKUser other) : this() {
      code_ = other.code_;
      userID_ = other.userID_;
      diamonds_ = other.diamonds_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BindSDKUser Clone() {
      return new Res_CS_BindSDKUser(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Field 1; values have no meaning defined here, and 0 is left off the wire.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 2;
    /// <summary>
    /// Field 2, a non-null string defaulting to empty.
    /// </summary>
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "diamonds" field.</summary>
    public const int DiamondsFieldNumber = 3;
    /// <summary>
    /// Field 3, 32-bit; 0 is not written, so a receiver reads an absent field as 0.
    /// </summary>
    private int diamonds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamonds {
      get { return diamonds_; }
      set {
        diamonds_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_BindSDKUser);
    }

    /// <summary>
    /// Equal when Code, UserID and Diamonds all match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_BindSDKUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (UserID != other.UserID) return false;
      if (Diamonds != other.Diamonds) return false;
      return true;
    }

    /// <summary>
    /// XORs the non-default fields into a start value of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (Diamonds != 0) hash ^= Diamonds.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Code, UserID and Diamonds in field-number order, skipping defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (UserID.Length != 0) {
        // Tag 18 is (field 2 << 3) | 2, a length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(UserID);
      }
      if (Diamonds != 0) {
        // Tag 24 is (field 3 << 3) | 0, a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Diamonds);
      }
    }

    /// <summary>
    /// Mirrors WriteTo, e.g. Code 0, UserID "u1" and Diamonds 500 give 0 + 4 + 3 = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (Diamonds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamonds);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other, so a zero Diamonds there does not reset this
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_BindSDKUser other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.Diamonds != 0) {
        Diamonds = other.Diamonds;
      }
    }

    /// <summary>
    /// Reads until the input ends, skipping tags it does not handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            UserID = input.ReadString();
            break;
          }
          // Tag 24 is field 3 as a varint.
          case 24: {
            Diamonds = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SC_ReLoginFromOthorUser : pb::IMessage<Req_SC_ReLoginFromOthorUser> {
    /// <summary>
    /// Shared parser producing a fresh Req_SC_ReLoginFromOthorUser per parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_SC_ReLoginFromOthorUser> _parser = new pb::MessageParser<Req_SC_ReLoginFromOthorUser>(() => new Req_SC_ReLoginFromOthorUser());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SC_ReLoginFromOthorUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 matches the fifteenth and last entry in the static constructor's type list.
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SC_ReLoginFromOthorUser() {
    }

    /// <summary>
    /// No fields to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SC_ReLoginFromOthorUser(Req_SC_ReLoginFromOthorUser other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SC_ReLoginFromOthorUser Clone() {
      return new Req_SC_ReLoginFromOthorUser(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SC_ReLoginFromOthorUser);
    }

    /// <summary>
    /// With no fields, any two non-null instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SC_ReLoginFromOthorUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Constant 1 for every instance, consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the message is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Zero always, matching the empty WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Returns early on null and otherwise has nothing to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SC_ReLoginFromOthorUser other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Skips every tag until the input ends, so extra content is consumed and ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
