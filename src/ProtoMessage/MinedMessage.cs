/*
 * Declares three enums and a series of sealed message classes that each hold a few typed fields
 * and convert them to and from the protocol buffers binary format through Google.Protobuf. Reading
 * starts at a class's static Parser, which builds an empty instance and feeds the bytes to
 * MergeFrom(CodedInputStream); a switch on each wire tag there stores the value in the matching
 * field. Writing uses CalculateSize for the byte count and WriteTo for the bytes, and the two must
 * include exactly the same fields. Scalar fields at their default value are left out of the bytes,
 * the hash and object merges.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Enums
  /// <summary>
  /// Kind of refresh carried in Req_RefreshStar. Refresh is value 0, so a request using it writes
  /// no bytes for the field, and a reader that finds the field absent sees Refresh.
  /// </summary>
  public enum RefreshType {
    [pbr::OriginalName("REFRESH")] Refresh = 0,
    /// <summary>
    /// MaxQuality, value 1, is the only member that makes Req_RefreshStar write its refreshType
    /// field: tag 8, then varint 1, two bytes in all.
    /// </summary>
    [pbr::OriginalName("MAX_QUALITY")] MaxQuality = 1,
  }

  /// <summary>
  /// No message class in this file holds a field of this type. NoMined is 0, the value a reader
  /// sees for an absent field of this enum.
  /// </summary>
  public enum StarStatus {
    [pbr::OriginalName("NO_MINED")] NoMined = 0,
    [pbr::OriginalName("IS_MINED")] IsMined = 1,
    [pbr::OriginalName("FAILD_MINED")] FaildMined = 2,
    [pbr::OriginalName("FINISH_MINED")] FinishMined = 3,
  }

  /// <summary>
  /// Reason codes carried by Res_QuitTeamMined and Res_GW_CloseTeamMined. Three names share the
  /// value 0, so in C# QuitTeamTimeout == StarMaxTimeLimit is true, and a switch or comparison
  /// cannot tell those three apart.
  /// </summary>
  public enum QuitTeamReason {
    [pbr::OriginalName("STAR_MAX_TIME_LIMIT")] StarMaxTimeLimit = 0,
    /// <summary>
    /// PreferredAlias = false marks QuitTeamTimeout and E_QUIT_USE_LEAVE_WORDS as secondary names
    /// for 0. When Google.Protobuf turns the value 0 into its name, it picks StarMaxTimeLimit.
    /// </summary>
    [pbr::OriginalName("QUIT_TEAM_TIMEOUT", PreferredAlias = false)] QuitTeamTimeout = 0,
    [pbr::OriginalName("E_QUIT_USE_LEAVE_WORDS", PreferredAlias = false)] E_QUIT_USE_LEAVE_WORDS = 0,
    /// <summary>
    /// Values 1 to 4 each have one name. Any of them makes the two quit messages write their reason
    /// field; for example, AssistActiveQuit encodes as varint 4 after the tag.
    /// </summary>
    [pbr::OriginalName("STAR_MAX_CLICK_NUM")] StarMaxClickNum = 1,
    [pbr::OriginalName("STAR_CREATOR_QUIT")] StarCreatorQuit = 2,
    [pbr::OriginalName("ASSIST_MAX_CLICK")] AssistMaxClick = 3,
    [pbr::OriginalName("ASSIST_ACTIVE_QUIT")] AssistActiveQuit = 4,
  }

  #endregion

  #region Messages
  public sealed partial class StarList : pb::IMessage<StarList> {
    /// <summary>
    /// One entry of the repeated starList field of Res_TeamMined, with nine scalar fields numbered
    /// 1 to 9. The static parser is shared, but its lambda creates a fresh StarList for every
    /// parse, so parsed objects are never shared between calls.
    /// </summary>
    private static readonly pb::MessageParser<StarList> _parser = new pb::MessageParser<StarList>(() => new StarList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 picks this message's descriptor from the file's list of message types. The number
      // must match this type's position in that list, or reflection and JSON formatting would read
      // another message's schema.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface's instance Descriptor to the static one, so code that holds only an
      // IMessage can still reach the schema.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarList() {
    }

    /// <summary>
    /// Copies each of the nine fields by value. All of them are primitives or an immutable string,
    /// so the copy shares no mutable state with the source, and Clone gives an independent object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarList(StarList other) : this() {
      roleId_ = other.roleId_;
      name_ = other.name_;
      starQuelity_ = other.starQuelity_;
      expireTime_ = other.expireTime_;
      isFriend_ = other.isFriend_;
      starId_ = other.starId_;
      isSelfStar_ = other.isSelfStar_;
      residueNum_ = other.residueNum_;
      clickProfit_ = other.clickProfit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarList Clone() {
      return new StarList(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1. Its wire tag 8 is (1 &lt;&lt; 3) | 0: the field number shifted
    /// left three bits, joined with varint wire type 0.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null. Equals, GetHashCode, WriteTo, CalculateSize and
    /// MergeFrom can then read Name.Length without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // the Length checks rely on. To clear the name, assign the empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "starQuelity" field.</summary>
    public const int StarQuelityFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24 = (3 &lt;&lt; 3) | 0. Because it is int32, a negative value is sign-extended
    /// to 64 bits on the wire and takes ten value bytes after the tag.
    /// </summary>
    private int starQuelity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StarQuelity {
      get { return starQuelity_; }
      set {
        starQuelity_ = value;
      }
    }

    /// <summary>Field number for the "expireTime" field.</summary>
    public const int ExpireTimeFieldNumber = 4;
    /// <summary>
    /// Field 4, a signed 64-bit value written as a plain varint under tag 32. A value of 0 is not
    /// written, so after a round trip 0 and absent look the same.
    /// </summary>
    private long expireTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "isFriend" field.</summary>
    public const int IsFriendFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40. Only true is ever written, as the single byte 1 after the tag, which is why
    /// CalculateSize counts it as 1 + 1.
    /// </summary>
    private bool isFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFriend {
      get { return isFriend_; }
      set {
        isFriend_ = value;
      }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 48 = (6 &lt;&lt; 3) | 0, written as a varint like the other 64-bit ids.
    /// </summary>
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    /// <summary>Field number for the "isSelfStar" field.</summary>
    public const int IsSelfStarFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 56. Like isFriend_, it costs two bytes when true and none when false.
    /// </summary>
    private bool isSelfStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSelfStar {
      get { return isSelfStar_; }
      set {
        isSelfStar_ = value;
      }
    }

    /// <summary>Field number for the "residueNum" field.</summary>
    public const int ResidueNumFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 64. Field numbers up to 15 fit into one tag byte together with the wire type,
    /// so the tag needs a single byte.
    /// </summary>
    private int residueNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResidueNum {
      get { return residueNum_; }
      set {
        residueNum_ = value;
      }
    }

    /// <summary>Field number for the "clickProfit" field.</summary>
    public const int ClickProfitFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72. This is the largest tag in the class and still below 128, so every tag here
    /// takes one byte and the fixed 1 in each CalculateSize term holds.
    /// </summary>
    private long clickProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClickProfit {
      get { return clickProfit_; }
      set {
        clickProfit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument that is not a StarList becomes null through the as cast and so compares
      // unequal.
      return Equals(other as StarList);
    }

    /// <summary>
    /// Compares the fields in declaration order and stops at the first difference. Name uses string
    /// !=, which compares content, so two messages parsed separately from the same bytes are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (Name != other.Name) return false;
      if (StarQuelity != other.StarQuelity) return false;
      if (ExpireTime != other.ExpireTime) return false;
      if (IsFriend != other.IsFriend) return false;
      if (StarId != other.StarId) return false;
      if (IsSelfStar != other.IsSelfStar) return false;
      if (ResidueNum != other.ResidueNum) return false;
      if (ClickProfit != other.ClickProfit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a message with every field
      // at its default hashes to 1. Skipping defaults keeps the hash in line with Equals. With
      // XOR, equal hashes can cancel: RoleId 5 and StarId 5 each hash to 5 and leave the result at
      // 1.
      int hash = 1;
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (StarQuelity != 0) hash ^= StarQuelity.GetHashCode();
      if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
      if (IsFriend != false) hash ^= IsFriend.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      if (IsSelfStar != false) hash ^= IsSelfStar.GetHashCode();
      if (ResidueNum != 0) hash ^= ResidueNum.GetHashCode();
      if (ClickProfit != 0L) hash ^= ClickProfit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text built by JsonFormatter.ToDiagnosticString for logs and debugging. Fields
      // at their default value do not appear in it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as its tag byte followed by its value, in field-number order.
    /// Example: RoleId 1 and IsFriend true, with the rest at default, give four bytes: 08 01 28 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (StarQuelity != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StarQuelity);
      }
      if (ExpireTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ExpireTime);
      }
      if (IsFriend != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsFriend);
      }
      if (StarId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StarId);
      }
      if (IsSelfStar != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsSelfStar);
      }
      if (ResidueNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ResidueNum);
      }
      if (ClickProfit != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(ClickProfit);
      }
    }

    /// <summary>
    /// Adds one tag byte plus the encoded value length for each field that WriteTo would emit.
    /// Example: RoleId 300 needs a two-byte varint, so 1 + 2 = 3. Name "abc" needs a one-byte
    /// length prefix plus three UTF-8 bytes, so 1 + 4 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (StarQuelity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarQuelity);
      }
      if (ExpireTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
      }
      if (IsFriend != false) {
        // A bool always takes exactly one value byte, so the size is the constant 1 + 1 rather
        // than a computed varint length.
        size += 1 + 1;
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      if (IsSelfStar != false) {
        size += 1 + 1;
      }
      if (ResidueNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResidueNum);
      }
      if (ClickProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClickProfit);
      }
      return size;
    }

    /// <summary>
    /// Copies each field of other that is not at its default onto this message and leaves the rest
    /// alone. A null other is ignored. Because defaults are skipped, a merge cannot reset a field:
    /// merging RoleId 0 into a message with RoleId 7 keeps 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarList other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.StarQuelity != 0) {
        StarQuelity = other.StarQuelity;
      }
      if (other.ExpireTime != 0L) {
        ExpireTime = other.ExpireTime;
      }
      if (other.IsFriend != false) {
        IsFriend = other.IsFriend;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
      if (other.IsSelfStar != false) {
        IsSelfStar = other.IsSelfStar;
      }
      if (other.ResidueNum != 0) {
        ResidueNum = other.ResidueNum;
      }
      if (other.ClickProfit != 0L) {
        ClickProfit = other.ClickProfit;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Each known field is stored, and
    /// each unknown one is skipped. A field seen twice keeps its last value, and fields missing
    /// from the bytes keep whatever this instance already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Consumed and dropped here: unknown field numbers, and known numbers sent with
            // another wire type, since their tag matches no case below. Bytes with extra fields
            // therefore still parse.
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8. Assigning through the Name setter keeps the non-null check
            // in force.
            Name = input.ReadString();
            break;
          }
          case 24: {
            StarQuelity = input.ReadInt32();
            break;
          }
          case 32: {
            ExpireTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsFriend = input.ReadBool();
            break;
          }
          case 48: {
            StarId = input.ReadInt64();
            break;
          }
          case 56: {
            IsSelfStar = input.ReadBool();
            break;
          }
          case 64: {
            ResidueNum = input.ReadInt32();
            break;
          }
          case 72: {
            ClickProfit = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_PersonalMined : pb::IMessage<Req_PersonalMined> {
    /// <summary>
    /// A request with a single enum field, minedType, numbered 1 and carried under tag 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_PersonalMined> _parser = new pb::MessageParser<Req_PersonalMined>(() => new Req_PersonalMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_PersonalMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the file's list of message types must match this class's position there, as
      // with every Descriptor property in the file.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_PersonalMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_PersonalMined(Req_PersonalMined other) : this() {
      // Only one field to copy. An enum is a value type, so the copy is independent of the source.
      minedType_ = other.minedType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_PersonalMined Clone() {
      return new Req_PersonalMined(this);
    }

    /// <summary>Field number for the "minedType" field.</summary>
    public const int MinedTypeFieldNumber = 1;
    /// <summary>
    /// Starts at MinedType.Once, which every method here treats as the default: WriteTo,
    /// CalculateSize, GetHashCode and both merges skip it. A request for Once therefore serializes
    /// to zero bytes.
    /// </summary>
    private global::ProtoMessage.MinedType minedType_ = global::ProtoMessage.MinedType.Once;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MinedType MinedType {
      get { return minedType_; }
      set {
        minedType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_PersonalMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_PersonalMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A single comparison decides equality, since MinedType is the only field.
      if (MinedType != other.MinedType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Gives 1 when MinedType is Once, and otherwise 1 XOR the enum value's hash.
      if (MinedType != global::ProtoMessage.MinedType.Once) hash ^= MinedType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is cast to int and written as a varint under tag 8. CalculateSize passes the same
      // int to ComputeEnumSize, so the two agree.
      if (MinedType != global::ProtoMessage.MinedType.Once) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MinedType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MinedType != global::ProtoMessage.MinedType.Once) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MinedType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_PersonalMined other) {
      if (other == null) {
        return;
      }
      // A source holding Once cannot overwrite a different value here, because Once is skipped as
      // the default.
      if (other.MinedType != global::ProtoMessage.MinedType.Once) {
        MinedType = other.MinedType;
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
            // The raw number is cast without a range check. A number that MinedType has no name
            // for is kept as that number, not rejected.
            MinedType = (global::ProtoMessage.MinedType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_PersonalMined : pb::IMessage<Res_PersonalMined> {
    /// <summary>
    /// A reply with an int32 code in field 1 and a 64-bit minedProfit in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_PersonalMined> _parser = new pb::MessageParser<Res_PersonalMined>(() => new Res_PersonalMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_PersonalMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_PersonalMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_PersonalMined(Res_PersonalMined other) : this() {
      // Both fields are value types, so the copy constructor copies them directly.
      code_ = other.code_;
      minedProfit_ = other.minedProfit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_PersonalMined Clone() {
      return new Res_PersonalMined(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "minedProfit" field.</summary>
    public const int MinedProfitFieldNumber = 2;
    /// <summary>
    /// Field 2, so its tag is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    private long minedProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinedProfit {
      get { return minedProfit_; }
      set {
        minedProfit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_PersonalMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_PersonalMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, in the order Code then MinedProfit.
      if (Code != other.Code) return false;
      if (MinedProfit != other.MinedProfit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // A profit of 0 adds nothing to the hash, just as it adds nothing to the bytes.
      if (MinedProfit != 0L) hash ^= MinedProfit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: Code 0 and MinedProfit 5 produce only 10 05, two bytes, because the zero Code is
      // left out. A reader then sees Code 0 as well.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (MinedProfit != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(MinedProfit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // A negative Code counts ten value bytes, because ComputeInt32Size sign-extends negative
        // numbers to 64 bits, matching WriteInt32.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (MinedProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinedProfit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_PersonalMined other) {
      if (other == null) {
        return;
      }
      // A zero Code in other does not replace a non-zero Code here.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.MinedProfit != 0L) {
        MinedProfit = other.MinedProfit;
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
          // Tag 8 is Code and tag 16 is MinedProfit. Any other tag falls through to the skip
          // branch above.
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            MinedProfit = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ShowStarRefreshViwe : pb::IMessage<Req_ShowStarRefreshViwe> {
    /// <summary>
    /// A message with no fields. It serializes to zero bytes, and any two instances are equal.
    /// </summary>
    private static readonly pb::MessageParser<Req_ShowStarRefreshViwe> _parser = new pb::MessageParser<Req_ShowStarRefreshViwe>(() => new Req_ShowStarRefreshViwe());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ShowStarRefreshViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowStarRefreshViwe() {
    }

    /// <summary>
    /// There is nothing to copy, so Clone returns a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowStarRefreshViwe(Req_ShowStarRefreshViwe other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowStarRefreshViwe Clone() {
      return new Req_ShowStarRefreshViwe(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ShowStarRefreshViwe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ShowStarRefreshViwe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance of this type equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance hashes to 1, which agrees with all instances being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, and CalculateSize returns 0, so sending this message sends an empty payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ShowStarRefreshViwe other) {
      // With no fields, a merge only checks for null and changes nothing.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // No tag has a case here, so the loop skips every field it meets until the input ends, and
      // all such bytes are discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_ShowStarRefreshViwe : pb::IMessage<Res_ShowStarRefreshViwe> {
    /// <summary>
    /// A reply with an int32 roleStarQuelity (field 1), a repeated list of StarInfo messages (field
    /// 2) and a 64-bit starId (field 3).
    /// </summary>
    private static readonly pb::MessageParser<Res_ShowStarRefreshViwe> _parser = new pb::MessageParser<Res_ShowStarRefreshViwe>(() => new Res_ShowStarRefreshViwe());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowStarRefreshViwe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowStarRefreshViwe() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowStarRefreshViwe(Res_ShowStarRefreshViwe other) : this() {
      roleStarQuelity_ = other.roleStarQuelity_;
      // The list is replaced by RepeatedField.Clone of the source. Adding to or removing from one
      // list later leaves the other list unchanged.
      starInfo_ = other.starInfo_.Clone();
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowStarRefreshViwe Clone() {
      return new Res_ShowStarRefreshViwe(this);
    }

    /// <summary>Field number for the "roleStarQuelity" field.</summary>
    public const int RoleStarQuelityFieldNumber = 1;
    private int roleStarQuelity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoleStarQuelity {
      get { return roleStarQuelity_; }
      set {
        roleStarQuelity_ = value;
      }
    }

    /// <summary>Field number for the "starInfo" field.</summary>
    public const int StarInfoFieldNumber = 2;
    /// <summary>
    /// Codec used to read and write each list element. Tag 18 is (2 &lt;&lt; 3) | 2: field 2 with
    /// the length-delimited wire type. Each StarInfo is parsed with its own Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.StarInfo> _repeated_starInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.StarInfo.Parser);
    /// <summary>
    /// Readonly and created when the object is built, so StarInfo is never null and has no setter.
    /// Callers change its contents with the list's own methods, such as Add and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.StarInfo> starInfo_ = new pbc::RepeatedField<global::ProtoMessage.StarInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.StarInfo> StarInfo {
      get { return starInfo_; }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 3;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowStarRefreshViwe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowStarRefreshViwe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleStarQuelity != other.RoleStarQuelity) return false;
      // RepeatedField.Equals compares the lists element by element in order. The same StarInfo
      // entries in a different order make the messages unequal.
      if(!starInfo_.Equals(other.starInfo_)) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleStarQuelity != 0) hash ^= RoleStarQuelity.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, since a repeated field
      // has no default value to skip.
      hash ^= starInfo_.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleStarQuelity != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoleStarQuelity);
      }
      // Writes each element as tag 18, a length prefix and the element's bytes, one after another
      // in list order. An empty list writes nothing.
      starInfo_.WriteTo(output, _repeated_starInfo_codec);
      if (StarId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleStarQuelity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleStarQuelity);
      }
      // Counts, for each element, the tag byte, the size of its length prefix and the element's
      // own size, matching what WriteTo emits.
      size += starInfo_.CalculateSize(_repeated_starInfo_codec);
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowStarRefreshViwe other) {
      if (other == null) {
        return;
      }
      if (other.RoleStarQuelity != 0) {
        RoleStarQuelity = other.RoleStarQuelity;
      }
      // Appends other's entries after the ones already here. Merging two replies with two entries
      // each gives four; nothing is replaced or removed.
      starInfo_.Add(other.starInfo_);
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            RoleStarQuelity = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 adds one parsed StarInfo, so entries accumulate on top of any already in
            // the list, in the order they arrive.
            starInfo_.AddEntriesFrom(input, _repeated_starInfo_codec);
            break;
          }
          case 24: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_RefreshStar : pb::IMessage<Req_RefreshStar> {
    /// <summary>
    /// A request with a RefreshType in field 1 and a 64-bit starId in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Req_RefreshStar> _parser = new pb::MessageParser<Req_RefreshStar>(() => new Req_RefreshStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_RefreshStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshStar(Req_RefreshStar other) : this() {
      refreshType_ = other.refreshType_;
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshStar Clone() {
      return new Req_RefreshStar(this);
    }

    /// <summary>Field number for the "refreshType" field.</summary>
    public const int RefreshTypeFieldNumber = 1;
    /// <summary>
    /// The default, Refresh (value 0), is left off the wire, so only MaxQuality produces the tag 8
    /// entry.
    /// </summary>
    private global::ProtoMessage.RefreshType refreshType_ = global::ProtoMessage.RefreshType.Refresh;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.RefreshType RefreshType {
      get { return refreshType_; }
      set {
        refreshType_ = value;
      }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 2;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_RefreshStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_RefreshStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum first and then the id. Both must match.
      if (RefreshType != other.RefreshType) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RefreshType != global::ProtoMessage.RefreshType.Refresh) hash ^= RefreshType.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: MaxQuality with StarId 2 writes 08 01 10 02, four bytes. Refresh with the same id
      // writes only 10 02.
      if (RefreshType != global::ProtoMessage.RefreshType.Refresh) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RefreshType);
      }
      if (StarId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RefreshType != global::ProtoMessage.RefreshType.Refresh) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RefreshType);
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_RefreshStar other) {
      if (other == null) {
        return;
      }
      // Merging a source that holds Refresh keeps the RefreshType already here, since Refresh is
      // skipped as the default.
      if (other.RefreshType != global::ProtoMessage.RefreshType.Refresh) {
        RefreshType = other.RefreshType;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            // Cast without a range check. An unnamed number received here stays as a RefreshType
            // holding that number.
            RefreshType = (global::ProtoMessage.RefreshType) input.ReadEnum();
            break;
          }
          case 16: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_RefreshStar : pb::IMessage<Res_RefreshStar> {
    /// <summary>
    /// A reply with Code (1), Flag (2), QualityLv (3) and StarId (4). Because all four are varints,
    /// each tag is the field number times eight: 8, 16, 24 and 32.
    /// </summary>
    private static readonly pb::MessageParser<Res_RefreshStar> _parser = new pb::MessageParser<Res_RefreshStar>(() => new Res_RefreshStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_RefreshStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshStar(Res_RefreshStar other) : this() {
      // All four fields are value types, so copying them gives an independent object.
      code_ = other.code_;
      flag_ = other.flag_;
      qualityLv_ = other.qualityLv_;
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshStar Clone() {
      return new Res_RefreshStar(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    /// <summary>
    /// Flag true costs two bytes on the wire. False is left out and reads back as false.
    /// </summary>
    private bool flag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    /// <summary>Field number for the "qualityLv" field.</summary>
    public const int QualityLvFieldNumber = 3;
    /// <summary>
    /// Field 3, an int32 under tag 24. A value of 0 is left out like the other defaults.
    /// </summary>
    private int qualityLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QualityLv {
      get { return qualityLv_; }
      set {
        qualityLv_ = value;
      }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 4;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_RefreshStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_RefreshStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first unequal field, checked in field-number order.
      if (Code != other.Code) return false;
      if (Flag != other.Flag) return false;
      if (QualityLv != other.QualityLv) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Flag != false) hash ^= Flag.GetHashCode();
      if (QualityLv != 0) hash ^= QualityLv.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Code 0, Flag true, QualityLv 3 and StarId 0 write 10 01 18 03, four bytes.
    /// CalculateSize gives (1 + 1) + (1 + 1) = 4 for the same message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Flag != false) {
        output.WriteRawTag(16);
        output.WriteBool(Flag);
      }
      if (QualityLv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(QualityLv);
      }
      if (StarId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Flag != false) {
        // A true Flag adds the fixed two bytes: one for tag 16 and one for the value.
        size += 1 + 1;
      }
      if (QualityLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QualityLv);
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_RefreshStar other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A false Flag in other cannot clear a true Flag here, because false is the default and is
      // skipped.
      if (other.Flag != false) {
        Flag = other.Flag;
      }
      if (other.QualityLv != 0) {
        QualityLv = other.QualityLv;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadBool treats any non-zero varint as true.
            Flag = input.ReadBool();
            break;
          }
          case 24: {
            QualityLv = input.ReadInt32();
            break;
          }
          case 32: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_TeamMined : pb::IMessage<Req_TeamMined> {
    /// <summary>
    /// A request holding only a 64-bit starId in field 1.
    /// </summary>
    private static readonly pb::MessageParser<Req_TeamMined> _parser = new pb::MessageParser<Req_TeamMined>(() => new Req_TeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_TeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TeamMined(Req_TeamMined other) : this() {
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_TeamMined Clone() {
      return new Req_TeamMined(this);
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 1;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_TeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_TeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A StarId of 0 leaves the message empty on the wire, and the reader sees 0 again. A zero id
      // therefore cannot be told apart from a missing one.
      if (StarId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StarId != 0L) {
        // Example: StarId 1000 needs a two-byte varint, so the total is 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_TeamMined other) {
      if (other == null) {
        return;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_TeamMined : pb::IMessage<Res_TeamMined> {
    /// <summary>
    /// A reply holding an int32 code, one optional StarInfo message and a repeated list of StarList
    /// entries. Unlike the scalar fields, StarInfo can be null, and null is what marks it as
    /// absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_TeamMined> _parser = new pb::MessageParser<Res_TeamMined>(() => new Res_TeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_TeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the file's list of message types must match this class's position there.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TeamMined(Res_TeamMined other) : this() {
      code_ = other.code_;
      // Takes StarInfo's Clone result when the source has one and keeps null otherwise. The list
      // gets RepeatedField.Clone, so later list changes do not cross between the two objects.
      starInfo_ = other.starInfo_ != null ? other.starInfo_.Clone() : null;
      starList_ = other.starList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_TeamMined Clone() {
      return new Res_TeamMined(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "starInfo" field.</summary>
    public const int StarInfoFieldNumber = 2;
    /// <summary>
    /// Null by default. A null StarInfo is left off the wire, but an empty StarInfo object is still
    /// written, as tag 18 with length 0, two bytes.
    /// </summary>
    private global::ProtoMessage.StarInfo starInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.StarInfo StarInfo {
      get { return starInfo_; }
      set {
        starInfo_ = value;
      }
    }

    /// <summary>Field number for the "starList" field.</summary>
    public const int StarListFieldNumber = 3;
    /// <summary>
    /// Inside this class, StarList names the property, so the element type is written as
    /// global::ProtoMessage.StarList. Tag 26 is (3 &lt;&lt; 3) | 2: field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.StarList> _repeated_starList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.StarList.Parser);
    /// <summary>
    /// Readonly and never null. The StarList property has no setter, so callers edit the existing
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.StarList> starList_ = new pbc::RepeatedField<global::ProtoMessage.StarList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.StarList> StarList {
      get { return starList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_TeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_TeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // object.Equals handles nulls. Two null StarInfo values are equal, null against non-null is
      // unequal, and otherwise StarInfo's own Equals decides.
      if (!object.Equals(StarInfo, other.StarInfo)) return false;
      if(!starList_.Equals(other.starList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Mixes in StarInfo's hash only when it is set, which agrees with Equals treating null on
      // both sides as equal.
      if (starInfo_ != null) hash ^= StarInfo.GetHashCode();
      hash ^= starList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // Written as tag 18, then the nested message's size, then its bytes. The nested message must
      // not change between sizing and writing, or the prefix would not match the bytes.
      if (starInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(StarInfo);
      }
      starList_.WriteTo(output, _repeated_starList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (starInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested bytes. With the tag this is
        // 1 + prefix + body; for a 10-byte StarInfo, 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StarInfo);
      }
      size += starList_.CalculateSize(_repeated_starList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_TeamMined other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A StarInfo present in other is merged field by field into the one here, and an empty one
      // is created first if this side has none. The object reference is not replaced.
      if (other.starInfo_ != null) {
        if (starInfo_ == null) {
          StarInfo = new global::ProtoMessage.StarInfo();
        }
        StarInfo.MergeFrom(other.StarInfo);
      }
      // Appends other's StarList entries after the current ones.
      starList_.Add(other.starList_);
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // If the field arrives several times, or this instance already has a StarInfo, the
            // later data is merged into that same object instead of replacing it.
            if (starInfo_ == null) {
              StarInfo = new global::ProtoMessage.StarInfo();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes and parses
            // StarInfo within them.
            input.ReadMessage(StarInfo);
            break;
          }
          case 26: {
            // Each tag 26 adds one StarList, parsed through the codec with StarList.Parser.
            starList_.AddEntriesFrom(input, _repeated_starList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_JoinTeamMined : pb::IMessage<Req_JoinTeamMined> {
    /// <summary>
    /// A request with a 64-bit starId (field 1) and a 64-bit targetRoleId (field 2).
    /// </summary>
    private static readonly pb::MessageParser<Req_JoinTeamMined> _parser = new pb::MessageParser<Req_JoinTeamMined>(() => new Req_JoinTeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_JoinTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_JoinTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_JoinTeamMined(Req_JoinTeamMined other) : this() {
      // Both ids are longs, so the copy is a plain value copy.
      starId_ = other.starId_;
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_JoinTeamMined Clone() {
      return new Req_JoinTeamMined(this);
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 1;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. A value of 0 is not written.
    /// </summary>
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_JoinTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_JoinTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match for the requests to be equal.
      if (StarId != other.StarId) return false;
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: StarId 3 and TargetRoleId 300 give 08 03 10 AC 02, five bytes, matching
    /// CalculateSize's (1 + 1) + (1 + 2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StarId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(StarId);
      }
      if (TargetRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_JoinTeamMined other) {
      if (other == null) {
        return;
      }
      // Each id is copied only when it is non-zero in other.
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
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
            StarId = input.ReadInt64();
            break;
          }
          case 16: {
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_JoinTeamMined : pb::IMessage<Res_JoinTeamMined> {
    /// <summary>
    /// A reply with an int32 code and an optional StarInfo message. StarInfo follows the same
    /// null-means-absent rules as in Res_TeamMined.
    /// </summary>
    private static readonly pb::MessageParser<Res_JoinTeamMined> _parser = new pb::MessageParser<Res_JoinTeamMined>(() => new Res_JoinTeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_JoinTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_JoinTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_JoinTeamMined(Res_JoinTeamMined other) : this() {
      code_ = other.code_;
      // The copy takes StarInfo's Clone result when one is present, and keeps null otherwise.
      starInfo_ = other.starInfo_ != null ? other.starInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_JoinTeamMined Clone() {
      return new Res_JoinTeamMined(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "starInfo" field.</summary>
    public const int StarInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent. Any non-null StarInfo, even an empty one, is written under tag 18.
    /// </summary>
    private global::ProtoMessage.StarInfo starInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.StarInfo StarInfo {
      get { return starInfo_; }
      set {
        starInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_JoinTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_JoinTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Null-aware comparison: a reply without StarInfo equals only another reply without one,
      // provided the codes also match.
      if (!object.Equals(StarInfo, other.StarInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (starInfo_ != null) hash ^= StarInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // Tag 18, then the length prefix, then the StarInfo bytes, sized through its CalculateSize.
      if (starInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(StarInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (starInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StarInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_JoinTeamMined other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Merges into the existing StarInfo, creating it first if needed, rather than taking other's
      // object.
      if (other.starInfo_ != null) {
        if (starInfo_ == null) {
          StarInfo = new global::ProtoMessage.StarInfo();
        }
        StarInfo.MergeFrom(other.StarInfo);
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
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // A second tag 18 in the input merges into the StarInfo already built, instead of
            // starting over.
            if (starInfo_ == null) {
              StarInfo = new global::ProtoMessage.StarInfo();
            }
            input.ReadMessage(StarInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AssistMined : pb::IMessage<Req_AssistMined> {
    /// <summary>
    /// A request with the same two fields and tags as Req_JoinTeamMined: starId under tag 8 and
    /// targetRoleId under tag 16. The bytes of one therefore parse as the other, and only the class
    /// the reader chooses tells them apart.
    /// </summary>
    private static readonly pb::MessageParser<Req_AssistMined> _parser = new pb::MessageParser<Req_AssistMined>(() => new Req_AssistMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AssistMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMined(Req_AssistMined other) : this() {
      // Two longs, copied by value.
      starId_ = other.starId_;
      targetRoleId_ = other.targetRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AssistMined Clone() {
      return new Req_AssistMined(this);
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 1;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    /// <summary>Field number for the "targetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 2;
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AssistMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AssistMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs both StarId and TargetRoleId to match.
      if (StarId != other.StarId) return false;
      if (TargetRoleId != other.TargetRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each id is written only when it is non-zero. Both at 0 give an empty message.
      if (StarId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(StarId);
      }
      if (TargetRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      if (TargetRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_AssistMined other) {
      if (other == null) {
        return;
      }
      // Zero ids in other leave the ids here unchanged.
      if (other.StarId != 0L) {
        StarId = other.StarId;
      }
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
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
            StarId = input.ReadInt64();
            break;
          }
          case 16: {
            TargetRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_AssistMined : pb::IMessage<Res_AssistMined> {
    /// <summary>
    /// A reply with six scalar fields numbered 1 to 6: an int32 code, three bools and two 64-bit
    /// values.
    /// </summary>
    private static readonly pb::MessageParser<Res_AssistMined> _parser = new pb::MessageParser<Res_AssistMined>(() => new Res_AssistMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AssistMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMined(Res_AssistMined other) : this() {
      code_ = other.code_;
      // All six fields are value types, so the copy constructor needs no cloning.
      isProfit_ = other.isProfit_;
      profit_ = other.profit_;
      isFriend_ = other.isFriend_;
      isMaxClickNum_ = other.isMaxClickNum_;
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AssistMined Clone() {
      return new Res_AssistMined(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "isProfit" field.</summary>
    public const int IsProfitFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. IsProfit and Profit are stored separately, so IsProfit true with Profit 0
    /// can be represented, and only the bool is written.
    /// </summary>
    private bool isProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsProfit {
      get { return isProfit_; }
      set {
        isProfit_ = value;
      }
    }

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 3;
    /// <summary>
    /// Field 3, a 64-bit varint under tag 24.
    /// </summary>
    private long profit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    /// <summary>Field number for the "isFriend" field.</summary>
    public const int IsFriendFieldNumber = 4;
    private bool isFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFriend {
      get { return isFriend_; }
      set {
        isFriend_ = value;
      }
    }

    /// <summary>Field number for the "isMaxClickNum" field.</summary>
    public const int IsMaxClickNumFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40. It is written only when true.
    /// </summary>
    private bool isMaxClickNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMaxClickNum {
      get { return isMaxClickNum_; }
      set {
        isMaxClickNum_ = value;
      }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 6;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AssistMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AssistMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the six fields in field-number order and stops at the first mismatch.
      if (Code != other.Code) return false;
      if (IsProfit != other.IsProfit) return false;
      if (Profit != other.Profit) return false;
      if (IsFriend != other.IsFriend) return false;
      if (IsMaxClickNum != other.IsMaxClickNum) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each false bool and each zero number is skipped, so an all-default reply hashes to 1.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (IsProfit != false) hash ^= IsProfit.GetHashCode();
      if (Profit != 0L) hash ^= Profit.GetHashCode();
      if (IsFriend != false) hash ^= IsFriend.GetHashCode();
      if (IsMaxClickNum != false) hash ^= IsMaxClickNum.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Code 0, IsProfit true and Profit 50, with the rest at default, write 10 01 18 32,
    /// four bytes. 50 fits in one varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (IsProfit != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsProfit);
      }
      if (Profit != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Profit);
      }
      if (IsFriend != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsFriend);
      }
      if (IsMaxClickNum != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsMaxClickNum);
      }
      if (StarId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StarId);
      }
    }

    /// <summary>
    /// Each of the three bools costs 1 + 1 when true, so all three set add six bytes no matter what
    /// the other fields hold.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (IsProfit != false) {
        size += 1 + 1;
      }
      if (Profit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Profit);
      }
      if (IsFriend != false) {
        size += 1 + 1;
      }
      if (IsMaxClickNum != false) {
        size += 1 + 1;
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AssistMined other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A true bool in other sets the bool here. A false one is skipped and cannot clear it.
      if (other.IsProfit != false) {
        IsProfit = other.IsProfit;
      }
      if (other.Profit != 0L) {
        Profit = other.Profit;
      }
      if (other.IsFriend != false) {
        IsFriend = other.IsFriend;
      }
      if (other.IsMaxClickNum != false) {
        IsMaxClickNum = other.IsMaxClickNum;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            Code = input.ReadInt32();
            break;
          }
          // Tags 16, 32 and 40 carry the three bools, and tags 24 and 48 carry the 64-bit values.
          case 16: {
            IsProfit = input.ReadBool();
            break;
          }
          case 24: {
            Profit = input.ReadInt64();
            break;
          }
          case 32: {
            IsFriend = input.ReadBool();
            break;
          }
          case 40: {
            IsMaxClickNum = input.ReadBool();
            break;
          }
          case 48: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_NoticeTeamCreatorAssist : pb::IMessage<Res_NoticeTeamCreatorAssist> {
    /// <summary>
    /// A message with an int32 reduceClickNum (field 1) and a 64-bit starId (field 2).
    /// </summary>
    private static readonly pb::MessageParser<Res_NoticeTeamCreatorAssist> _parser = new pb::MessageParser<Res_NoticeTeamCreatorAssist>(() => new Res_NoticeTeamCreatorAssist());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_NoticeTeamCreatorAssist> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NoticeTeamCreatorAssist() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NoticeTeamCreatorAssist(Res_NoticeTeamCreatorAssist other) : this() {
      reduceClickNum_ = other.reduceClickNum_;
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_NoticeTeamCreatorAssist Clone() {
      return new Res_NoticeTeamCreatorAssist(this);
    }

    /// <summary>Field number for the "reduceClickNum" field.</summary>
    public const int ReduceClickNumFieldNumber = 1;
    /// <summary>
    /// A plain int32 with no range check in the setter. A negative value is accepted and written
    /// with ten value bytes.
    /// </summary>
    private int reduceClickNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReduceClickNum {
      get { return reduceClickNum_; }
      set {
        reduceClickNum_ = value;
      }
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 2;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_NoticeTeamCreatorAssist);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_NoticeTeamCreatorAssist other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match.
      if (ReduceClickNum != other.ReduceClickNum) return false;
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ReduceClickNum != 0) hash ^= ReduceClickNum.GetHashCode();
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: ReduceClickNum 1 and StarId 9 write 08 01 10 09, four bytes.
      if (ReduceClickNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ReduceClickNum);
      }
      if (StarId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ReduceClickNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReduceClickNum);
      }
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_NoticeTeamCreatorAssist other) {
      if (other == null) {
        return;
      }
      // A zero ReduceClickNum in other leaves the value here unchanged.
      if (other.ReduceClickNum != 0) {
        ReduceClickNum = other.ReduceClickNum;
      }
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            ReduceClickNum = input.ReadInt32();
            break;
          }
          case 16: {
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_QuitTeamMined : pb::IMessage<Res_QuitTeamMined> {
    /// <summary>
    /// A reply with a code, a QuitTeamReason, a 64-bit finishProfit and a 64-bit statId, in fields
    /// 1 to 4.
    /// </summary>
    private static readonly pb::MessageParser<Res_QuitTeamMined> _parser = new pb::MessageParser<Res_QuitTeamMined>(() => new Res_QuitTeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_QuitTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitTeamMined(Res_QuitTeamMined other) : this() {
      code_ = other.code_;
      // The enum and the three numbers are value types, copied directly.
      quitTeamReason_ = other.quitTeamReason_;
      finishProfit_ = other.finishProfit_;
      statId_ = other.statId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitTeamMined Clone() {
      return new Res_QuitTeamMined(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "quitTeamReason" field.</summary>
    public const int QuitTeamReasonFieldNumber = 2;
    /// <summary>
    /// Defaults to StarMaxTimeLimit, value 0. QuitTeamTimeout and E_QUIT_USE_LEAVE_WORDS are also
    /// 0, so setting either one looks the same as the default: nothing is written, and the reader
    /// sees StarMaxTimeLimit.
    /// </summary>
    private global::ProtoMessage.QuitTeamReason quitTeamReason_ = global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.QuitTeamReason QuitTeamReason {
      get { return quitTeamReason_; }
      set {
        quitTeamReason_ = value;
      }
    }

    /// <summary>Field number for the "finishProfit" field.</summary>
    public const int FinishProfitFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24, a 64-bit varint left out when 0.
    /// </summary>
    private long finishProfit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FinishProfit {
      get { return finishProfit_; }
      set {
        finishProfit_ = value;
      }
    }

    /// <summary>Field number for the "statId" field.</summary>
    public const int StatIdFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32, read and written through StatId.
    /// </summary>
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_QuitTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_QuitTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Enum values are compared by number, so the three names for 0 are equal here.
      if (QuitTeamReason != other.QuitTeamReason) return false;
      if (FinishProfit != other.FinishProfit) return false;
      if (StatId != other.StatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Any reason with value 0 adds nothing to the hash, whichever name was used to set it.
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) hash ^= QuitTeamReason.GetHashCode();
      if (FinishProfit != 0L) hash ^= FinishProfit.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // The reason is compared with StarMaxTimeLimit, so every name for 0 is skipped.
      // AssistMaxClick, value 3, writes 10 03.
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        output.WriteRawTag(16);
        output.WriteEnum((int) QuitTeamReason);
      }
      if (FinishProfit != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(FinishProfit);
      }
      if (StatId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        // ComputeEnumSize on the same int that WriteTo writes. Values 1 to 4 each take one byte,
        // so the field adds 1 + 1 when set.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuitTeamReason);
      }
      if (FinishProfit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishProfit);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_QuitTeamMined other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A source whose reason is any name for 0 does not overwrite the reason here.
      if (other.QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        QuitTeamReason = other.QuitTeamReason;
      }
      if (other.FinishProfit != 0L) {
        FinishProfit = other.FinishProfit;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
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
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            // The raw number is cast without a range check, so a value outside 0 to 4 is kept as
            // that number.
            QuitTeamReason = (global::ProtoMessage.QuitTeamReason) input.ReadEnum();
            break;
          }
          case 24: {
            FinishProfit = input.ReadInt64();
            break;
          }
          case 32: {
            StatId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_GW_CloseTeamMined : pb::IMessage<Res_GW_CloseTeamMined> {
    /// <summary>
    /// Carries only a QuitTeamReason (field 1) and a statId (field 2). Here the reason sits under
    /// tag 8, while Res_QuitTeamMined puts it under tag 16. Bytes from one message would fill
    /// different fields if parsed as the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_CloseTeamMined> _parser = new pb::MessageParser<Res_GW_CloseTeamMined>(() => new Res_GW_CloseTeamMined());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_GW_CloseTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CloseTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CloseTeamMined(Res_GW_CloseTeamMined other) : this() {
      quitTeamReason_ = other.quitTeamReason_;
      statId_ = other.statId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_GW_CloseTeamMined Clone() {
      return new Res_GW_CloseTeamMined(this);
    }

    /// <summary>Field number for the "quitTeamReason" field.</summary>
    public const int QuitTeamReasonFieldNumber = 1;
    /// <summary>
    /// Same default as in Res_QuitTeamMined: StarMaxTimeLimit, value 0, which is never written.
    /// </summary>
    private global::ProtoMessage.QuitTeamReason quitTeamReason_ = global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.QuitTeamReason QuitTeamReason {
      get { return quitTeamReason_; }
      set {
        quitTeamReason_ = value;
      }
    }

    /// <summary>Field number for the "statId" field.</summary>
    public const int StatIdFieldNumber = 2;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_GW_CloseTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_GW_CloseTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reason and statId must both match.
      if (QuitTeamReason != other.QuitTeamReason) return false;
      if (StatId != other.StatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) hash ^= QuitTeamReason.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: StarMaxClickNum with StatId 4 writes 08 01 10 04.
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        output.WriteRawTag(8);
        output.WriteEnum((int) QuitTeamReason);
      }
      if (StatId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuitTeamReason);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_GW_CloseTeamMined other) {
      if (other == null) {
        return;
      }
      // A reason of 0 in other does not replace the reason here.
      if (other.QuitTeamReason != global::ProtoMessage.QuitTeamReason.StarMaxTimeLimit) {
        QuitTeamReason = other.QuitTeamReason;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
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
            // Tag 8 is the reason here, because the reason is field 1 in this message.
            QuitTeamReason = (global::ProtoMessage.QuitTeamReason) input.ReadEnum();
            break;
          }
          case 16: {
            StatId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ShowAssistList : pb::IMessage<Res_ShowAssistList> {
    /// <summary>
    /// A reply with a 64-bit statId and a repeated list of AssistList messages.
    /// </summary>
    private static readonly pb::MessageParser<Res_ShowAssistList> _parser = new pb::MessageParser<Res_ShowAssistList>(() => new Res_ShowAssistList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowAssistList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 selects the 31st entry of the file's list of message types. It must match this
      // class's position there.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowAssistList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowAssistList(Res_ShowAssistList other) : this() {
      statId_ = other.statId_;
      // The list is cloned with RepeatedField.Clone, so later changes to either list stay
      // separate.
      list_ = other.list_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowAssistList Clone() {
      return new Res_ShowAssistList(this);
    }

    /// <summary>Field number for the "statId" field.</summary>
    public const int StatIdFieldNumber = 1;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    /// <summary>Field number for the "list" field.</summary>
    public const int ListFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, for the length-delimited list elements, each parsed with
    /// AssistList.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.AssistList> _repeated_list_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.AssistList.Parser);
    /// <summary>
    /// Readonly and never null. List has no setter, so callers fill the existing list.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.AssistList> list_ = new pbc::RepeatedField<global::ProtoMessage.AssistList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.AssistList> List {
      get { return list_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowAssistList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowAssistList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StatId != other.StatId) return false;
      // Lists compare element by element in order. The same entries in another order are unequal.
      if(!list_.Equals(other.list_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= list_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StatId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(StatId);
      }
      // Each AssistList is written as tag 18, a length prefix and its bytes, in list order.
      list_.WriteTo(output, _repeated_list_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      // Counts the list with the same codec that WriteTo uses, so the two sizes stay in agreement.
      size += list_.CalculateSize(_repeated_list_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowAssistList other) {
      if (other == null) {
        return;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
      }
      // Appends other's entries. Merging the same reply twice therefore doubles the list.
      list_.Add(other.list_);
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
            StatId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed AssistList to the entries already held.
            list_.AddEntriesFrom(input, _repeated_list_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ClickSelfStar : pb::IMessage<Req_ClickSelfStar> {
    /// <summary>
    /// A request holding only a 64-bit starId in field 1. It has the same layout as Req_TeamMined,
    /// so the two produce identical bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_ClickSelfStar> _parser = new pb::MessageParser<Req_ClickSelfStar>(() => new Req_ClickSelfStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ClickSelfStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClickSelfStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClickSelfStar(Req_ClickSelfStar other) : this() {
      starId_ = other.starId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClickSelfStar Clone() {
      return new Req_ClickSelfStar(this);
    }

    /// <summary>Field number for the "starId" field.</summary>
    public const int StarIdFieldNumber = 1;
    private long starId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StarId {
      get { return starId_; }
      set {
        starId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ClickSelfStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ClickSelfStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StarId != other.StarId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StarId != 0L) hash ^= StarId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Left out when the id is 0, which gives an empty message.
      if (StarId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(StarId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StarId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StarId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ClickSelfStar other) {
      if (other == null) {
        return;
      }
      // Only a non-zero StarId in other is copied.
      if (other.StarId != 0L) {
        StarId = other.StarId;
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
            StarId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ClickSelfStar : pb::IMessage<Res_ClickSelfStar> {
    /// <summary>
    /// A reply with no fields. Since its only content is its type, it writes zero bytes, and all
    /// instances are equal.
    /// </summary>
    private static readonly pb::MessageParser<Res_ClickSelfStar> _parser = new pb::MessageParser<Res_ClickSelfStar>(() => new Res_ClickSelfStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ClickSelfStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClickSelfStar() {
    }

    /// <summary>
    /// With no fields, the copy constructor does nothing beyond creating the object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClickSelfStar(Res_ClickSelfStar other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClickSelfStar Clone() {
      return new Res_ClickSelfStar(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ClickSelfStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ClickSelfStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any non-null instance equals any other instance of this type.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ClickSelfStar other) {
      // The merge only guards against null. There is no field to take over.
      if (other == null) {
        return;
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
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
