/*
 * Defines protobuf message classes for a role-creation exchange: a request carrying user,
 * platform, server, name and pid values, a request carrying only a name, and a reply carrying only
 * a code. A static holder decodes an embedded file descriptor once and registers each class with
 * its parser and property names. Each class's Descriptor property then picks its entry from that
 * descriptor by position. Each class follows proto3 rules: fields at their default (empty string
 * or zero) are never written, and reading from a stream overwrites fields tag by tag and skips
 * unknown tags. CalculateSize must give the exact byte count that WriteTo produces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from CreateRoleMessage.proto</summary>
  public static partial class CreateRoleMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for CreateRoleMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor; every message Descriptor property reaches it
    /// through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor, so every message Descriptor property below
    /// sees a fully built file descriptor.
    /// </summary>
    static CreateRoleMessageReflection() {
      // The Base64 text decodes to the serialized descriptor of the .proto file. The field numbers
      // it holds must agree with the tag constants used in WriteTo and MergeFrom, or reflection
      // and the wire format would disagree.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDcmVhdGVSb2xlTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlIpQBChhS",
            "ZXFfQ0dfQ3JlYXRlUm9sZU1lc3NhZ2USFgoGdXNlcklEGAEgASgJUgZ1c2Vy",
            "SUQSHgoKcGxhdGZvcm1JRBgCIAEoCVIKcGxhdGZvcm1JRBIaCghzZXJ2ZXJJ",
            "RBgDIAEoBVIIc2VydmVySUQSEgoEbmFtZRgEIAEoCVIEbmFtZRIQCgNwaWQY",
            "BSABKAVSA3BpZCIoChJSZXFfQ3JlYXRlUm9sZU5hbWUSEgoEbmFtZRgBIAEo",
            "CVIEbmFtZSK8AgoYUmVzX1NDX0NyZWF0ZVJvbGVNZXNzYWdlEhIKBGNvZGUY",
            "ASABKAVSBGNvZGUSFgoGcm9sZUlEGAIgASgDUgZyb2xlSUQSFgoGdXNlcklE",
            "GAMgASgJUgZ1c2VySUQSGAoHcm9sZVBpZBgFIAEoBVIHcm9sZVBpZBISCgRu",
            "YW1lGAYgASgJUgRuYW1lEhAKA2V4cBgJIAEoAlIDZXhwEhoKCHZpdGFsaXR5",
            "GAogASgFUgh2aXRhbGl0eRIUCgVsZXZlbBgLIAEoBVIFbGV2ZWwSFgoGZ2F0",
            "ZUlkGAwgASgFUgZnYXRlSWQSGgoIc2VydmVySUQYDSABKAVSCHNlcnZlcklE",
            "EhYKBmdhbWVJRBgOIAEoBVIGZ2FtZUlEEh4KCmNyZWF0ZVRpbWUYDyABKANS",
            "CmNyZWF0ZVRpbWUiKAoSUmVzX0NyZWF0ZVJvbGVOYW1lEhIKBGNvZGUYASAB",
            "KAVSBGNvZGViBnByb3RvMw=="));
      // The empty array means the file has no imported dependencies. The order of the
      // GeneratedClrTypeInfo entries sets the MessageTypes index each class reads (0, 1, 2, 3),
      // and each name array lists that class's C# properties in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CG_CreateRoleMessage), global::ProtoMessage.Req_CG_CreateRoleMessage.Parser, new[]{ "UserID", "PlatformID", "ServerID", "Name", "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CreateRoleName), global::ProtoMessage.Req_CreateRoleName.Parser, new[]{ "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_CreateRoleMessage), global::ProtoMessage.Res_SC_CreateRoleMessage.Parser, new[]{ "Code", "RoleID", "UserID", "RolePid", "Name", "Exp", "Vitality", "Level", "GateId", "ServerID", "GameID", "CreateTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CreateRoleName), global::ProtoMessage.Res_CreateRoleName.Parser, new[]{ "Code" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class Req_CG_CreateRoleMessage : pb::IMessage<Req_CG_CreateRoleMessage> {
    /// <summary>
    /// Parsing creates an empty instance through this factory and then fills it with
    /// MergeFrom(CodedInputStream), so the parameterless constructor must leave every field at its
    /// default.
    /// </summary>
    private static readonly pb::MessageParser<Req_CG_CreateRoleMessage> _parser = new pb::MessageParser<Req_CG_CreateRoleMessage>(() => new Req_CG_CreateRoleMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CG_CreateRoleMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches this class's first place in the registration list in
      // CreateRoleMessageReflection.
      get { return global::ProtoMessage.CreateRoleMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CG_CreateRoleMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CG_CreateRoleMessage(Req_CG_CreateRoleMessage other) : this() {
      // Strings are immutable, so sharing the references gives a clone that stays independent of
      // the source.
      userID_ = other.userID_;
      platformID_ = other.platformID_;
      serverID_ = other.serverID_;
      name_ = other.name_;
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CG_CreateRoleMessage Clone() {
      return new Req_CG_CreateRoleMessage(this);
    }

    /// <summary>Field number for the "userID" field.</summary>
    public const int UserIDFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null. The Length checks in the methods below rely on
    /// that, and the setter keeps it so.
    /// </summary>
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        // Throws ArgumentNullException on null. To clear the field, assign the empty string, which
        // is then left off the wire.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platformID" field.</summary>
    public const int PlatformIDFieldNumber = 2;
    private string platformID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformID {
      get { return platformID_; }
      set {
        platformID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverID" field.</summary>
    public const int ServerIDFieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default and is never sent, so a receiver cannot tell an explicit 0 from
    /// an absent value.
    /// </summary>
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 5;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as Req_CG_CreateRoleMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CG_CreateRoleMessage other) {
      // Null is never equal, and the same instance is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is ordinal and case-sensitive, so "Abc" and "abc" make two messages
      // unequal.
      if (UserID != other.UserID) return false;
      if (PlatformID != other.PlatformID) return false;
      if (ServerID != other.ServerID) return false;
      if (Name != other.Name) return false;
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so two messages that Equals calls equal
      // always get the same hash.
      int hash = 1;
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (PlatformID.Length != 0) hash ^= PlatformID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the current field values as JSON text for logs and debugging; fields at their
      // default are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, OR'd with the wire type. UserID is
      // field 1, length-delimited (type 2), so (1 << 3) | 2 = 10. PlatformID gives 18 and Name
      // gives 34.
      if (UserID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserID);
      }
      if (PlatformID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlatformID);
      }
      // ServerID is field 3 as a varint (type 0), giving tag 24; Pid is field 5, giving tag 40. A
      // negative int32 is sign-extended and takes ten bytes.
      if (ServerID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ServerID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Pid != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID.Length != 0) {
        // Adds one byte for the tag (every field number here is below 16), plus the length prefix
        // and the UTF-8 bytes. For example, UserID "abc" adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (PlatformID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformID);
      }
      if (ServerID != 0) {
        // ServerID 300 needs a two-byte varint, so it adds 3; a negative value adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CG_CreateRoleMessage other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can set fields but never clear one back to
      // empty or zero.
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.PlatformID.Length != 0) {
        PlatformID = other.PlatformID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and dropped, so they are not kept for re-serialization. A
            // known field number with an unexpected wire type, such as tag 26 for field 3, also
            // lands here.
            input.SkipLastField();
            break;
          case 10: {
            UserID = input.ReadString();
            break;
          }
          case 18: {
            PlatformID = input.ReadString();
            break;
          }
          case 24: {
            ServerID = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CreateRoleName : pb::IMessage<Req_CreateRoleName> {
    /// <summary>
    /// Creates the empty instance that parsing then fills with MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Req_CreateRoleName> _parser = new pb::MessageParser<Req_CreateRoleName>(() => new Req_CreateRoleName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CreateRoleName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry registered in the reflection holder.
      get { return global::ProtoMessage.CreateRoleMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CreateRoleName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CreateRoleName(Req_CreateRoleName other) : this() {
      // Shares the immutable name string with the source.
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CreateRoleName Clone() {
      return new Req_CreateRoleName(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CreateRoleName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CreateRoleName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With an empty Name the hash is 1, the same as for a newly constructed instance.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is field 1, length-delimited. An empty Name writes nothing, so the serialized
        // message is zero bytes long.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Name "Bob" adds 1 tag byte + 1 length byte + 3 = 5.
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CreateRoleName other) {
      if (other == null) {
        return;
      }
      // An empty source name leaves the current name in place.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, and any tag other than 10 is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CreateRoleName : pb::IMessage<Res_CreateRoleName> {
    private static readonly pb::MessageParser<Res_CreateRoleName> _parser = new pb::MessageParser<Res_CreateRoleName>(() => new Res_CreateRoleName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CreateRoleName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3, not 2: this class is the fourth type registered in the reflection holder, and
      // index 2 belongs to Res_SC_CreateRoleMessage.
      get { return global::ProtoMessage.CreateRoleMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CreateRoleName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CreateRoleName(Res_CreateRoleName other) : this() {
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CreateRoleName Clone() {
      return new Res_CreateRoleName(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Zero is the default, so a Code of 0 is not written and a reply carrying 0 serializes to no
    /// bytes at all.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CreateRoleName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CreateRoleName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when Code is 0.
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // For example, Code 5 adds 1 + 1 = 2, and Code -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CreateRoleName other) {
      if (other == null) {
        return;
      }
      // A source Code of 0 does not reset this one.
      if (other.Code != 0) {
        Code = other.Code;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. If Code is sent more than once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every other tag is skipped, including field 1 sent as length-delimited (tag 10).
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
