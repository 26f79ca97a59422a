#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  ///挖矿扩展
  /// </summary>
  public sealed partial class StarInfo : pb::IMessage<StarInfo>
  {
    /// <summary>
    /// One parser is shared by all callers and holds no message state. Its factory lambda gives
    /// every parse a new StarInfo with all fields at their defaults, so values from one parse never
    /// carry into the next.
    /// </summary>
    private static readonly pb::MessageParser<StarInfo> _parser = new pb::MessageParser<StarInfo>(() => new StarInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the file descriptor built by MinedMessageReflection,
      // and the other two types use 1 and 2. If the message order in that descriptor changes,
      // these indexes must change with it, or reflection and JSON formatting will describe the
      // wrong message.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static descriptor so that code holding only an IMessage gets the same
      // descriptor object as code naming the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarInfo() {
      // Runs the partial hook on every new instance. Copies run it too, because the copy
      // constructor chains to this().
      OnConstruction();
    }

    /// <summary>
    /// If no part of the class gives this partial method a body, the language removes both the
    /// declaration and the call to it, so it costs nothing.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Runs OnConstruction and then copies all twelve fields. Strings are immutable, so sharing
    /// their references still leaves the two instances independent: a later assignment on one never
    /// shows in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarInfo(StarInfo other) : this() {
      starId_ = other.starId_;
      roleId_ = other.roleId_;
      linkStr_ = other.linkStr_;
      quality_ = other.quality_;
      createTime_ = other.createTime_;
      expireTime_ = other.expireTime_;
      starStatus_ = other.starStatus_;
      starName_ = other.starName_;
      minedProfit_ = other.minedProfit_;
      clickProfit_ = other.clickProfit_;
      finishMinedProfit_ = other.finishMinedProfit_;
      reduceClickNum_ = other.reduceClickNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarInfo Clone() {
      // Returns a separate instance whose fields are all equal to this one, so Equals(Clone()) is
      // true. After that, changing either instance leaves the other untouched.
      return new StarInfo(this);
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 11;
    /// <summary>
    /// Field 11 is a varint, so its wire tag is 11 &lt;&lt; 3 | 0 = 88, the value used in WriteTo
    /// and in the parse switch. A value of 0 is never written.
    /// </summary>
    private long starId_;
    /// <summary>
    ///星球ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 12;
    private long roleId_;
    /// <summary>
    ///玩家ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "linkStr" field.</summary>
    public const int LinkStrFieldNumber = 14;
    /// <summary>
    /// Starts as the empty string rather than null so that the Length checks further down can run
    /// without a null test.
    /// </summary>
    private string linkStr_ = "";
    /// <summary>
    ///公会的ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LinkStr {
      get { return linkStr_; }
      set {
        // A null value throws ArgumentNullException, which keeps linkStr_ non-null for the Length
        // checks in GetHashCode, WriteTo, CalculateSize and MergeFrom.
        linkStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 1;
    /// <summary>
    /// Stored as a plain int, so both the setter and the parser accept any value, including ones
    /// outside the range listed above. 0 counts as unset and is omitted on the wire.
    /// </summary>
    private int quality_;
    /// <summary>
    ///品质
    ///Common = 0;
    ///Fine = 1;
    ///Outstand = 2;
    ///Epic = 3;
    ///Legend = 4;
    ///Heroic = 5;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    private long createTime_;
    /// <summary>
    ///招募时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "expireTime" field.</summary>
    public const int ExpireTimeFieldNumber = 5;
    private long expireTime_;
    /// <summary>
    ///过期时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "starStatus" field.</summary>
    public const int StarStatusFieldNumber = 6;
    /// <summary>
    /// The default is the enum member with value 0. Every writer and merger compares against 0, so
    /// that member is never sent and can never be merged over another value.
    /// </summary>
    private global::ProtoMessage.StarStatus starStatus_ = 0;
    /// <summary>
    ///星球状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.StarStatus StarStatus {
      get { return starStatus_; }
      set {
        starStatus_ = value;
      }
    }

    /// <summary>Field number for the "starName" field.</summary>
    public const int StarNameFieldNumber = 7;
    /// <summary>
    /// Uses the same convention as linkStr_: never null, and empty means it is left out of the
    /// output.
    /// </summary>
    private string starName_ = "";
    /// <summary>
    ///星球名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StarName {
      get { return starName_; }
      set {
        // Same null guard as LinkStr. Passing null throws ArgumentNullException instead of storing
        // null.
        starName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "minedProfit" field.</summary>
    public const int MinedProfitFieldNumber = 8;
    private long minedProfit_;
    /// <summary>
    ///挖矿收益
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinedProfit {
      get { return minedProfit_; }
      set {
        minedProfit_ = value;
      }
    }

    /// <summary>Field number for the "clickProfit" field.</summary>
    public const int ClickProfitFieldNumber = 9;
    private long clickProfit_;
    /// <summary>
    ///点击获得收益
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClickProfit {
      get { return clickProfit_; }
      set {
        clickProfit_ = value;
      }
    }

    /// <summary>Field number for the "finishMinedProfit" field.</summary>
    public const int FinishMinedProfitFieldNumber = 10;
    private long finishMinedProfit_;
    /// <summary>
    ///挖矿已领取的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FinishMinedProfit {
      get { return finishMinedProfit_; }
      set {
        finishMinedProfit_ = value;
      }
    }

    /// <summary>Field number for the "reduceClickNum" field.</summary>
    public const int ReduceClickNumFieldNumber = 3;
    /// <summary>
    /// Field 3 is declared last but is written second, because WriteTo emits fields in field-number
    /// order rather than declaration order.
    /// </summary>
    private int reduceClickNum_;
    /// <summary>
    ///加速挖矿点击次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReduceClickNum {
      get { return reduceClickNum_; }
      set {
        reduceClickNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object that is not a StarInfo, including null, into null, and the
      // typed overload returns false for that.
      return Equals(other as StarInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarInfo other) {
      // A null argument is never equal. Comparing an instance with itself short-circuits to true
      // without checking any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the twelve fields one by one and returns false at the first difference. Strings
      // are compared ordinally by value, so two different instances with equal text still match.
      if (StarId != other.StarId) return false;
      if (RoleId != other.RoleId) return false;
      if (LinkStr != other.LinkStr) return false;
      if (Quality != other.Quality) return false;
      if (CreateTime != other.CreateTime) return false;
      if (ExpireTime != other.ExpireTime) return false;
      if (StarStatus != other.StarStatus) return false;
      if (StarName != other.StarName) return false;
      if (MinedProfit != other.MinedProfit) return false;
      if (ClickProfit != other.ClickProfit) return false;
      if (FinishMinedProfit != other.FinishMinedProfit) return false;
      if (ReduceClickNum != other.ReduceClickNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so an instance
      // with nothing set hashes to 1. int.GetHashCode returns the value itself, so an instance
      // with only Quality = 3 hashes to 1 ^ 3 = 2.
      int hash = 1;
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (LinkStr.Length != 0) hash ^= LinkStr.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
      if (StarStatus != 0) hash ^= StarStatus.GetHashCode();
      if (StarName.Length != 0) hash ^= StarName.GetHashCode();
      if (MinedProfit != 0L) hash ^= MinedProfit.GetHashCode();
      if (ClickProfit != 0L) hash ^= ClickProfit.GetHashCode();
      if (FinishMinedProfit != 0L) hash ^= FinishMinedProfit.GetHashCode();
      if (ReduceClickNum != 0) hash ^= ReduceClickNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the fields through the library's diagnostic formatter. It is
      // meant for logs and debugging, not as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is field number << 3 | wire type. For example, 8 is field 1 as a varint and
      // 58 is (7 << 3) | 2, field 7 as a length-delimited string. Fields are written in ascending
      // field-number order (1, 3, 4 … 12, 14), and default values are skipped.
      if (Quality != 0) {
        output.WriteRawTag(8);
        // With Quality = 3, this block emits the two bytes 0x08 0x03.
        output.WriteInt32(Quality);
      }
      if (ReduceClickNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ReduceClickNum);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CreateTime);
      }
      if (ExpireTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ExpireTime);
      }
      if (StarStatus != 0) {
        output.WriteRawTag(48);
        // The enum goes out as its integer value encoded as a varint, so values outside the enum's
        // defined members are written just as they are.
        output.WriteEnum((int) StarStatus);
      }
      if (StarName.Length != 0) {
        output.WriteRawTag(58);
        // WriteString writes a varint length followed by the UTF-8 bytes. "ab" therefore becomes
        // 0x3A 0x02 0x61 0x62.
        output.WriteString(StarName);
      }
      if (MinedProfit != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(MinedProfit);
      }
      if (ClickProfit != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(ClickProfit);
      }
      if (FinishMinedProfit != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(FinishMinedProfit);
      }
      if (StarId != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(StarId);
      }
      if (RoleId != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(RoleId);
      }
      if (LinkStr.Length != 0) {
        // 114 is (14 << 3) | 2. It still fits in one byte because field numbers up to 15 give tags
        // below 128.
        output.WriteRawTag(114);
        output.WriteString(LinkStr);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the number of bytes WriteTo emits, since the library sizes its buffers
      // from this value. The constant 1 is the single tag byte each field needs. A string "abc"
      // costs 1 + 1 + 3 = 5 bytes.
      int size = 0;
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (LinkStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LinkStr);
      }
      if (Quality != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire. Quality = -1 therefore takes
        // 10 value bytes, and the field costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (ExpireTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
      }
      if (StarStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StarStatus);
      }
      if (StarName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StarName);
      }
      if (MinedProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinedProfit);
      }
      if (ClickProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClickProfit);
      }
      if (FinishMinedProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishMinedProfit);
      }
      if (ReduceClickNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReduceClickNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarInfo other) {
      // A null argument is ignored. Only fields that are non-default in `other` overwrite this
      // instance, so a merge can never reset a field to zero or empty; to clear a field, assign it
      // directly.
      if (other == null) {
        return;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.LinkStr.Length != 0) {
        LinkStr = other.LinkStr;
      }
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.ExpireTime != 0L) {
        ExpireTime = other.ExpireTime;
      }
      if (other.StarStatus != 0) {
        StarStatus = other.StarStatus;
      }
      if (other.StarName.Length != 0) {
        StarName = other.StarName;
      }
      if (other.MinedProfit != 0L) {
        MinedProfit = other.MinedProfit;
      }
      if (other.ClickProfit != 0L) {
        ClickProfit = other.ClickProfit;
      }
      if (other.FinishMinedProfit != 0L) {
        FinishMinedProfit = other.FinishMinedProfit;
      }
      if (other.ReduceClickNum != 0) {
        ReduceClickNum = other.ReduceClickNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips and discards unknown field numbers, such as 2 or 13, which have no case here.
            // It does the same for a known number arriving with another wire type: tag 10, for
            // example, is field 1 as length-delimited. Skipped fields are not kept for writing
            // back out.
            input.SkipLastField();
            break;
          case 8: {
            Quality = input.ReadInt32();
            break;
          }
          case 24: {
            ReduceClickNum = input.ReadInt32();
            break;
          }
          case 32: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 40: {
            ExpireTime = input.ReadInt64();
            break;
          }
          case 48: {
            // Assigns the backing field directly. Any integer read is cast to StarStatus, so
            // numbers outside the enum's members are stored unchanged.
            starStatus_ = (global::ProtoMessage.StarStatus) input.ReadEnum();
            break;
          }
          case 58: {
            StarName = input.ReadString();
            break;
          }
          case 64: {
            MinedProfit = input.ReadInt64();
            break;
          }
          case 72: {
            ClickProfit = input.ReadInt64();
            break;
          }
          case 80: {
            FinishMinedProfit = input.ReadInt64();
            break;
          }
          case 88: {
            StarId = input.ReadInt64();
            break;
          }
          case 96: {
            RoleId = input.ReadInt64();
            break;
          }
          case 114: {
            LinkStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///查看页面
  /// </summary>
  public sealed partial class Req_ShowViwe : pb::IMessage<Req_ShowViwe>
  {
    /// <summary>
    /// A shared parser whose factory creates an empty Req_ShowViwe for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_ShowViwe> _parser = new pb::MessageParser<Req_ShowViwe>(() => new Req_ShowViwe());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ShowViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 places this type second in the MinedMessageReflection descriptor, after StarInfo.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowViwe() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The type has no fields, so the copy constructor only runs OnConstruction through this().
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowViwe(Req_ShowViwe other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowViwe Clone() {
      return new Req_ShowViwe(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ShowViwe);
    }

    /// <summary>
    /// With no fields to compare, every non-null Req_ShowViwe equals every other one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ShowViwe other) {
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
      // Always 1, which is consistent with all instances being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so a serialized Req_ShowViwe is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching the empty output of WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ShowViwe other) {
      // Nothing can be merged. The null check only lets a null argument pass without an error.
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag reaches the default case and is skipped, so any bytes parse into an empty message
    /// and nothing is kept.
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

  public sealed partial class Res_ShowViwe : pb::IMessage<Res_ShowViwe>
  {
    /// <summary>
    /// A shared parser that builds a fresh Res_ShowViwe for each parse and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Res_ShowViwe> _parser = new pb::MessageParser<Res_ShowViwe>(() => new Res_ShowViwe());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 places this type third in the MinedMessageReflection descriptor.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowViwe() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Runs OnConstruction and then copies all nine numeric fields, so the copy shares no state
    /// with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowViwe(Res_ShowViwe other) : this() {
      personalMinedNum_ = other.personalMinedNum_;
      personalMinedNumMAX_ = other.personalMinedNumMAX_;
      teamMinedNum_ = other.teamMinedNum_;
      teamMinedNumMAX_ = other.teamMinedNumMAX_;
      assistMinedNum_ = other.assistMinedNum_;
      assistMinedNumMAX_ = other.assistMinedNumMAX_;
      minedOnceProfit_ = other.minedOnceProfit_;
      minedOnceConsume_ = other.minedOnceConsume_;
      minedTenConsume_ = other.minedTenConsume_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowViwe Clone() {
      return new Res_ShowViwe(this);
    }

    /// <summary>Field number for the "personalMinedNum" field.</summary>
    public const int PersonalMinedNumFieldNumber = 1;
    /// <summary>
    /// Fields 1 to 9 are declared in field-number order and are all varints, so their tags run 8,
    /// 16, 24 … 72 in steps of 8.
    /// </summary>
    private int personalMinedNum_;
    /// <summary>
    ///个人挖矿次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PersonalMinedNum {
      get { return personalMinedNum_; }
      set {
        personalMinedNum_ = value;
      }
    }

    /// <summary>Field number for the "personalMinedNumMAX" field.</summary>
    public const int PersonalMinedNumMAXFieldNumber = 2;
    private int personalMinedNumMAX_;
    /// <summary>
    ///个人挖矿次数上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PersonalMinedNumMAX {
      get { return personalMinedNumMAX_; }
      set {
        personalMinedNumMAX_ = value;
      }
    }

    /// <summary>Field number for the "teamMinedNum" field.</summary>
    public const int TeamMinedNumFieldNumber = 3;
    private int teamMinedNum_;
    /// <summary>
    ///团队挖矿次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamMinedNum {
      get { return teamMinedNum_; }
      set {
        teamMinedNum_ = value;
      }
    }

    /// <summary>Field number for the "teamMinedNumMAX" field.</summary>
    public const int TeamMinedNumMAXFieldNumber = 4;
    private int teamMinedNumMAX_;
    /// <summary>
    ///团队挖矿次数上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamMinedNumMAX {
      get { return teamMinedNumMAX_; }
      set {
        teamMinedNumMAX_ = value;
      }
    }

    /// <summary>Field number for the "assistMinedNum" field.</summary>
    public const int AssistMinedNumFieldNumber = 5;
    private int assistMinedNum_;
    /// <summary>
    ///协助挖矿次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistMinedNum {
      get { return assistMinedNum_; }
      set {
        assistMinedNum_ = value;
      }
    }

    /// <summary>Field number for the "assistMinedNumMAX" field.</summary>
    public const int AssistMinedNumMAXFieldNumber = 6;
    private int assistMinedNumMAX_;
    /// <summary>
    ///协助挖矿次数上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistMinedNumMAX {
      get { return assistMinedNumMAX_; }
      set {
        assistMinedNumMAX_ = value;
      }
    }

    /// <summary>Field number for the "minedOnceProfit" field.</summary>
    public const int MinedOnceProfitFieldNumber = 7;
    /// <summary>
    /// 0 means unset here as well. A genuine zero is indistinguishable from a missing field on the
    /// wire.
    /// </summary>
    private long minedOnceProfit_;
    /// <summary>
    ///单次挖矿消耗收益
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinedOnceProfit {
      get { return minedOnceProfit_; }
      set {
        minedOnceProfit_ = value;
      }
    }

    /// <summary>Field number for the "minedOnceConsume" field.</summary>
    public const int MinedOnceConsumeFieldNumber = 8;
    private long minedOnceConsume_;
    /// <summary>
    ///单次挖矿消耗
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinedOnceConsume {
      get { return minedOnceConsume_; }
      set {
        minedOnceConsume_ = value;
      }
    }

    /// <summary>Field number for the "minedTenConsume" field.</summary>
    public const int MinedTenConsumeFieldNumber = 9;
    private long minedTenConsume_;
    /// <summary>
    ///10连挖矿消耗
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinedTenConsume {
      get { return minedTenConsume_; }
      set {
        minedTenConsume_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a Res_ShowViwe becomes null through the cast and compares as
      // unequal.
      return Equals(other as Res_ShowViwe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowViwe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the nine fields in declaration order and returns false at the first mismatch.
      if (PersonalMinedNum != other.PersonalMinedNum) return false;
      if (PersonalMinedNumMAX != other.PersonalMinedNumMAX) return false;
      if (TeamMinedNum != other.TeamMinedNum) return false;
      if (TeamMinedNumMAX != other.TeamMinedNumMAX) return false;
      if (AssistMinedNum != other.AssistMinedNum) return false;
      if (AssistMinedNumMAX != other.AssistMinedNumMAX) return false;
      if (MinedOnceProfit != other.MinedOnceProfit) return false;
      if (MinedOnceConsume != other.MinedOnceConsume) return false;
      if (MinedTenConsume != other.MinedTenConsume) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default field values over a seed of 1. With PersonalMinedNum = 5 and
      // TeamMinedNum = 5, the hash is 1 ^ 5 ^ 5 = 1, the same as an empty instance, so only Equals
      // decides whether two messages match.
      int hash = 1;
      if (PersonalMinedNum != 0) hash ^= PersonalMinedNum.GetHashCode();
      if (PersonalMinedNumMAX != 0) hash ^= PersonalMinedNumMAX.GetHashCode();
      if (TeamMinedNum != 0) hash ^= TeamMinedNum.GetHashCode();
      if (TeamMinedNumMAX != 0) hash ^= TeamMinedNumMAX.GetHashCode();
      if (AssistMinedNum != 0) hash ^= AssistMinedNum.GetHashCode();
      if (AssistMinedNumMAX != 0) hash ^= AssistMinedNumMAX.GetHashCode();
      if (MinedOnceProfit != 0L) hash ^= MinedOnceProfit.GetHashCode();
      if (MinedOnceConsume != 0L) hash ^= MinedOnceConsume.GetHashCode();
      if (MinedTenConsume != 0L) hash ^= MinedTenConsume.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order, which here is also declaration order. Zero-valued
      // fields are omitted.
      if (PersonalMinedNum != 0) {
        output.WriteRawTag(8);
        // With PersonalMinedNum = 300, this emits 0x08 followed by the varint 0xAC 0x02, three
        // bytes in total.
        output.WriteInt32(PersonalMinedNum);
      }
      if (PersonalMinedNumMAX != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PersonalMinedNumMAX);
      }
      if (TeamMinedNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TeamMinedNum);
      }
      if (TeamMinedNumMAX != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TeamMinedNumMAX);
      }
      if (AssistMinedNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AssistMinedNum);
      }
      if (AssistMinedNumMAX != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AssistMinedNumMAX);
      }
      if (MinedOnceProfit != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(MinedOnceProfit);
      }
      if (MinedOnceConsume != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(MinedOnceConsume);
      }
      if (MinedTenConsume != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(MinedTenConsume);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte. PersonalMinedNum = 300 adds 1 + 2 = 3 bytes, and
      // MinedTenConsume = 1,000,000 needs 20 bits, which take three varint bytes, so it adds 1 + 3
      // = 4.
      int size = 0;
      if (PersonalMinedNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonalMinedNum);
      }
      if (PersonalMinedNumMAX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonalMinedNumMAX);
      }
      if (TeamMinedNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamMinedNum);
      }
      if (TeamMinedNumMAX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamMinedNumMAX);
      }
      if (AssistMinedNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssistMinedNum);
      }
      if (AssistMinedNumMAX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssistMinedNumMAX);
      }
      if (MinedOnceProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinedOnceProfit);
      }
      if (MinedOnceConsume != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinedOnceConsume);
      }
      if (MinedTenConsume != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinedTenConsume);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowViwe other) {
      // A null argument is ignored. Only non-zero fields of `other` are copied over, so a merge
      // can raise or change a count but never set it back to 0.
      if (other == null) {
        return;
      }
      if (other.PersonalMinedNum != 0) {
        PersonalMinedNum = other.PersonalMinedNum;
      }
      if (other.PersonalMinedNumMAX != 0) {
        PersonalMinedNumMAX = other.PersonalMinedNumMAX;
      }
      if (other.TeamMinedNum != 0) {
        TeamMinedNum = other.TeamMinedNum;
      }
      if (other.TeamMinedNumMAX != 0) {
        TeamMinedNumMAX = other.TeamMinedNumMAX;
      }
      if (other.AssistMinedNum != 0) {
        AssistMinedNum = other.AssistMinedNum;
      }
      if (other.AssistMinedNumMAX != 0) {
        AssistMinedNumMAX = other.AssistMinedNumMAX;
      }
      if (other.MinedOnceProfit != 0L) {
        MinedOnceProfit = other.MinedOnceProfit;
      }
      if (other.MinedOnceConsume != 0L) {
        MinedOnceConsume = other.MinedOnceConsume;
      }
      if (other.MinedTenConsume != 0L) {
        MinedTenConsume = other.MinedTenConsume;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. A repeated field number overwrites the earlier value, so
      // the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips tags this type does not define, and known fields arriving with another wire
            // type, without storing them.
            input.SkipLastField();
            break;
          case 8: {
            PersonalMinedNum = input.ReadInt32();
            break;
          }
          case 16: {
            PersonalMinedNumMAX = input.ReadInt32();
            break;
          }
          case 24: {
            TeamMinedNum = input.ReadInt32();
            break;
          }
          case 32: {
            TeamMinedNumMAX = input.ReadInt32();
            break;
          }
          case 40: {
            AssistMinedNum = input.ReadInt32();
            break;
          }
          case 48: {
            AssistMinedNumMAX = input.ReadInt32();
            break;
          }
          case 56: {
            MinedOnceProfit = input.ReadInt64();
            break;
          }
          case 64: {
            MinedOnceConsume = input.ReadInt64();
            break;
          }
          case 72: {
            MinedTenConsume = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
