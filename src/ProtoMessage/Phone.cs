/*
 * Defines the protobuf message types that carry a client device description. Phone holds nine
 * string fields such as system, resolution, network and channel, and Phone_CS_Message wraps a
 * single Phone as its field 1. Both types follow one pattern: a static MessageParser builds
 * instances, CalculateSize and WriteTo encode only non-empty or non-null fields, and the two
 * MergeFrom overloads fill an instance either from another object or from a coded input stream.
 * Phone_CS_Message hands nested encoding, sizing, merging and equality to Phone, so the two stay
 * consistent.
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
  ///客户端信息
  /// </summary>
  public sealed class Phone : pb::IMessage<Phone> {
    /// <summary>
    /// Shared by the static Parser property; its factory hands ParseFrom a fresh Phone to fill
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Phone> _parser = new pb::MessageParser<Phone>(() => new Phone());

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone(Phone other) : this() {
      // Strings are immutable, so copying the references gives a clone that cannot be changed
      // through the source object.
      system_ = other.system_;
      sysVersion_ = other.sysVersion_;
      resolution_ = other.resolution_;
      mac_ = other.mac_;
      uDID_ = other.uDID_;
      clientVersion_ = other.clientVersion_;
      network_ = other.network_;
      channelId_ = other.channelId_;
      packageName_ = other.packageName_;
    }
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Phone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in PhoneMessageReflection.Descriptor;
      // Phone_CS_Message uses index 1.
      get { return global::ProtoMessage.PhoneMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone Clone() {
      return new Phone(this);
    }

    /// <summary>Field number for the "system" field.</summary>
    public const int SystemFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, never null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom can run without null tests.
    /// </summary>
    private string system_ = "";
    /// <summary>
    ///手机系统
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string System {
      get { return system_; }
      set {
        // Rejects null with an ArgumentNullException, which keeps the field empty rather than
        // null; to clear a field, assign an empty string.
        system_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sysVersion" field.</summary>
    public const int SysVersionFieldNumber = 2;
    private string sysVersion_ = "";
    /// <summary>
    ///系统版本号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SysVersion {
      get { return sysVersion_; }
      set {
        sysVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resolution" field.</summary>
    public const int ResolutionFieldNumber = 3;
    private string resolution_ = "";
    /// <summary>
    ///分辨率
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Resolution {
      get { return resolution_; }
      set {
        resolution_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mac" field.</summary>
    public const int MacFieldNumber = 4;
    private string mac_ = "";
    /// <summary>
    ///手机MAC
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mac {
      get { return mac_; }
      set {
        mac_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UDID" field.</summary>
    public const int UDIDFieldNumber = 5;
    private string uDID_ = "";
    /// <summary>
    ///手机唯一标识
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UDID {
      get { return uDID_; }
      set {
        uDID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clientVersion" field.</summary>
    public const int ClientVersionFieldNumber = 6;
    private string clientVersion_ = "";
    /// <summary>
    ///客户端版本
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientVersion {
      get { return clientVersion_; }
      set {
        clientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "network" field.</summary>
    public const int NetworkFieldNumber = 7;
    private string network_ = "";
    /// <summary>
    ///手机网络  2G/3G/4G/WIFI
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Network {
      get { return network_; }
      set {
        network_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channelId" field.</summary>
    public const int ChannelIdFieldNumber = 8;
    private string channelId_ = "";
    /// <summary>
    ///渠道
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelId {
      get { return channelId_; }
      set {
        channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "packageName" field.</summary>
    public const int PackageNameFieldNumber = 9;
    private string packageName_ = "";
    /// <summary>
    ///包名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PackageName {
      get { return packageName_; }
      set {
        packageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any non-Phone argument into null, which the typed overload reports as
      // unequal.
      return Equals(other as Phone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Phone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the strings ordinally, field by field; the first difference returns false.
      if (System != other.System) return false;
      if (SysVersion != other.SysVersion) return false;
      if (Resolution != other.Resolution) return false;
      if (Mac != other.Mac) return false;
      if (UDID != other.UDID) return false;
      if (ClientVersion != other.ClientVersion) return false;
      if (Network != other.Network) return false;
      if (ChannelId != other.ChannelId) return false;
      if (PackageName != other.PackageName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-empty field. Skipping empty fields still
      // agrees with Equals, since two empty strings are equal. Because XOR ignores order, two
      // objects whose values sit in swapped fields can share a hash.
      int hash = 1;
      if (System.Length != 0) hash ^= System.GetHashCode();
      if (SysVersion.Length != 0) hash ^= SysVersion.GetHashCode();
      if (Resolution.Length != 0) hash ^= Resolution.GetHashCode();
      if (Mac.Length != 0) hash ^= Mac.GetHashCode();
      if (UDID.Length != 0) hash ^= UDID.GetHashCode();
      if (ClientVersion.Length != 0) hash ^= ClientVersion.GetHashCode();
      if (Network.Length != 0) hash ^= Network.GetHashCode();
      if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
      if (PackageName.Length != 0) hash ^= PackageName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON, for logs and debugging rather than as a wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-empty fields are written, in field-number order; a Phone with every field empty
      // encodes to zero bytes.
      if (System.Length != 0) {
        // Each tag is the field number shifted left three bits plus wire type 2 for
        // length-delimited data: field 1 gives (1 << 3) | 2 = 10, field 2 gives 18, up to field 9
        // giving 74. These values must match the case labels in MergeFrom(CodedInputStream).
        output.WriteRawTag(10);
        output.WriteString(System);
      }
      if (SysVersion.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SysVersion);
      }
      if (Resolution.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Resolution);
      }
      if (Mac.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Mac);
      }
      if (UDID.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UDID);
      }
      if (ClientVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ClientVersion);
      }
      if (Network.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Network);
      }
      if (ChannelId.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ChannelId);
      }
      if (PackageName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(PackageName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, since field numbers up to 15 fit in a single-byte
      // tag, plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes. For
      // example, Network set to "WIFI" adds 1 + (1 + 4) = 6.
      int size = 0;
      if (System.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(System);
      }
      if (SysVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SysVersion);
      }
      if (Resolution.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Resolution);
      }
      if (Mac.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mac);
      }
      if (UDID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UDID);
      }
      if (ClientVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
      }
      if (Network.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Network);
      }
      if (ChannelId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
      }
      if (PackageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PackageName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Phone other) {
      // A null source leaves this object unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty source fields overwrite this object, so merging can fill in values but
      // never clear one back to empty.
      if (other.System.Length != 0) {
        System = other.System;
      }
      if (other.SysVersion.Length != 0) {
        SysVersion = other.SysVersion;
      }
      if (other.Resolution.Length != 0) {
        Resolution = other.Resolution;
      }
      if (other.Mac.Length != 0) {
        Mac = other.Mac;
      }
      if (other.UDID.Length != 0) {
        UDID = other.UDID;
      }
      if (other.ClientVersion.Length != 0) {
        ClientVersion = other.ClientVersion;
      }
      if (other.Network.Length != 0) {
        Network = other.Network;
      }
      if (other.ChannelId.Length != 0) {
        ChannelId = other.ChannelId;
      }
      if (other.PackageName.Length != 0) {
        PackageName = other.PackageName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this message does not know, including a known field number sent with another
            // wire type, are skipped so the rest of the input can still be read.
            input.SkipLastField();
            break;
          case 10: {
            // Assigning through the property applies the non-null check; ReadString decodes the
            // length-prefixed UTF-8 bytes.
            System = input.ReadString();
            break;
          }
          case 18: {
            SysVersion = input.ReadString();
            break;
          }
          case 26: {
            Resolution = input.ReadString();
            break;
          }
          case 34: {
            Mac = input.ReadString();
            break;
          }
          case 42: {
            UDID = input.ReadString();
            break;
          }
          case 50: {
            ClientVersion = input.ReadString();
            break;
          }
          case 58: {
            Network = input.ReadString();
            break;
          }
          case 66: {
            ChannelId = input.ReadString();
            break;
          }
          case 74: {
            PackageName = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///客户端发送的手机信息
  /// </summary>
  public sealed class Phone_CS_Message : pb::IMessage<Phone_CS_Message> {
    /// <summary>
    /// Builds an empty Phone_CS_Message for each parse; the phone field then stays null unless
    /// field 1 is present in the input.
    /// </summary>
    private static readonly pb::MessageParser<Phone_CS_Message> _parser = new pb::MessageParser<Phone_CS_Message>(() => new Phone_CS_Message());
    /// <summary>
    /// Null means the field is absent. Unlike the Phone string fields, null is a legal value here,
    /// and the setter stores it unchecked.
    /// </summary>
    private Phone phone_;

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone_CS_Message() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone_CS_Message(Phone_CS_Message other) : this() {
      // Clones the nested Phone, so later changes to either copy's phone do not reach the other.
      Phone = other.phone_ != null ? other.Phone.Clone() : null;
    }
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Phone_CS_Message> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.PhoneMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone_CS_Message Clone() {
      return new Phone_CS_Message(this);
    }

    /// <summary>Field number for the "phone" field.</summary>
    public const int PhoneFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Phone Phone {
      get { return phone_; }
      set {
        // Stores the caller's instance itself, so changes made to it afterwards show up in this
        // message.
        phone_ = value;
      }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Phone_CS_Message);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Phone_CS_Message other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls Phone.Equals.
      if (!object.Equals(Phone, other.Phone)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent phone leaves the hash at 1.
      if (phone_ != null) hash ^= Phone.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (phone_ != null) {
        // Tag 10 is field 1 with wire type 2; WriteMessage writes the nested Phone's size as a
        // length prefix before its fields. A present Phone with all fields empty is still written,
        // as tag 10 followed by length 0.
        output.WriteRawTag(10);
        output.WriteMessage(Phone);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (phone_ != null) {
        // Matches WriteTo: one tag byte plus ComputeMessageSize, which counts the nested size
        // prefix and the Phone's own CalculateSize; an empty Phone gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Phone);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Phone_CS_Message other) {
      if (other == null) {
        return;
      }
      // A present source phone is merged field by field into this phone, which is created first if
      // absent, instead of replacing it. Non-empty fields already set here survive when the source
      // leaves them empty.
      if (other.phone_ != null) {
        if (phone_ == null) {
          phone_ = new global::ProtoMessage.Phone();
        }
        Phone.MergeFrom(other.Phone);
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
            // ReadMessage merges into the existing phone_, so if field 1 occurs twice their fields
            // combine, with later values overwriting earlier ones.
            if (phone_ == null) {
              phone_ = new global::ProtoMessage.Phone();
            }
            input.ReadMessage(phone_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
