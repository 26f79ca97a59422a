/*
 * Defines three protobuf message types that carry a login request and two player change-server
 * requests, with warnings for missing XML docs, obsolete members and CLS attributes turned off for
 * the file. Each class keeps proto3-style fields whose zero or empty value means unset: WriteTo
 * and CalculateSize skip such fields under the same tests, so the reported size matches the bytes
 * written. Parsing runs through the static Parser, which builds an empty instance and fills it
 * with MergeFrom(CodedInputStream). Req_GA_PlayerChangeServer embeds a Req_GA_LoginMessage as
 * field 1, so its cloning, equality, hashing and merging recurse into that nested message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
#region Messages
/// <summary>
///登录消息
/// </summary>
public sealed class Req_GA_LoginMessage : pb::IMessage<Req_GA_LoginMessage> {
  /// <summary>
  /// Parser whose factory yields a blank Req_GA_LoginMessage; parsing starts from such an instance
  /// and fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<Req_GA_LoginMessage> _parser = new pb::MessageParser<Req_GA_LoginMessage>(() => new Req_GA_LoginMessage());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_LoginMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_LoginMessage(Req_GA_LoginMessage other) : this() {
    // A field-by-field copy is a full copy here because every field is an int, a long or an
    // immutable string.
    userID_ = other.userID_;
    serverID_ = other.serverID_;
    roleID_ = other.roleID_;
    gateID_ = other.gateID_;
    sdkMode_ = other.sdkMode_;
    roleIndex_ = other.roleIndex_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_GA_LoginMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this type by its position in the file descriptor held by LoginMessagesReflection, so
    // the index has to stay in step with the message order there; the other two classes use
    // indices 2 and 3.
    get { return LoginMessagesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_LoginMessage Clone() {
    return new Req_GA_LoginMessage(this);
  }

  /// <summary>Field number for the "userID" field.</summary>
  public const int UserIDFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string rather than null, so the Length checks below need no null test.
  /// </summary>
  private string userID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UserID {
    get { return userID_; }
    set {
      // Rejects null with an ArgumentNullException, keeping the non-null rule that WriteTo,
      // CalculateSize and GetHashCode rely on when they read UserID.Length.
      userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "serverID" field.</summary>
  public const int ServerIDFieldNumber = 2;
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
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "gateID" field.</summary>
  public const int GateIDFieldNumber = 4;
  private int gateID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GateID {
    get { return gateID_; }
    set {
      gateID_ = value;
    }
  }

  /// <summary>Field number for the "sdkMode" field.</summary>
  public const int SdkModeFieldNumber = 5;
  private int sdkMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SdkMode {
    get { return sdkMode_; }
    set {
      sdkMode_ = value;
    }
  }

  /// <summary>Field number for the "roleIndex" field.</summary>
  public const int RoleIndexFieldNumber = 6;
  private int roleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RoleIndex {
    get { return roleIndex_; }
    set {
      roleIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_GA_LoginMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_GA_LoginMessage other) {
    // Null, or an object of another type that the as-cast in the object overload turned into null,
    // is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares every field including zero values, so equality is by content; the string comparison
    // is ordinal.
    if (UserID != other.UserID) return false;
    if (ServerID != other.ServerID) return false;
    if (RoleID != other.RoleID) return false;
    if (GateID != other.GateID) return false;
    if (SdkMode != other.SdkMode) return false;
    if (RoleIndex != other.RoleIndex) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field only; e.g. with only ServerID = 5
    // set the result is 1 ^ 5 = 4. Equal messages hold the same values and so get the same hash.
    int hash = 1;
    if (UserID.Length != 0) hash ^= UserID.GetHashCode();
    if (ServerID != 0) hash ^= ServerID.GetHashCode();
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (GateID != 0) hash ^= GateID.GetHashCode();
    if (SdkMode != 0) hash ^= SdkMode.GetHashCode();
    if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each field is written only when it differs from its default. The raw tag is fieldNumber * 8
    // + wireType, so 10 is field 1 as a length-delimited string and 16, 24, 32, 40 and 48 are
    // fields 2 to 6 as varints.
    if (UserID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(UserID);
    }
    if (ServerID != 0) {
      output.WriteRawTag(16);
      // WriteInt32 sign-extends negative values, so a negative ServerID, GateID, SdkMode or
      // RoleIndex takes ten bytes on the wire.
      output.WriteInt32(ServerID);
    }
    if (RoleID != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(RoleID);
    }
    if (GateID != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(GateID);
    }
    if (SdkMode != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(SdkMode);
    }
    if (RoleIndex != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(RoleIndex);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must use the same presence tests as WriteTo. The leading 1 is the tag byte, enough for field
    // numbers below 16; e.g. UserID "abc" adds 1 + (1 length byte + 3) = 5, and ServerID 300 adds
    // 1 + 2 = 3.
    int size = 0;
    if (UserID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
    }
    if (ServerID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
    }
    if (RoleID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (GateID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GateID);
    }
    if (SdkMode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SdkMode);
    }
    if (RoleIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_GA_LoginMessage other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so merging can never reset a field to zero or
    // empty; a source with ServerID 0 keeps the current ServerID.
    if (other.UserID.Length != 0) {
      UserID = other.UserID;
    }
    if (other.ServerID != 0) {
      ServerID = other.ServerID;
    }
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.GateID != 0) {
      GateID = other.GateID;
    }
    if (other.SdkMode != 0) {
      SdkMode = other.SdkMode;
    }
    if (other.RoleIndex != 0) {
      RoleIndex = other.RoleIndex;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is exhausted, which ends the loop; fields may arrive in any
    // order and a repeated tag overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not matched below, including a known field number with an unexpected wire type,
          // are skipped and their data is dropped, since this class keeps no store for unknown
          // fields.
          input.SkipLastField();
          break;
        case 10: {
          // Goes through the property setter, so a decoded value passes the same non-null check.
          UserID = input.ReadString();
          break;
        }
        case 16: {
          ServerID = input.ReadInt32();
          break;
        }
        case 24: {
          RoleID = input.ReadInt64();
          break;
        }
        case 32: {
          GateID = input.ReadInt32();
          break;
        }
        case 40: {
          SdkMode = input.ReadInt32();
          break;
        }
        case 48: {
          RoleIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///玩家切换地图
/// </summary>
public sealed class Req_AG_PlayerChangeServer : pb::IMessage<Req_AG_PlayerChangeServer> {
  /// <summary>
  /// Same parsing pattern as the login request: a blank instance filled by
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<Req_AG_PlayerChangeServer> _parser = new pb::MessageParser<Req_AG_PlayerChangeServer>(() => new Req_AG_PlayerChangeServer());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_AG_PlayerChangeServer() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_AG_PlayerChangeServer(Req_AG_PlayerChangeServer other) : this() {
    roleID_ = other.roleID_;
    mapID_ = other.mapID_;
    lineID_ = other.lineID_;
    gameServerID_ = other.gameServerID_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_AG_PlayerChangeServer> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Third entry of the descriptor's message list; reordering messages there would make this
    // point at the wrong type.
    get { return LoginMessagesReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_AG_PlayerChangeServer Clone() {
    return new Req_AG_PlayerChangeServer(this);
  }

  /// <summary>Field number for the "roleID" field.</summary>
  public const int RoleIDFieldNumber = 1;
  private long roleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  /// <summary>Field number for the "mapID" field.</summary>
  public const int MapIDFieldNumber = 2;
  private int mapID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MapID {
    get { return mapID_; }
    set {
      mapID_ = value;
    }
  }

  /// <summary>Field number for the "lineID" field.</summary>
  public const int LineIDFieldNumber = 3;
  /// <summary>
  /// LineID is 64-bit like RoleID, while MapID and GameServerID are 32-bit, and the read, write and
  /// size calls below follow those widths.
  /// </summary>
  private long lineID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long LineID {
    get { return lineID_; }
    set {
      lineID_ = value;
    }
  }

  /// <summary>Field number for the "gameServerID" field.</summary>
  public const int GameServerIDFieldNumber = 4;
  private int gameServerID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GameServerID {
    get { return gameServerID_; }
    set {
      gameServerID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_AG_PlayerChangeServer);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_AG_PlayerChangeServer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All four fields are plain numbers, so equality is a straight value comparison.
    if (RoleID != other.RoleID) return false;
    if (MapID != other.MapID) return false;
    if (LineID != other.LineID) return false;
    if (GameServerID != other.GameServerID) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Int64.GetHashCode XORs the low and high 32 bits, so both halves of RoleID and LineID affect
    // the hash.
    if (RoleID != 0L) hash ^= RoleID.GetHashCode();
    if (MapID != 0) hash ^= MapID.GetHashCode();
    if (LineID != 0L) hash ^= LineID.GetHashCode();
    if (GameServerID != 0) hash ^= GameServerID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoleID != 0L) {
      // Field 1 is a varint here (tag 8 = 1 * 8 + 0), unlike the login request, where field 1 is a
      // string with tag 10.
      output.WriteRawTag(8);
      output.WriteInt64(RoleID);
    }
    if (MapID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(MapID);
    }
    if (LineID != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(LineID);
    }
    if (GameServerID != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(GameServerID);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo; e.g. RoleID 1 and MapID 7 alone give (1 + 1) + (1 + 1) = 4 bytes.
    int size = 0;
    if (RoleID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
    }
    if (MapID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
    }
    if (LineID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
    }
    if (GameServerID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameServerID);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_AG_PlayerChangeServer other) {
    if (other == null) {
      return;
    }
    // Zero in the source means unset and is not copied.
    if (other.RoleID != 0L) {
      RoleID = other.RoleID;
    }
    if (other.MapID != 0) {
      MapID = other.MapID;
    }
    if (other.LineID != 0L) {
      LineID = other.LineID;
    }
    if (other.GameServerID != 0) {
      GameServerID = other.GameServerID;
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
        // Case values must match the raw tags used in WriteTo, or a round trip loses the field.
        case 8: {
          RoleID = input.ReadInt64();
          break;
        }
        case 16: {
          MapID = input.ReadInt32();
          break;
        }
        case 24: {
          LineID = input.ReadInt64();
          break;
        }
        case 32: {
          GameServerID = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///玩家切换地图
/// </summary>
public sealed class Req_GA_PlayerChangeServer : pb::IMessage<Req_GA_PlayerChangeServer> {
  /// <summary>
  /// Same parsing pattern as the other two classes.
  /// </summary>
  private static readonly pb::MessageParser<Req_GA_PlayerChangeServer> _parser = new pb::MessageParser<Req_GA_PlayerChangeServer>(() => new Req_GA_PlayerChangeServer());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_PlayerChangeServer() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_PlayerChangeServer(Req_GA_PlayerChangeServer other) : this() {
    // Deep-copies the nested login message with Clone, so the copy and the original do not share
    // it; a null nested message stays null.
    LoginMessage = other.loginMessage_ != null ? other.LoginMessage.Clone() : null;
    mapID_ = other.mapID_;
    lineID_ = other.lineID_;
    roleIndex_ = other.roleIndex_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_GA_PlayerChangeServer> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Fourth entry of the descriptor's message list, tied to message order in the same way as the
    // other classes.
    get { return LoginMessagesReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_PlayerChangeServer Clone() {
    return new Req_GA_PlayerChangeServer(this);
  }

  /// <summary>Field number for the "loginMessage" field.</summary>
  public const int LoginMessageFieldNumber = 1;
  /// <summary>
  /// Unlike the scalar fields, null is the unset state here and the setter accepts null; the
  /// methods below test loginMessage_ for null before each use.
  /// </summary>
  private Req_GA_LoginMessage loginMessage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_GA_LoginMessage LoginMessage {
    get { return loginMessage_; }
    set {
      loginMessage_ = value;
    }
  }

  /// <summary>Field number for the "mapID" field.</summary>
  public const int MapIDFieldNumber = 2;
  private int mapID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MapID {
    get { return mapID_; }
    set {
      mapID_ = value;
    }
  }

  /// <summary>Field number for the "lineID" field.</summary>
  public const int LineIDFieldNumber = 3;
  private long lineID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long LineID {
    get { return lineID_; }
    set {
      lineID_ = value;
    }
  }

  /// <summary>Field number for the "roleIndex" field.</summary>
  public const int RoleIndexFieldNumber = 4;
  private int roleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RoleIndex {
    get { return roleIndex_; }
    set {
      roleIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_GA_PlayerChangeServer);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_GA_PlayerChangeServer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null nested messages as equal and otherwise calls the nested type's
    // Equals, which compares all six login fields.
    if (!object.Equals(LoginMessage, other.LoginMessage)) return false;
    if (MapID != other.MapID) return false;
    if (LineID != other.LineID) return false;
    if (RoleIndex != other.RoleIndex) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A set but empty nested message still changes the hash, since presence is decided by null,
    // not by content.
    if (loginMessage_ != null) hash ^= LoginMessage.GetHashCode();
    if (MapID != 0) hash ^= MapID.GetHashCode();
    if (LineID != 0L) hash ^= LineID.GetHashCode();
    if (RoleIndex != 0) hash ^= RoleIndex.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A non-null nested message is written even when all its fields are default, as tag 10
    // followed by a zero length; WriteMessage puts the nested size in front of its bytes.
    if (loginMessage_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(LoginMessage);
    }
    if (MapID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(MapID);
    }
    if (LineID != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(LineID);
    }
    if (RoleIndex != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(RoleIndex);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // ComputeMessageSize counts the length prefix plus the nested CalculateSize result; e.g. a
    // nested message holding only ServerID 5 is 2 bytes, so this adds 1 + 1 + 2 = 4.
    if (loginMessage_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginMessage);
    }
    if (MapID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
    }
    if (LineID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LineID);
    }
    if (RoleIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleIndex);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_GA_PlayerChangeServer other) {
    if (other == null) {
      return;
    }
    if (other.loginMessage_ != null) {
      // Creates the nested message on demand, then merges into it field by field instead of
      // replacing it, so nested values unset in the source are kept.
      if (loginMessage_ == null) {
        loginMessage_ = new Req_GA_LoginMessage();
      }
      // The source's nested instance is only read, not stored, so the two messages do not end up
      // sharing it.
      LoginMessage.MergeFrom(other.LoginMessage);
    }
    if (other.MapID != 0) {
      MapID = other.MapID;
    }
    if (other.LineID != 0L) {
      LineID = other.LineID;
    }
    if (other.RoleIndex != 0) {
      RoleIndex = other.RoleIndex;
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
        case 10: {
          // Repeated occurrences of field 1 in the stream merge into the same nested instance
          // instead of the last one replacing it, as protobuf does for embedded messages.
          if (loginMessage_ == null) {
            loginMessage_ = new Req_GA_LoginMessage();
          }
          // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
          // then this loop resumes with the next outer tag.
          input.ReadMessage(loginMessage_);
          break;
        }
        case 16: {
          MapID = input.ReadInt32();
          break;
        }
        case 24: {
          LineID = input.ReadInt64();
          break;
        }
        case 32: {
          RoleIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
