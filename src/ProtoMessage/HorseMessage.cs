/*
 * Defines Google.Protobuf message classes for a mount panel protocol: client requests for panel
 * data and training, and a server reply that nests a PanelMainInfo and a list of HorseSprite
 * entries. A static holder builds one shared file descriptor from embedded bytes and registers
 * each message type with its parser and property names. Each message class reads its own
 * descriptor by index from that shared descriptor, so those indices must match the registration
 * order. Every message writes itself with WriteTo and CalculateSize and reads with MergeFrom.
 * Scalar fields follow proto3 defaults: zero or false is treated as unset, so it is not written,
 * hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from HorseMessage.proto</summary>
  public static class HorseMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for HorseMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter is first reached, so the getter returns the
      // descriptor built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor once, before the first access to any static member. Type
    /// initialization is thread-safe, so concurrent first uses of any message's Descriptor all see
    /// the same instance.
    /// </summary>
    static HorseMessageReflection() {
      // The string pieces are joined and Base64-decoded into the serialized descriptor bytes.
      // Editing any piece changes the decoded bytes, so the pieces must stay joined exactly as
      // they are.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJIb3JzZU1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZSJbCg1QYW5lbE1h",
            "aW5JbmZvEhUKDWN1ckhvcnNlTGV2ZWwYASABKAUSDgoGY3VyRXhwGAIgASgF",
            "EhMKC2N1ck1vZGVsUGlkGAMgASgFEg4KBnJvbGVJRBgEIAEoAyImChRSZXFf",
            "Q1NfUGFuZWxNYWluSW5mbxIOCgZyb2xlSUQYASABKAMiegoUUmVzX1NDX1Bh",
            "bmVsTWFpbkluZm8SMgoNbWFpblBhbmVsSW5mbxgBIAEoCzIbLlByb3RvTWVz",
            "c2FnZS5QYW5lbE1haW5JbmZvEi4KC2hvcnNlU3ByaXRlGAIgAygLMhkuUHJv",
            "dG9NZXNzYWdlLkhvcnNlU3ByaXRlIjYKEVJlcV9DU19UcmFpbkhvcnNlEg4K",
            "BnJvbGVJRBgBIAEoAxIRCglhdXRvVHJhaW4YAiABKAgiRwoRUmVzX1NDX1Ry",
            "YWluSG9yc2USMgoNbWFpblBhbmVsSW5mbxgBIAEoCzIbLlByb3RvTWVzc2Fn",
            "ZS5QYW5lbE1haW5JbmZvIhIKEFJlcV9DU19SaWRlSG9yc2UiEgoQUmVzX1ND",
            "X1JpZGVIb3JzZSI2ChJSZXFfQ1Nfc3dpdGNoTW9kZWwSDgoGcm9sZUlEGAEg",
            "ASgDEhAKCG1vZGVsUGlkGAIgASgFIikKElJlc19TQ19zd2l0Y2hNb2RlbBIT",
            "CgtjdXJNb2RlbFBpZBgDIAEoBSIoChZSZXFfQ1NfUGFuZWxTcHJpdGVJbmZv",
            "Eg4KBnJvbGVJRBgBIAEoAyJIChZSZXNfU0NfUGFuZWxTcHJpdGVJbmZvEi4K",
            "C2hvcnNlU3ByaXRlGAEgAygLMhkuUHJvdG9NZXNzYWdlLkhvcnNlU3ByaXRl",
            "IjkKFFJlcV9DU19VcExldmVsU3ByaXRlEg4KBnJvbGVJRBgBIAEoAxIRCglz",
            "cHJpdGVQaWQYAiABKAUiRgoUUmVzX1NDX1VwTGV2ZWxTcHJpdGUSLgoLaG9y",
            "c2VTcHJpdGUYASABKAsyGS5Qcm90b01lc3NhZ2UuSG9yc2VTcHJpdGUiOgoL",
            "SG9yc2VTcHJpdGUSCwoDcGlkGAEgASgFEg4KBmN1ck51bRgCIAEoBRIOCgZ1",
            "bmxvY2sYAyABKAhCKwobY29tLnNhbmRUb3dlci5tZXNzYWdlLmhvcnNlQgxI",
            "b3JzZU1lc3NhZ2ViBnByb3RvMw=="));
      // The empty array means this descriptor depends on no other files. The order of the
      // GeneratedClrTypeInfo entries must match the order of message types in the decoded
      // descriptor, because each class's Descriptor property looks itself up by MessageTypes
      // index. Each property-name array must name the C# properties in field order. The three
      // trailing nulls mean no oneofs, enums or nested types, and a null name array marks a
      // message with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.PanelMainInfo), global::ProtoMessage.PanelMainInfo.Parser, new[]{ "CurHorseLevel", "CurExp", "CurModelPid", "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_PanelMainInfo), global::ProtoMessage.Req_CS_PanelMainInfo.Parser, new[]{ "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_PanelMainInfo), global::ProtoMessage.Res_SC_PanelMainInfo.Parser, new[]{ "MainPanelInfo", "HorseSprite" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_TrainHorse), global::ProtoMessage.Req_CS_TrainHorse.Parser, new[]{ "RoleID", "AutoTrain" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_TrainHorse), global::ProtoMessage.Res_SC_TrainHorse.Parser, new[]{ "MainPanelInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_RideHorse), global::ProtoMessage.Req_CS_RideHorse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_RideHorse), global::ProtoMessage.Res_SC_RideHorse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_switchModel), global::ProtoMessage.Req_CS_switchModel.Parser, new[]{ "RoleID", "ModelPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_switchModel), global::ProtoMessage.Res_SC_switchModel.Parser, new[]{ "CurModelPid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_PanelSpriteInfo), global::ProtoMessage.Req_CS_PanelSpriteInfo.Parser, new[]{ "RoleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_PanelSpriteInfo), global::ProtoMessage.Res_SC_PanelSpriteInfo.Parser, new[]{ "HorseSprite" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_UpLevelSprite), global::ProtoMessage.Req_CS_UpLevelSprite.Parser, new[]{ "RoleID", "SpritePid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_UpLevelSprite), global::ProtoMessage.Res_SC_UpLevelSprite.Parser, new[]{ "HorseSprite" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.HorseSprite), global::ProtoMessage.HorseSprite.Parser, new[]{ "Pid", "CurNum", "Unlock" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///面板数据
  /// </summary>
  public sealed class PanelMainInfo : pb::IMessage<PanelMainInfo> {
    /// <summary>
    /// The factory lambda gives every parse a fresh, all-default instance that MergeFrom then
    /// fills. Parses therefore never share state.
    /// </summary>
    private static readonly pb::MessageParser<PanelMainInfo> _parser = new pb::MessageParser<PanelMainInfo>(() => new PanelMainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PanelMainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry registered in the static constructor.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PanelMainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PanelMainInfo(PanelMainInfo other) : this() {
      curHorseLevel_ = other.curHorseLevel_;
      curExp_ = other.curExp_;
      curModelPid_ = other.curModelPid_;
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PanelMainInfo Clone() {
      // Clone goes through the copy constructor, so it always yields an independent instance.
      return new PanelMainInfo(this);
    }

    /// <summary>Field number for the "curHorseLevel" field.</summary>
    public const int CurHorseLevelFieldNumber = 1;
    /// <summary>
    /// Field 1 on the wire, encoded as a varint; 0 means unset and is never written.
    /// </summary>
    private int curHorseLevel_;
    /// <summary>
    ///坐骑等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurHorseLevel {
      get { return curHorseLevel_; }
      set {
        curHorseLevel_ = value;
      }
    }

    /// <summary>Field number for the "curExp" field.</summary>
    public const int CurExpFieldNumber = 2;
    private int curExp_;
    /// <summary>
    ///坐骑等级经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurExp {
      get { return curExp_; }
      set {
        curExp_ = value;
      }
    }

    /// <summary>Field number for the "curModelPid" field.</summary>
    public const int CurModelPidFieldNumber = 3;
    private int curModelPid_;
    /// <summary>
    ///坐骑形象
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurModelPid {
      get { return curModelPid_; }
      set {
        curModelPid_ = value;
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 4;
    /// <summary>
    /// A 64-bit field; it uses Int64 encoding, unlike the three Int32 fields above.
    /// </summary>
    private long roleID_;
    /// <summary>
    ///玩家ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PanelMainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PanelMainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurHorseLevel != other.CurHorseLevel) return false;
      if (CurExp != other.CurExp) return false;
      if (CurModelPid != other.CurModelPid) return false;
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurHorseLevel != 0) hash ^= CurHorseLevel.GetHashCode();
      if (CurExp != 0) hash ^= CurExp.GetHashCode();
      if (CurModelPid != 0) hash ^= CurModelPid.GetHashCode();
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The result is a JSON rendering meant for logs and debugging, not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurHorseLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurHorseLevel);
      }
      if (CurExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurExp);
      }
      if (CurModelPid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurModelPid);
      }
      if (RoleID != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurHorseLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurHorseLevel);
      }
      if (CurExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurExp);
      }
      if (CurModelPid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurModelPid);
      }
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PanelMainInfo other) {
      if (other == null) {
        return;
      }
      if (other.CurHorseLevel != 0) {
        CurHorseLevel = other.CurHorseLevel;
      }
      if (other.CurExp != 0) {
        CurExp = other.CurExp;
      }
      if (other.CurModelPid != 0) {
        CurModelPid = other.CurModelPid;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or unexpected tags are skipped, not rejected, so input carrying extra fields
            // still parses; their data is discarded.
            input.SkipLastField();
            break;
          case 8: {
            CurHorseLevel = input.ReadInt32();
            break;
          }
          case 16: {
            CurExp = input.ReadInt32();
            break;
          }
          case 24: {
            CurModelPid = input.ReadInt32();
            break;
          }
          case 32: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///请求面板主界面数据
  /// </summary>
  public sealed class Req_CS_PanelMainInfo : pb::IMessage<Req_CS_PanelMainInfo> {
    /// <summary>
    /// Same parser pattern as above: each parse starts from a new empty request.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_PanelMainInfo> _parser = new pb::MessageParser<Req_CS_PanelMainInfo>(() => new Req_CS_PanelMainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_PanelMainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must stay aligned with the second registered type.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelMainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelMainInfo(Req_CS_PanelMainInfo other) : this() {
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PanelMainInfo Clone() {
      return new Req_CS_PanelMainInfo(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    /// <summary>
    ///玩家ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_PanelMainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_PanelMainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With RoleID = 0 the hash is 1, the same as any other empty request.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, RoleID = 1 gives 1 + 1 = 2 bytes, while a negative RoleID always takes a
      // 10-byte varint, giving 11.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_PanelMainInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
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
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///响应面板主界面数据
  /// </summary>
  public sealed class Res_SC_PanelMainInfo : pb::IMessage<Res_SC_PanelMainInfo> {
    /// <summary>
    /// The factory starts each parse with MainPanelInfo null and an empty HorseSprite list.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_PanelMainInfo> _parser = new pb::MessageParser<Res_SC_PanelMainInfo>(() => new Res_SC_PanelMainInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_PanelMainInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must stay aligned with the third registered type.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelMainInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelMainInfo(Res_SC_PanelMainInfo other) : this() {
      MainPanelInfo = other.mainPanelInfo_ != null ? other.MainPanelInfo.Clone() : null;
      horseSprite_ = other.horseSprite_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_PanelMainInfo Clone() {
      return new Res_SC_PanelMainInfo(this);
    }

    /// <summary>Field number for the "mainPanelInfo" field.</summary>
    public const int MainPanelInfoFieldNumber = 1;
    /// <summary>
    /// Null means the nested message is absent. A non-null instance is written even when all its
    /// fields are zero.
    /// </summary>
    private global::ProtoMessage.PanelMainInfo mainPanelInfo_;
    /// <summary>
    ///主面板数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PanelMainInfo MainPanelInfo {
      get { return mainPanelInfo_; }
      set {
        mainPanelInfo_ = value;
      }
    }

    /// <summary>Field number for the "horseSprite" field.</summary>
    public const int HorseSpriteFieldNumber = 2;
    /// <summary>
    /// The codec's tag 18 is field 2 ORed with wire type 2 (length-delimited). WriteTo,
    /// CalculateSize and parsing share this codec, so the tag stays consistent across all three.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.HorseSprite> _repeated_horseSprite_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.HorseSprite.Parser);
    /// <summary>
    /// Readonly and never null: callers change the list through the HorseSprite property and cannot
    /// replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.HorseSprite> horseSprite_ = new pbc::RepeatedField<global::ProtoMessage.HorseSprite>();
    /// <summary>
    ///坐骑宠物面板数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.HorseSprite> HorseSprite {
      get { return horseSprite_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_PanelMainInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_PanelMainInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus non-null as unequal, then falls
      // through to PanelMainInfo.Equals.
      if (!object.Equals(MainPanelInfo, other.MainPanelInfo)) return false;
      // RepeatedField equality compares element by element in order, so the same sprites in a
      // different order are unequal.
      if(!horseSprite_.Equals(other.horseSprite_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nested hash is mixed in only when present. The list hash is always mixed in, even when
      // the list is empty.
      if (mainPanelInfo_ != null) hash ^= MainPanelInfo.GetHashCode();
      hash ^= horseSprite_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (mainPanelInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MainPanelInfo);
      }
      horseSprite_.WriteTo(output, _repeated_horseSprite_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mainPanelInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MainPanelInfo);
      }
      size += horseSprite_.CalculateSize(_repeated_horseSprite_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_PanelMainInfo other) {
      if (other == null) {
        return;
      }
      if (other.mainPanelInfo_ != null) {
        if (mainPanelInfo_ == null) {
          MainPanelInfo = new global::ProtoMessage.PanelMainInfo();
        }
        MainPanelInfo.MergeFrom(other.MainPanelInfo);
      }
      horseSprite_.Add(other.horseSprite_);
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
            // The existing instance is reused, so several tag-10 occurrences in one input merge
            // into one PanelMainInfo instead of the last one replacing it.
            if (mainPanelInfo_ == null) {
              MainPanelInfo = new global::ProtoMessage.PanelMainInfo();
            }
            input.ReadMessage(MainPanelInfo);
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one parsed HorseSprite to the end, keeping wire order.
            horseSprite_.AddEntriesFrom(input, _repeated_horseSprite_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///请求训练坐骑
  /// </summary>
  public sealed class Req_CS_TrainHorse : pb::IMessage<Req_CS_TrainHorse> {
    /// <summary>
    /// Each parse starts with RoleID 0 and AutoTrain false.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_TrainHorse> _parser = new pb::MessageParser<Req_CS_TrainHorse>(() => new Req_CS_TrainHorse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_TrainHorse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must stay aligned with the fourth registered type.
      get { return global::ProtoMessage.HorseMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_TrainHorse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_TrainHorse(Req_CS_TrainHorse other) : this() {
      roleID_ = other.roleID_;
      autoTrain_ = other.autoTrain_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_TrainHorse Clone() {
      return new Req_CS_TrainHorse(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    /// <summary>
    ///玩家ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "autoTrain" field.</summary>
    public const int AutoTrainFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so "false" and "absent" look the same on the
    /// wire.
    /// </summary>
    private bool autoTrain_;
    /// <summary>
    ///自动训练
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoTrain {
      get { return autoTrain_; }
      set {
        autoTrain_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_TrainHorse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_TrainHorse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (AutoTrain != other.AutoTrain) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // For example, RoleID = 0 with AutoTrain = false hashes to 1, the empty value.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (AutoTrain != false) hash ^= AutoTrain.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (AutoTrain != false) {
        output.WriteRawTag(16);
        output.WriteBool(AutoTrain);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (AutoTrain != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_TrainHorse other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.AutoTrain != false) {
        AutoTrain = other.AutoTrain;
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
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            AutoTrain = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
