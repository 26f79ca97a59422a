/*
 * Defines the faction-creation request and response messages. Req_CS_CreateFaction carries Name,
 * AvataID and Announcement; Res_SC_CreateFaction carries an ErrorCode and an optional FactionInfo.
 * Both implement the Google.Protobuf IMessage contract the same way FactionInfo does: a shared
 * static Parser, MergeFrom(CodedInputStream) dispatching on wire tags, and WriteTo paired with
 * CalculateSize. Clone, Equals and GetHashCode walk the same fields as the serialization methods.
 * Zero and empty values count as unset and are never written or merged.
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
  ///创建帮派
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Req_CS_CreateFaction : pb::IMessage<Req_CS_CreateFaction> {
    /// <summary>
    /// The factory gives every parse a new, empty request to fill.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_CreateFaction> _parser = new pb::MessageParser<Req_CS_CreateFaction>(() => new Req_CS_CreateFaction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_CreateFaction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type of FactionMessageReflection.Descriptor, after
      // FactionInfo at index 0.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateFaction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateFaction(Req_CS_CreateFaction other) : this() {
      // All three fields are immutable values or strings, so copying them already yields an
      // independent request.
      name_ = other.name_;
      avataID_ = other.avataID_;
      announcement_ = other.announcement_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_CreateFaction Clone() {
      return new Req_CS_CreateFaction(this);
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Field numbers start again at 1, independent of FactionInfo's numbering, so Name is tag 10,
    /// AvataID tag 16 and Announcement tag 26.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with ArgumentNullException, so the later Name.Length checks always have
        // a string to read.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AvataID" field.</summary>
    public const int AvataIDFieldNumber = 2;
    private int avataID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvataID {
      get { return avataID_; }
      set {
        avataID_ = value;
      }
    }

    /// <summary>Field number for the "Announcement" field.</summary>
    public const int AnnouncementFieldNumber = 3;
    private string announcement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announcement {
      get { return announcement_; }
      set {
        announcement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_CreateFaction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_CreateFaction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string comparison is ordinal value equality, so two requests built separately with the
      // same text compare equal.
      if (Name != other.Name) return false;
      if (AvataID != other.AvataID) return false;
      if (Announcement != other.Announcement) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings and a zero AvataID are left out of the hash, just as WriteTo leaves them out
      // of the output.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (AvataID != 0) hash ^= AvataID.GetHashCode();
      if (Announcement.Length != 0) hash ^= Announcement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // 10 is field 1 << 3 | 2 (length-delimited); an empty Name is not sent at all.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (AvataID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AvataID);
      }
      if (Announcement.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Announcement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example Name "abc" costs 1 tag byte + 1 length byte + 3 text bytes = 5.
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (AvataID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvataID);
      }
      if (Announcement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announcement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_CreateFaction other) {
      if (other == null) {
        return;
      }
      // Empty strings and a zero AvataID in other leave the current values unchanged.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.AvataID != 0) {
        AvataID = other.AvataID;
      }
      if (other.Announcement.Length != 0) {
        Announcement = other.Announcement;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            AvataID = input.ReadInt32();
            break;
          }
          case 26: {
            Announcement = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///创建帮派回应
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Res_SC_CreateFaction : pb::IMessage<Res_SC_CreateFaction> {
    /// <summary>
    /// The shared parser creates a fresh response for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_CreateFaction> _parser = new pb::MessageParser<Res_SC_CreateFaction>(() => new Res_SC_CreateFaction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_CreateFaction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type of FactionMessageReflection.Descriptor.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_CreateFaction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_CreateFaction(Res_SC_CreateFaction other) : this() {
      // The FactionInfo is deep-copied through its own Clone, which in turn clones its nested
      // MyFactionInfo.
      MyfactionInfo = other.myfactionInfo_ != null ? other.MyfactionInfo.Clone() : null;
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_CreateFaction Clone() {
      return new Res_SC_CreateFaction(this);
    }

    /// <summary>Field number for the "myfaction_info" field.</summary>
    public const int MyfactionInfoFieldNumber = 1;
    /// <summary>
    /// Holds the returned faction's details; null means the response carries none, and WriteTo and
    /// CalculateSize then leave the field out.
    /// </summary>
    private global::ProtoMessage.FactionInfo myfactionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionInfo MyfactionInfo {
      get { return myfactionInfo_; }
      set {
        myfactionInfo_ = value;
      }
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
    /// <summary>
    /// 0 is the default and is not written, so a receiver that gets no ErrorCode field reads it as
    /// 0.
    /// </summary>
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_CreateFaction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_CreateFaction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to FactionInfo.Equals, which compares all of its fields; two nulls also count as
      // equal.
      if (!object.Equals(MyfactionInfo, other.MyfactionInfo)) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (myfactionInfo_ != null) hash ^= MyfactionInfo.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (myfactionInfo_ != null) {
        // Tag 10 is field 1, length-delimited; the nested FactionInfo is written with its size
        // first.
        output.WriteRawTag(10);
        output.WriteMessage(MyfactionInfo);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (myfactionInfo_ != null) {
        // A present but empty FactionInfo still costs 1 tag byte + 1 length byte = 2, because
        // WriteTo emits it whenever it is non-null.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MyfactionInfo);
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_CreateFaction other) {
      if (other == null) {
        return;
      }
      if (other.myfactionInfo_ != null) {
        // An existing FactionInfo is merged into, not replaced, so the fields it already holds
        // survive unless other carries non-default values for them.
        if (myfactionInfo_ == null) {
          myfactionInfo_ = new global::ProtoMessage.FactionInfo();
        }
        MyfactionInfo.MergeFrom(other.MyfactionInfo);
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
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
            // Creates the nested FactionInfo the first time tag 10 appears and merges later
            // occurrences into it.
            if (myfactionInfo_ == null) {
              myfactionInfo_ = new global::ProtoMessage.FactionInfo();
            }
            input.ReadMessage(myfactionInfo_);
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint; a repeated ErrorCode keeps its last value.
            ErrorCode = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
