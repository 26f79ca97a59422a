/*
 * Defines protocol buffer message classes for ranking-list requests and responses. Each class can
 * write itself to a CodedOutputStream, report its encoded size, parse or merge from a
 * CodedInputStream, merge from another instance, deep-copy itself and compare by value. All
 * request types except Req_ShowClubInfo have no fields. Most response types pair a repeated
 * RankInfo list (field 1) with an optional SelfRankInfo entry (field 2) of a matching entry type;
 * Res_ShowRoleInfo and Res_ShowClubInfo are flat records. Each class's static Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream). Each Descriptor reads a fixed
 * index of RankingListMessageReflection.Descriptor.MessageTypes. Default values (0, empty string,
 * null) are never written, so size, output, hashing and merging all treat a default field the same
 * as an unset one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_ShowRoleInfo : pb::IMessage<Res_ShowRoleInfo> {
    /// <summary>
    /// Holds Level, Rank, FightValue, a repeated CardInfo list and RoleId. The shared parser
    /// creates an empty instance through the parameterless constructor and fills it with
    /// MergeFrom(CodedInputStream), so parsing and stream merging run through the same code.
    /// </summary>
    private static readonly pb::MessageParser<Res_ShowRoleInfo> _parser = new pb::MessageParser<Res_ShowRoleInfo>(() => new Res_ShowRoleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowRoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the descriptor at position 2 of the reflection descriptor's message list. This index
      // has to stay in step with the order of messages registered there; otherwise
      // reflection-based code such as ToString would see the wrong field layout.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member returns the same static descriptor, so code that holds only an
      // IMessage sees the same metadata as code that names the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowRoleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowRoleInfo(Res_ShowRoleInfo other) : this() {
      // Scalar fields are plain value copies; only the card list needs more than that, which the
      // next lines handle.
      level_ = other.level_;
      rank_ = other.rank_;
      fightValue_ = other.fightValue_;
      // RepeatedField.Clone gives the copy its own list object, so adding or removing cards on one
      // instance does not change the other's list.
      cardInfo_ = other.cardInfo_.Clone();
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowRoleInfo Clone() {
      // Goes through the copy constructor, so Clone() and new Res_ShowRoleInfo(other) produce the
      // same result.
      return new Res_ShowRoleInfo(this);
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// all skip a Level of 0.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 2;
    /// <summary>
    /// Like Level, a Rank of 0 never reaches the wire, so a receiver cannot tell an explicit 0 from
    /// a missing field.
    /// </summary>
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValueFieldNumber = 3;
    /// <summary>
    /// Stored as long and encoded as a plain varint; any negative value takes the full 10 varint
    /// bytes on the wire.
    /// </summary>
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    /// <summary>Field number for the "cardInfo" field.</summary>
    public const int CardInfoFieldNumber = 4;
    /// <summary>
    /// Codec for each card element. Its tag 34 is (4 &lt;&lt; 3) | 2: field number 4 with the
    /// length-delimited wire type. It must agree with case 34 in MergeFrom, or written cards would
    /// be skipped as unknown when read back.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.CardInfo> _repeated_cardInfo_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.CardInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the card list in place. It is never
    /// null, which is why Equals, GetHashCode and WriteTo use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.CardInfo> cardInfo_ = new pbc::RepeatedField<global::ProtoMessage.CardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.CardInfo> CardInfo {
      get { return cardInfo_; }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 5;
    /// <summary>
    /// Field number 5; like the other scalars it is skipped when 0.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of any other type into null, and the typed overload
      // answers null with false.
      return Equals(other as Res_ShowRoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowRoleInfo other) {
      // Null is never equal, and the same reference is equal without checking any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference ends the check.
      if (Level != other.Level) return false;
      if (Rank != other.Rank) return false;
      if (FightValue != other.FightValue) return false;
      // RepeatedField.Equals compares counts and then elements pairwise in order, so the same
      // cards in a different order make the messages unequal.
      if(!cardInfo_.Equals(other.cardInfo_)) return false;
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. With Level 5, Rank 2 and everything else
      // default: 1 ^ 5 = 4, then 4 ^ 2 = 6. XOR ignores order, so two messages with Level and Rank
      // swapped hash alike; Equals still tells them apart.
      int hash = 1;
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      // The card list's hash is always mixed in, even for an empty list, unlike the scalar fields,
      // which are skipped at their defaults.
      hash ^= cardInfo_.GetHashCode();
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order from 1 to 5. Tag 8 is (1 << 3) | 0: field 1 as a
      // varint.
      if (Level != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level);
      }
      if (Rank != 0) {
        // Tag 16 is (2 << 3) | 0: field 2, varint.
        output.WriteRawTag(16);
        output.WriteInt32(Rank);
      }
      if (FightValue != 0L) {
        // Tag 24 is (3 << 3) | 0. The int64 is written as a plain varint, not zigzag-encoded.
        output.WriteRawTag(24);
        output.WriteInt64(FightValue);
      }
      // Writes one tag-34 record per card, each a length prefix followed by that card's bytes. An
      // empty list writes nothing.
      cardInfo_.WriteTo(output, _repeated_cardInfo_codec);
      if (RoleId != 0L) {
        // Tag 40 is (5 << 3) | 0: field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up exactly the bytes WriteTo would emit, under the same zero checks, so the two
      // methods must be changed together.
      int size = 0;
      if (Level != 0) {
        // One byte for the tag plus the varint length of the value. Level 300 needs two varint
        // bytes, giving 3 in total; any negative int32 is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (FightValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      // The codec counts the tag, the length prefix and the body size of every card.
      size += cardInfo_.CalculateSize(_repeated_cardInfo_codec);
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowRoleInfo other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0: with Level 4 here
      // and Level 0 in other, Level stays 4.
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
      }
      // Cards are appended, not replaced: two cards here plus three in other leave five.
      cardInfo_.Add(other.cardInfo_);
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not handle are skipped and their data is dropped, so a later
            // WriteTo will not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the previous one, so the
            // last occurrence wins.
            Level = input.ReadInt32();
            break;
          }
          case 16: {
            Rank = input.ReadInt32();
            break;
          }
          case 24: {
            FightValue = input.ReadInt64();
            break;
          }
          case 34: {
            // Each tag-34 occurrence carries one card, which AddEntriesFrom parses and appends, so
            // cards end up in stream order.
            cardInfo_.AddEntriesFrom(input, _repeated_cardInfo_codec);
            break;
          }
          case 40: {
            // Reads field 5 as an int64 varint.
            RoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ShowClubInfo : pb::IMessage<Req_ShowClubInfo> {
    /// <summary>
    /// Carries a single int64 ClubId as field 1. It is the only request type among these classes
    /// that has a field; the others have empty bodies.
    /// </summary>
    private static readonly pb::MessageParser<Req_ShowClubInfo> _parser = new pb::MessageParser<Req_ShowClubInfo>(() => new Req_ShowClubInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ShowClubInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the same descriptor list, which has to match the registration order.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowClubInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowClubInfo(Req_ShowClubInfo other) : this() {
      // Copying the one long value is the entire deep copy.
      clubId_ = other.clubId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ShowClubInfo Clone() {
      return new Req_ShowClubInfo(this);
    }

    /// <summary>Field number for the "clubId" field.</summary>
    public const int ClubIdFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset, so an instance with ClubId 0 serializes to zero bytes.
    /// </summary>
    private long clubId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClubId {
      get { return clubId_; }
      set {
        clubId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ShowClubInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ShowClubInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their ClubId values match.
      if (ClubId != other.ClubId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode XORs the low and high 32-bit halves. ClubId 7 gives 7 and a final hash of
      // 1 ^ 7 = 6. ClubId 4294967297 (2^32 + 1) gives 1 ^ 1 = 0 and a final hash of 1, the same as
      // an unset ClubId, though Equals still separates the two.
      if (ClubId != 0L) hash ^= ClubId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClubId != 0L) {
        // Tag 8: field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt64(ClubId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClubId != 0L) {
        // Tag byte plus varint: ClubId 1 takes 2 bytes, ClubId 2^35 takes 1 + 6 = 7, and any
        // negative id takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClubId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_ShowClubInfo other) {
      if (other == null) {
        return;
      }
      // A zero ClubId in other leaves the current value alone.
      if (other.ClubId != 0L) {
        ClubId = other.ClubId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Keeps reading until ReadTag reports the end of input by returning 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 is skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 repeats, only the last value read is kept.
            ClubId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ShowClubInfo : pb::IMessage<Res_ShowClubInfo> {
    /// <summary>
    /// Holds ClubId, Level, Rank, FightValue and PresesName. ClubId is declared first but has field
    /// number 5, so its place in the class and its place on the wire differ.
    /// </summary>
    private static readonly pb::MessageParser<Res_ShowClubInfo> _parser = new pb::MessageParser<Res_ShowClubInfo>(() => new Res_ShowClubInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ShowClubInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the reflection descriptor's message list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowClubInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowClubInfo(Res_ShowClubInfo other) : this() {
      // Strings are immutable, so copying the reference for presesName_ yields an independent
      // value; the other fields are value types.
      clubId_ = other.clubId_;
      level_ = other.level_;
      rank_ = other.rank_;
      fightValue_ = other.fightValue_;
      presesName_ = other.presesName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ShowClubInfo Clone() {
      return new Res_ShowClubInfo(this);
    }

    /// <summary>Field number for the "clubId" field.</summary>
    public const int ClubIdFieldNumber = 5;
    /// <summary>
    /// Field number 5 with tag 40. WriteTo writes it last, even though it is declared first here.
    /// </summary>
    private long clubId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClubId {
      get { return clubId_; }
      set {
        clubId_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 1;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 2;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValueFieldNumber = 3;
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    /// <summary>Field number for the "presesName" field.</summary>
    public const int PresesNameFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string, and the setter refuses null, so the field is never null. That is
    /// why GetHashCode, WriteTo and CalculateSize read its Length without a null check.
    /// </summary>
    private string presesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PresesName {
      get { return presesName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        presesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ShowClubInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ShowClubInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClubId != other.ClubId) return false;
      if (Level != other.Level) return false;
      if (Rank != other.Rank) return false;
      if (FightValue != other.FightValue) return false;
      // String != compares ordinally, so names that differ only in letter case are unequal.
      if (PresesName != other.PresesName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClubId != 0L) hash ^= ClubId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      // An empty name is skipped like a zero number, so "" and a never-set name hash the same.
      if (PresesName.Length != 0) hash ^= PresesName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output follows field numbers 1 to 5, not the declaration order of the class, so ClubId
      // comes last.
      if (Level != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level);
      }
      if (Rank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Rank);
      }
      if (FightValue != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(FightValue);
      }
      // Tag 34 is (4 << 3) | 2: field 4, length-delimited. WriteString emits the UTF-8 byte length
      // and then the bytes.
      if (PresesName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PresesName);
      }
      if (ClubId != 0L) {
        // Tag 40 is (5 << 3) | 0: field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteInt64(ClubId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts the fields in a different order than WriteTo writes them; the total is the same
      // because it is a plain sum.
      if (ClubId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClubId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (FightValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      if (PresesName.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes. "abc" costs 1 + 3 = 4,
        // plus the tag byte gives 5. A two-character name whose characters each need 3 UTF-8 bytes
        // costs 1 + 1 + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PresesName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ShowClubInfo other) {
      if (other == null) {
        return;
      }
      // Each scalar is copied from other only when it is non-default; the fields are independent,
      // so the order of these checks does not matter.
      if (other.ClubId != 0L) {
        ClubId = other.ClubId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
      }
      // An empty PresesName in other does not clear this one.
      if (other.PresesName.Length != 0) {
        PresesName = other.PresesName;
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
            // Cases are matched by tag value, not by position, so fields may arrive in any order.
            Level = input.ReadInt32();
            break;
          }
          case 16: {
            Rank = input.ReadInt32();
            break;
          }
          case 24: {
            FightValue = input.ReadInt64();
            break;
          }
          case 34: {
            // ReadString decodes a length-prefixed UTF-8 string, and the result goes through the
            // same null-checking setter.
            PresesName = input.ReadString();
            break;
          }
          case 40: {
            // Tag 40 fills ClubId from field 5.
            ClubId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_FightValueRank : pb::IMessage<Req_FightValueRank> {
    /// <summary>
    /// Has no fields: it serializes to zero bytes, every instance equals every other, and parsing
    /// only skips whatever arrives.
    /// </summary>
    private static readonly pb::MessageParser<Req_FightValueRank> _parser = new pb::MessageParser<Req_FightValueRank>(() => new Req_FightValueRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_FightValueRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FightValueRank() {
    }

    /// <summary>
    /// There is nothing to copy, so a clone is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FightValueRank(Req_FightValueRank other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FightValueRank Clone() {
      return new Req_FightValueRank(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_FightValueRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_FightValueRank other) {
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
      // The hash is the constant 1 for every instance, consistent with all instances being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteTo writes nothing and CalculateSize returns 0; an empty body is the complete encoding
    /// of this message.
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
    public void MergeFrom(Req_FightValueRank other) {
      // There are no fields to merge, and null is accepted without effect.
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
            // Every field in the input is unknown to this type and is skipped, so any well-formed
            // non-empty payload still parses without error.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_FightValueRank : pb::IMessage<Res_FightValueRank> {
    /// <summary>
    /// Pairs a repeated list of BaseRankInfo entries (field 1) with one optional BaseRankInfo in
    /// SelfRankInfo (field 2). The list always exists, though it may be empty; SelfRankInfo is null
    /// when absent.
    /// </summary>
    private static readonly pb::MessageParser<Res_FightValueRank> _parser = new pb::MessageParser<Res_FightValueRank>(() => new Res_FightValueRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FightValueRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FightValueRank() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FightValueRank(Res_FightValueRank other) : this() {
      // Replaces the list with a clone of other's list. Assigning a readonly field is allowed
      // inside a constructor, and this discards the empty list created by the field initializer.
      rankInfo_ = other.rankInfo_.Clone();
      // SelfRankInfo is cloned when set and left null otherwise, so its absence carries over to
      // the copy.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FightValueRank Clone() {
      return new Res_FightValueRank(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, one record per BaseRankInfo entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.BaseRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.BaseRankInfo.Parser);
    /// <summary>
    /// Never null; parsing and merging append to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.BaseRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; there is no separate has-flag.
    /// </summary>
    private global::ProtoMessage.BaseRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BaseRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        // Stores the given reference as is, null included, so later edits to the assigned object
        // show through this message.
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_FightValueRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FightValueRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length and element by element, in order.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      // object.Equals returns true when both are null, false when only one is, and otherwise calls
      // the entry's own Equals.
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in; SelfRankInfo's hash only when it is set.
      hash ^= rankInfo_.GetHashCode();
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // List entries go first under tag 10, each length-prefixed; an empty list adds no bytes.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // Tag 18 is (2 << 3) | 2. WriteMessage emits the nested message's size and then its
        // fields, so the reader knows where the nested message ends.
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec counts the tag, the length prefix and each element's size.
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // ComputeMessageSize adds the varint length prefix to the nested size: a nested message of
        // 20 bytes costs 1 + 1 + 20 = 22 here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_FightValueRank other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after this message's own.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // If only other has SelfRankInfo, a fresh empty entry is created and merged into, so this
        // message does not end up holding other's instance.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
        }
        // The nested merge follows the entry type's own rules, field by field.
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Each occurrence of tag 10 adds exactly one entry.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // The nested entry is created the first time tag 18 appears. A second tag-18 record
            // then merges into the same object instead of replacing it, matching MergeFrom(other).
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
            }
            // ReadMessage reads the length prefix and limits parsing of the nested message to that
            // many bytes.
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ClubRank : pb::IMessage<Req_ClubRank> {
    /// <summary>
    /// A request with no fields, behaving like the other empty requests here: zero bytes on the
    /// wire, a constant hash of 1, and every instance equal.
    /// </summary>
    private static readonly pb::MessageParser<Req_ClubRank> _parser = new pb::MessageParser<Req_ClubRank>(() => new Req_ClubRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ClubRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClubRank() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClubRank(Req_ClubRank other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ClubRank Clone() {
      return new Req_ClubRank(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ClubRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ClubRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to differ, two non-null instances always compare equal.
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

    /// <summary>
    /// An empty WriteTo, paired with a CalculateSize of 0.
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
    public void MergeFrom(Req_ClubRank other) {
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
            // Skips every field it encounters.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_ClubRank : pb::IMessage<Res_ClubRank> {
    /// <summary>
    /// Same shape as Res_FightValueRank: a repeated BaseRankInfo list in field 1 and an optional
    /// BaseRankInfo in field 2. It is a distinct type with its own descriptor index.
    /// </summary>
    private static readonly pb::MessageParser<Res_ClubRank> _parser = new pb::MessageParser<Res_ClubRank>(() => new Res_ClubRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ClubRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClubRank() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClubRank(Res_ClubRank other) : this() {
      // Gives the copy its own list object, so adding to one list leaves the other's count
      // unchanged.
      rankInfo_ = other.rankInfo_.Clone();
      // Null stays null; a present entry is cloned.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ClubRank Clone() {
      return new Res_ClubRank(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 for each list element: field 1, wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.BaseRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.BaseRankInfo.Parser);
    /// <summary>
    /// Readonly and never null; the RankInfo property hands out this same list for in-place edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.BaseRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null when the message carries no field 2.
    /// </summary>
    private global::ProtoMessage.BaseRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BaseRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ClubRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ClubRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The order-sensitive, element-wise list comparison runs first; a length mismatch fails at
      // once.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Skipped when null, so an absent entry adds nothing to the hash.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Repeated entries are written before field 2, following field-number order.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // Tag 18 precedes the length-prefixed nested message.
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // One tag byte, then the length prefix plus the nested size from ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ClubRank other) {
      if (other == null) {
        return;
      }
      // Appends without removing duplicates: a 10-entry list merged with a 3-entry one holds 13
      // entries.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates an empty target only when needed, then merges other's fields into it.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // AddEntriesFrom appends the one entry that this tag-10 record holds.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Reuses an existing SelfRankInfo, so repeated field-2 records accumulate into one
            // object.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
            }
            // Bounded by the length prefix, so the nested parse cannot read past its record.
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class CardRankInfo : pb::IMessage<CardRankInfo> {
    /// <summary>
    /// One entry of the card ranking: Rank (field 1), Name (field 2), CardId (field 3) and
    /// FightValue (field 4, int64). Res_CardRank uses it both as the element type of RankInfo and
    /// as its SelfRankInfo.
    /// </summary>
    private static readonly pb::MessageParser<CardRankInfo> _parser = new pb::MessageParser<CardRankInfo>(() => new CardRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CardRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardRankInfo(CardRankInfo other) : this() {
      // All four values are copied directly; the string is immutable, so no deeper copy is needed.
      rank_ = other.rank_;
      name_ = other.name_;
      cardId_ = other.cardId_;
      fightValue_ = other.fightValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardRankInfo Clone() {
      return new CardRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty and is guarded by the setter, so Name is never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null assignment throws ArgumentNullException instead of storing null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 3;
    /// <summary>
    /// CardId 0 is the default and is never serialized.
    /// </summary>
    private int cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "fightValue" field.</summary>
    public const int FightValueFieldNumber = 4;
    /// <summary>
    /// An int64 field where 0 means unset.
    /// </summary>
    private long fightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FightValue {
      get { return fightValue_; }
      set {
        fightValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CardRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CardRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      // Names are compared ordinally, character by character.
      if (Name != other.Name) return false;
      if (CardId != other.CardId) return false;
      if (FightValue != other.FightValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: Rank 1, empty Name, CardId 12, FightValue 0 gives 1 ^ 1 = 0, then 0 ^ 12 = 12.
      // The empty name and the zero fight value are skipped.
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (CardId != 0) hash ^= CardId.GetHashCode();
      if (FightValue != 0L) hash ^= FightValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field order: tag 8 for Rank, tag 18 for Name, tag 24 for CardId, tag 32 for
      // FightValue.
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        // Tag 18 is (2 << 3) | 2, for the length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (CardId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CardId);
      }
      if (FightValue != 0L) {
        // Tag 32 is (4 << 3) | 0: field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt64(FightValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte. Rank 1, Name "ab", CardId 0, FightValue 1000 gives (1+1)
      // + (1+1+2) + 0 + (1+2) = 9.
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (CardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      if (FightValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FightValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CardRankInfo other) {
      if (other == null) {
        return;
      }
      // Non-default fields of other win; defaults leave this instance's values untouched.
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.CardId != 0) {
        CardId = other.CardId;
      }
      if (other.FightValue != 0L) {
        FightValue = other.FightValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Reads fields in whatever order the stream has them.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            // The decoded string passes through the setter's null guard.
            Name = input.ReadString();
            break;
          }
          case 24: {
            CardId = input.ReadInt32();
            break;
          }
          case 32: {
            // Reads field 4 as an int64 varint. Field 4 sent with a different wire type carries a
            // different tag value and falls to the default skip.
            FightValue = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CardRank : pb::IMessage<Req_CardRank> {
    /// <summary>
    /// Empty request with no fields and a zero-length encoding.
    /// </summary>
    private static readonly pb::MessageParser<Req_CardRank> _parser = new pb::MessageParser<Req_CardRank>(() => new Req_CardRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CardRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRank() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRank(Req_CardRank other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CardRank Clone() {
      return new Req_CardRank(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CardRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CardRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every non-null instance equals every other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Constant hash of 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes.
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
    public void MergeFrom(Req_CardRank other) {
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
            // All incoming fields are skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CardRank : pb::IMessage<Res_CardRank> {
    /// <summary>
    /// Card ranking response: a repeated CardRankInfo list in field 1 and an optional CardRankInfo
    /// in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_CardRank> _parser = new pb::MessageParser<Res_CardRank>(() => new Res_CardRank());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CardRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRank() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRank(Res_CardRank other) : this() {
      // A separate list object for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // Clones the single entry only when it is present.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CardRank Clone() {
      return new Res_CardRank(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec bound to CardRankInfo.Parser, so each list record is parsed as a CardRankInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.CardRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.CardRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.CardRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.CardRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.CardRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent.
    /// </summary>
    private global::ProtoMessage.CardRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CardRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CardRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CardRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      // Null on both sides counts as equal.
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Only a present entry contributes to the hash.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries first, then field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // For an entry whose CalculateSize is 9, this adds 1 + 1 + 9 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CardRank other) {
      if (other == null) {
        return;
      }
      // Appended after the existing entries.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates the target entry only if it is absent.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.CardRankInfo();
        }
        // Nested merge: with Rank 3 here and Rank 0 in other, Rank stays 3, while a non-empty Name
        // in other replaces this Name.
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // One entry per tag-10 record.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // A second field-2 record merges into the entry built from the first.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.CardRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ChapterProgressRankInfo : pb::IMessage<ChapterProgressRankInfo> {
    /// <summary>
    /// Entry type for Res_ChapterProgress: Rank (1), Name (2), Level (3) and Progress (4). Progress
    /// is a string, so it is length-delimited on the wire under tag 34.
    /// </summary>
    private static readonly pb::MessageParser<ChapterProgressRankInfo> _parser = new pb::MessageParser<ChapterProgressRankInfo>(() => new ChapterProgressRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterProgressRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterProgressRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterProgressRankInfo(ChapterProgressRankInfo other) : this() {
      // Two ints and two immutable strings, all copied directly.
      rank_ = other.rank_;
      name_ = other.name_;
      level_ = other.level_;
      progress_ = other.progress_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterProgressRankInfo Clone() {
      return new ChapterProgressRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null, as the setter enforces.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "progress" field.</summary>
    public const int ProgressFieldNumber = 4;
    /// <summary>
    /// Also never null; an empty Progress is treated as unset everywhere in this class.
    /// </summary>
    private string progress_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Progress {
      get { return progress_; }
      set {
        // Null is rejected with ArgumentNullException.
        progress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterProgressRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterProgressRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      // Progress strings are compared ordinally, character by character.
      if (Progress != other.Progress) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // Empty strings are skipped in the hash, just like zero numbers.
      if (Progress.Length != 0) hash ^= Progress.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Progress.Length != 0) {
        // Tag 34 is (4 << 3) | 2: Progress as a length-prefixed UTF-8 string.
        output.WriteRawTag(34);
        output.WriteString(Progress);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Rank 2, Name "x", Level 10, Progress "1-3" gives 2 + 3 + 2 + 5 = 12 bytes.
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Progress.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Progress);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterProgressRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      // Empty strings in other leave this instance's strings unchanged.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Progress.Length != 0) {
        Progress = other.Progress;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            // Field 4 is read back as a string, matching how WriteTo writes it.
            Progress = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ChapterProgress : pb::IMessage<Req_ChapterProgress> {
    /// <summary>
    /// A request with no fields; it encodes to nothing.
    /// </summary>
    private static readonly pb::MessageParser<Req_ChapterProgress> _parser = new pb::MessageParser<Req_ChapterProgress>(() => new Req_ChapterProgress());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ChapterProgress> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterProgress() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterProgress(Req_ChapterProgress other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterProgress Clone() {
      return new Req_ChapterProgress(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ChapterProgress);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ChapterProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Always equal to any non-null instance.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash fixed at 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Produces no output.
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
    public void MergeFrom(Req_ChapterProgress other) {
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
            // All input fields are skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_ChapterProgress : pb::IMessage<Res_ChapterProgress> {
    /// <summary>
    /// Response pairing a ChapterProgressRankInfo list (field 1) with an optional
    /// ChapterProgressRankInfo (field 2).
    /// </summary>
    private static readonly pb::MessageParser<Res_ChapterProgress> _parser = new pb::MessageParser<Res_ChapterProgress>(() => new Res_ChapterProgress());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ChapterProgress> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterProgress() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterProgress(Res_ChapterProgress other) : this() {
      // An independent list for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // The single entry is cloned only when present.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterProgress Clone() {
      return new Res_ChapterProgress(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Element codec with tag 10, parsed with ChapterProgressRankInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChapterProgressRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ChapterProgressRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ChapterProgressRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.ChapterProgressRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChapterProgressRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null when not set.
    /// </summary>
    private global::ProtoMessage.ChapterProgressRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ChapterProgressRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ChapterProgress);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ChapterProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive list comparison.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Only a present entry is hashed.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries first, then field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // Tag byte, length prefix and nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ChapterProgress other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended to this list.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates the merge target only when it is missing.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.ChapterProgressRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // One entry per record.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // An existing entry is reused, so multiple field-2 records merge.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.ChapterProgressRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ChapterExpressionRankInfo : pb::IMessage<ChapterExpressionRankInfo> {
    /// <summary>
    /// Entry with Rank (1), Name (2), Level (3) and AllStarNum (4); all are int32 except the string
    /// Name.
    /// </summary>
    private static readonly pb::MessageParser<ChapterExpressionRankInfo> _parser = new pb::MessageParser<ChapterExpressionRankInfo>(() => new ChapterExpressionRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterExpressionRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterExpressionRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterExpressionRankInfo(ChapterExpressionRankInfo other) : this() {
      // All four values are copied directly.
      rank_ = other.rank_;
      name_ = other.name_;
      level_ = other.level_;
      allStarNum_ = other.allStarNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterExpressionRankInfo Clone() {
      return new ChapterExpressionRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "allStarNum" field.</summary>
    public const int AllStarNumFieldNumber = 4;
    /// <summary>
    /// Int32 field 4, where 0 means unset.
    /// </summary>
    private int allStarNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllStarNum {
      get { return allStarNum_; }
      set {
        allStarNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterExpressionRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterExpressionRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      // The last field checked; reaching the end means every field matched.
      if (AllStarNum != other.AllStarNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Rank 1, empty Name, Level 1 and AllStarNum 30: 1 ^ 1 = 0, the name is skipped, 0 ^ 1
      // = 1, then 1 ^ 30 = 31.
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (AllStarNum != 0) hash ^= AllStarNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (AllStarNum != 0) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(AllStarNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (AllStarNum != 0) {
        // AllStarNum 200 needs two varint bytes, so it costs 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllStarNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterExpressionRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Copied only when non-zero.
      if (other.AllStarNum != 0) {
        AllStarNum = other.AllStarNum;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            // Field 4 is read as an int32 varint.
            AllStarNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_ChapterExpression : pb::IMessage<Req_ChapterExpression> {
    /// <summary>
    /// Fieldless request: zero bytes when written, and every field is skipped when read.
    /// </summary>
    private static readonly pb::MessageParser<Req_ChapterExpression> _parser = new pb::MessageParser<Req_ChapterExpression>(() => new Req_ChapterExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_ChapterExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterExpression(Req_ChapterExpression other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_ChapterExpression Clone() {
      return new Req_ChapterExpression(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_ChapterExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_ChapterExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Constant hash, consistent with that equality.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, matching a size of 0.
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
    public void MergeFrom(Req_ChapterExpression other) {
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
            // Every field is unknown here and skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_ChapterExpression : pb::IMessage<Res_ChapterExpression> {
    /// <summary>
    /// Response with a ChapterExpressionRankInfo list in field 1 and an optional
    /// ChapterExpressionRankInfo in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_ChapterExpression> _parser = new pb::MessageParser<Res_ChapterExpression>(() => new Res_ChapterExpression());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ChapterExpression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterExpression() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterExpression(Res_ChapterExpression other) : this() {
      // The copy gets its own list.
      rankInfo_ = other.rankInfo_.Clone();
      // Null-preserving clone of the single entry.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChapterExpression Clone() {
      return new Res_ChapterExpression(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec parsing each record as a ChapterExpressionRankInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChapterExpressionRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ChapterExpressionRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ChapterExpressionRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.ChapterExpressionRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChapterExpressionRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent.
    /// </summary>
    private global::ProtoMessage.ChapterExpressionRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ChapterExpressionRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ChapterExpression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ChapterExpression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same entries in the same order are required.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      // Handles null on either side.
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Only a non-null entry contributes to the hash.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero entries write zero bytes here.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // Counts nothing when the entry is null.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ChapterExpression other) {
      if (other == null) {
        return;
      }
      // Appends entries from other.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Allocates an empty target before merging into it.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.ChapterExpressionRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Appends one parsed entry.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Later field-2 records merge into the existing entry.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.ChapterExpressionRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_AllianceMatch : pb::IMessage<Req_AllianceMatch> {
    /// <summary>
    /// Another empty request type, with no fields and an empty encoding.
    /// </summary>
    private static readonly pb::MessageParser<Req_AllianceMatch> _parser = new pb::MessageParser<Req_AllianceMatch>(() => new Req_AllianceMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_AllianceMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AllianceMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AllianceMatch(Req_AllianceMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_AllianceMatch Clone() {
      return new Req_AllianceMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_AllianceMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_AllianceMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields, so all non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is always 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing to write.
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
    public void MergeFrom(Req_AllianceMatch other) {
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
            // Skips all incoming fields.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_AllianceMatch : pb::IMessage<Res_AllianceMatch> {
    /// <summary>
    /// Uses BaseRankInfo for both the list and the single entry, like Res_FightValueRank and
    /// Res_ClubRank.
    /// </summary>
    private static readonly pb::MessageParser<Res_AllianceMatch> _parser = new pb::MessageParser<Res_AllianceMatch>(() => new Res_AllianceMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_AllianceMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AllianceMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AllianceMatch(Res_AllianceMatch other) : this() {
      // Gives the copy a list of its own.
      rankInfo_ = other.rankInfo_.Clone();
      // The entry is cloned when present and left null otherwise.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_AllianceMatch Clone() {
      return new Res_AllianceMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec for BaseRankInfo elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.BaseRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.BaseRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.BaseRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null when field 2 was not received or set.
    /// </summary>
    private global::ProtoMessage.BaseRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BaseRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_AllianceMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_AllianceMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match element by element.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // The entry's hash is added only if the entry exists.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries first, in list order.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // One tag byte plus the length-prefixed nested size.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_AllianceMatch other) {
      if (other == null) {
        return;
      }
      // Other's entries are added at the end.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates the target only if none exists yet.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Each tag-10 record adds one entry.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // A repeated field 2 merges into one object rather than replacing it.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_EngineMatch : pb::IMessage<Req_EngineMatch> {
    /// <summary>
    /// Fieldless request, serialized as an empty body.
    /// </summary>
    private static readonly pb::MessageParser<Req_EngineMatch> _parser = new pb::MessageParser<Req_EngineMatch>(() => new Req_EngineMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_EngineMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EngineMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EngineMatch(Req_EngineMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EngineMatch Clone() {
      return new Req_EngineMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_EngineMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_EngineMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances compare equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fixed hash of 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty output.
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
    public void MergeFrom(Req_EngineMatch other) {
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
            // Every input field is skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_EngineMatch : pb::IMessage<Res_EngineMatch> {
    /// <summary>
    /// Another BaseRankInfo-based response: a list in field 1 and an optional single entry in field
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_EngineMatch> _parser = new pb::MessageParser<Res_EngineMatch>(() => new Res_EngineMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_EngineMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EngineMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EngineMatch(Res_EngineMatch other) : this() {
      // Separate list for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // Clones the entry only when it is set.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EngineMatch Clone() {
      return new Res_EngineMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Elements are written and read under tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.BaseRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.BaseRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.BaseRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BaseRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent.
    /// </summary>
    private global::ProtoMessage.BaseRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BaseRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_EngineMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_EngineMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise list equality in order.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Absent entry, no hash contribution.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // List first, then field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        // Nested size plus its length prefix and tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_EngineMatch other) {
      if (other == null) {
        return;
      }
      // Appends other's entries.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Lazy allocation of the merge target.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // One entry per occurrence.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Merges repeated field-2 records into one entry.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.BaseRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class SpaceRankInfo : pb::IMessage<SpaceRankInfo> {
    /// <summary>
    /// Entry with Rank (1), Name (2), Integral (3) and Plies (4), all int32 apart from Name.
    /// </summary>
    private static readonly pb::MessageParser<SpaceRankInfo> _parser = new pb::MessageParser<SpaceRankInfo>(() => new SpaceRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpaceRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpaceRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpaceRankInfo(SpaceRankInfo other) : this() {
      // Direct copy of the four values.
      rank_ = other.rank_;
      name_ = other.name_;
      integral_ = other.integral_;
      plies_ = other.plies_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpaceRankInfo Clone() {
      return new SpaceRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "integral" field.</summary>
    public const int IntegralFieldNumber = 3;
    /// <summary>
    /// Field 3; 0 is never written.
    /// </summary>
    private int integral_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Integral {
      get { return integral_; }
      set {
        integral_ = value;
      }
    }

    /// <summary>Field number for the "plies" field.</summary>
    public const int PliesFieldNumber = 4;
    /// <summary>
    /// Field 4; 0 is never written.
    /// </summary>
    private int plies_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Plies {
      get { return plies_; }
      set {
        plies_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpaceRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpaceRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      // Compared as plain ints.
      if (Integral != other.Integral) return false;
      if (Plies != other.Plies) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Rank 4, Integral 4 and the rest default: 1 ^ 4 = 5, then 5 ^ 4 = 1, the same hash as
      // an empty instance. Equals still distinguishes them.
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Integral != 0) hash ^= Integral.GetHashCode();
      if (Plies != 0) hash ^= Plies.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Integral != 0) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(Integral);
      }
      if (Plies != 0) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(Plies);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Integral != 0) {
        // Integral 127 fits in one varint byte (2 in total) and 128 needs two (3 in total).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Integral);
      }
      if (Plies != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Plies);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpaceRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Non-zero values from other replace the current ones.
      if (other.Integral != 0) {
        Integral = other.Integral;
      }
      if (other.Plies != 0) {
        Plies = other.Plies;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            // Field 3 is read as an int32 varint.
            Integral = input.ReadInt32();
            break;
          }
          case 32: {
            Plies = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SpaceMatch : pb::IMessage<Req_SpaceMatch> {
    /// <summary>
    /// Request without fields; its encoding is empty.
    /// </summary>
    private static readonly pb::MessageParser<Req_SpaceMatch> _parser = new pb::MessageParser<Req_SpaceMatch>(() => new Req_SpaceMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SpaceMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpaceMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpaceMatch(Req_SpaceMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpaceMatch Clone() {
      return new Req_SpaceMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SpaceMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SpaceMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every non-null instance is equal to every other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash stays 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// No bytes written.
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
    public void MergeFrom(Req_SpaceMatch other) {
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
            // Skips all fields.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SpaceMatch : pb::IMessage<Res_SpaceMatch> {
    /// <summary>
    /// Response with a SpaceRankInfo list in field 1 and an optional SpaceRankInfo in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_SpaceMatch> _parser = new pb::MessageParser<Res_SpaceMatch>(() => new Res_SpaceMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SpaceMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpaceMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpaceMatch(Res_SpaceMatch other) : this() {
      // Independent list for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // The optional entry is cloned or stays null.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpaceMatch Clone() {
      return new Res_SpaceMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec with SpaceRankInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.SpaceRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.SpaceRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SpaceRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.SpaceRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SpaceRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null when absent.
    /// </summary>
    private global::ProtoMessage.SpaceRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SpaceRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SpaceMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SpaceMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters in the list comparison.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Entry hashed only when present.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // List entries go out before field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // Tag plus length-prefixed nested size.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SpaceMatch other) {
      if (other == null) {
        return;
      }
      // Appends entries from other.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates the entry to merge into if needed.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.SpaceRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Adds one SpaceRankInfo per record.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Later field-2 records merge into the same entry.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.SpaceRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MinedRankInfo : pb::IMessage<MinedRankInfo> {
    /// <summary>
    /// Entry with Rank (1), Name (2), MinedNum (3) and Profit (4), all int32 apart from Name.
    /// </summary>
    private static readonly pb::MessageParser<MinedRankInfo> _parser = new pb::MessageParser<MinedRankInfo>(() => new MinedRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MinedRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MinedRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MinedRankInfo(MinedRankInfo other) : this() {
      // Direct copy of all values.
      rank_ = other.rank_;
      name_ = other.name_;
      minedNum_ = other.minedNum_;
      profit_ = other.profit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MinedRankInfo Clone() {
      return new MinedRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "minedNum" field.</summary>
    public const int MinedNumFieldNumber = 3;
    /// <summary>
    /// Field 3; 0 is unset.
    /// </summary>
    private int minedNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinedNum {
      get { return minedNum_; }
      set {
        minedNum_ = value;
      }
    }

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 4;
    /// <summary>
    /// Field 4, a signed int32; negative values are written as 10-byte varints.
    /// </summary>
    private int profit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MinedRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MinedRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      if (MinedNum != other.MinedNum) return false;
      // Final comparison; all four must match.
      if (Profit != other.Profit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (MinedNum != 0) hash ^= MinedNum.GetHashCode();
      // int.GetHashCode returns the value itself, so Profit -5 XORs in -5; with everything else
      // default the hash is 1 ^ -5 = -6.
      if (Profit != 0) hash ^= Profit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (MinedNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinedNum);
      }
      if (Profit != 0) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(Profit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (MinedNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinedNum);
      }
      if (Profit != 0) {
        // Profit -5 costs 1 + 10 = 11 bytes because negative int32 values are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Profit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MinedRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.MinedNum != 0) {
        MinedNum = other.MinedNum;
      }
      // A non-zero Profit in other, negative included, replaces this one.
      if (other.Profit != 0) {
        Profit = other.Profit;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            MinedNum = input.ReadInt32();
            break;
          }
          case 32: {
            // Reads field 4 back as a signed int32.
            Profit = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_MinedMatch : pb::IMessage<Req_MinedMatch> {
    /// <summary>
    /// Fieldless request; encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_MinedMatch> _parser = new pb::MessageParser<Req_MinedMatch>(() => new Req_MinedMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_MinedMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MinedMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MinedMatch(Req_MinedMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MinedMatch Clone() {
      return new Req_MinedMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_MinedMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_MinedMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash constant at 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing.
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
    public void MergeFrom(Req_MinedMatch other) {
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
            // Skips every field.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_MinedMatch : pb::IMessage<Res_MinedMatch> {
    /// <summary>
    /// Response with a MinedRankInfo list in field 1 and an optional MinedRankInfo in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_MinedMatch> _parser = new pb::MessageParser<Res_MinedMatch>(() => new Res_MinedMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MinedMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MinedMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MinedMatch(Res_MinedMatch other) : this() {
      // Separate list for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // Null-safe clone of the entry.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MinedMatch Clone() {
      return new Res_MinedMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec for MinedRankInfo elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MinedRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.MinedRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MinedRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.MinedRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MinedRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent.
    /// </summary>
    private global::ProtoMessage.MinedRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MinedRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MinedMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MinedMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries compared pairwise, in order.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Only a present entry is hashed.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries first, then field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // Tag, length prefix and nested size.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MinedMatch other) {
      if (other == null) {
        return;
      }
      // Appends entries; existing ones stay.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates the merge target on demand.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.MinedRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // One entry per tag-10 record.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Reuses the existing entry for later field-2 records.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.MinedRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MachiningRankInfo : pb::IMessage<MachiningRankInfo> {
    /// <summary>
    /// Entry with Rank (1), Name (2), MachiningNum (3) and Profit (4), all int32 apart from Name.
    /// </summary>
    private static readonly pb::MessageParser<MachiningRankInfo> _parser = new pb::MessageParser<MachiningRankInfo>(() => new MachiningRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MachiningRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachiningRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachiningRankInfo(MachiningRankInfo other) : this() {
      // Direct copy of all four values.
      rank_ = other.rank_;
      name_ = other.name_;
      machiningNum_ = other.machiningNum_;
      profit_ = other.profit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachiningRankInfo Clone() {
      return new MachiningRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "machiningNum" field.</summary>
    public const int MachiningNumFieldNumber = 3;
    /// <summary>
    /// Field 3; 0 is not written.
    /// </summary>
    private int machiningNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachiningNum {
      get { return machiningNum_; }
      set {
        machiningNum_ = value;
      }
    }

    /// <summary>Field number for the "profit" field.</summary>
    public const int ProfitFieldNumber = 4;
    /// <summary>
    /// Field 4, signed int32.
    /// </summary>
    private int profit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Profit {
      get { return profit_; }
      set {
        profit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MachiningRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MachiningRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      if (MachiningNum != other.MachiningNum) return false;
      // Last of the four field checks.
      if (Profit != other.Profit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // With MachiningNum 6, Profit 3 and the rest default: 1 ^ 6 = 7, then 7 ^ 3 = 4.
      if (MachiningNum != 0) hash ^= MachiningNum.GetHashCode();
      if (Profit != 0) hash ^= Profit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (MachiningNum != 0) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(MachiningNum);
      }
      if (Profit != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Profit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (MachiningNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachiningNum);
      }
      if (Profit != 0) {
        // Profit 100 takes 2 bytes; Profit 1000 takes 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Profit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MachiningRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.MachiningNum != 0) {
        MachiningNum = other.MachiningNum;
      }
      // Copied only when non-zero.
      if (other.Profit != 0) {
        Profit = other.Profit;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            MachiningNum = input.ReadInt32();
            break;
          }
          case 32: {
            // Field 4 is read as a signed int32 varint.
            Profit = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_MachiningMatch : pb::IMessage<Req_MachiningMatch> {
    /// <summary>
    /// Empty request with no fields.
    /// </summary>
    private static readonly pb::MessageParser<Req_MachiningMatch> _parser = new pb::MessageParser<Req_MachiningMatch>(() => new Req_MachiningMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_MachiningMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningMatch(Req_MachiningMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MachiningMatch Clone() {
      return new Req_MachiningMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_MachiningMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_MachiningMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Non-null instances are always equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Constant hash.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// No output.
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
    public void MergeFrom(Req_MachiningMatch other) {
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
            // Skips whatever fields arrive.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_MachiningMatch : pb::IMessage<Res_MachiningMatch> {
    /// <summary>
    /// Response with a MachiningRankInfo list in field 1 and an optional MachiningRankInfo in field
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_MachiningMatch> _parser = new pb::MessageParser<Res_MachiningMatch>(() => new Res_MachiningMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MachiningMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningMatch(Res_MachiningMatch other) : this() {
      // Own list for the copy.
      rankInfo_ = other.rankInfo_.Clone();
      // Clones the optional entry or keeps null.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MachiningMatch Clone() {
      return new Res_MachiningMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec with MachiningRankInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MachiningRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.MachiningRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MachiningRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.MachiningRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MachiningRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null when absent.
    /// </summary>
    private global::ProtoMessage.MachiningRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MachiningRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MachiningMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MachiningMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // In-order, element-wise list check.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // No contribution when null.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // List entries precede field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // Counted only when the entry is set.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MachiningMatch other) {
      if (other == null) {
        return;
      }
      // Appends other's entries.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Allocates a target entry if missing.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.MachiningRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Appends one parsed entry.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // Repeated field-2 records merge into one entry.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.MachiningRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  public sealed partial class FettersRankInfo : pb::IMessage<FettersRankInfo> {
    /// <summary>
    /// Entry with Rank (1), Name (2), Level (3) and FriendshipPoint (4); FriendshipPoint is int64.
    /// </summary>
    private static readonly pb::MessageParser<FettersRankInfo> _parser = new pb::MessageParser<FettersRankInfo>(() => new FettersRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FettersRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FettersRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FettersRankInfo(FettersRankInfo other) : this() {
      // Direct copy of the four values.
      rank_ = other.rank_;
      name_ = other.name_;
      level_ = other.level_;
      friendshipPoint_ = other.friendshipPoint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FettersRankInfo Clone() {
      return new FettersRankInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Never null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    /// <summary>
    /// Field 3; 0 means unset.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "friendshipPoint" field.</summary>
    public const int FriendshipPointFieldNumber = 4;
    /// <summary>
    /// Int64 field 4, written as a plain varint when non-zero.
    /// </summary>
    private long friendshipPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FriendshipPoint {
      get { return friendshipPoint_; }
      set {
        friendshipPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FettersRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FettersRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      // Compared as long values.
      if (FriendshipPoint != other.FriendshipPoint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // long.GetHashCode XORs its 32-bit halves: FriendshipPoint 2^32 gives 0 ^ 1 = 1, so with
      // everything else default the hash is 1 ^ 1 = 0.
      if (FriendshipPoint != 0L) hash ^= FriendshipPoint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (FriendshipPoint != 0L) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt64(FriendshipPoint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (FriendshipPoint != 0L) {
        // FriendshipPoint 2^32 needs a 33-bit varint, i.e. 5 bytes, so 6 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FriendshipPoint);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FettersRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Copied only when non-zero.
      if (other.FriendshipPoint != 0L) {
        FriendshipPoint = other.FriendshipPoint;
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
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            // Reads field 4 as an int64 varint.
            FriendshipPoint = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_FettersMatch : pb::IMessage<Req_FettersMatch> {
    /// <summary>
    /// Fieldless request; serializes to nothing.
    /// </summary>
    private static readonly pb::MessageParser<Req_FettersMatch> _parser = new pb::MessageParser<Req_FettersMatch>(() => new Req_FettersMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_FettersMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FettersMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FettersMatch(Req_FettersMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FettersMatch Clone() {
      return new Req_FettersMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_FettersMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_FettersMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is the constant 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes.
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
    public void MergeFrom(Req_FettersMatch other) {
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
            // Every field is skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_FettersMatch : pb::IMessage<Res_FettersMatch> {
    /// <summary>
    /// Response with a FettersRankInfo list in field 1 and an optional FettersRankInfo in field 2.
    /// </summary>
    private static readonly pb::MessageParser<Res_FettersMatch> _parser = new pb::MessageParser<Res_FettersMatch>(() => new Res_FettersMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FettersMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 in the descriptor list.
      get { return global::ProtoMessage.RankingListMessageReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FettersMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FettersMatch(Res_FettersMatch other) : this() {
      // Gives the copy its own list.
      rankInfo_ = other.rankInfo_.Clone();
      // Clones the entry only when present.
      selfRankInfo_ = other.selfRankInfo_ != null ? other.selfRankInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FettersMatch Clone() {
      return new Res_FettersMatch(this);
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 1;
    /// <summary>
    /// Tag-10 codec using FettersRankInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FettersRankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.FettersRankInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FettersRankInfo> rankInfo_ = new pbc::RepeatedField<global::ProtoMessage.FettersRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FettersRankInfo> RankInfo {
      get { return rankInfo_; }
    }

    /// <summary>Field number for the "selfRankInfo" field.</summary>
    public const int SelfRankInfoFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent.
    /// </summary>
    private global::ProtoMessage.FettersRankInfo selfRankInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FettersRankInfo SelfRankInfo {
      get { return selfRankInfo_; }
      set {
        selfRankInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_FettersMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FettersMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match in length and in order.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      if (!object.Equals(SelfRankInfo, other.SelfRankInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rankInfo_.GetHashCode();
      // Hashes the entry only when it is set.
      if (selfRankInfo_ != null) hash ^= SelfRankInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries go out first, then field 2.
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
      if (selfRankInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfRankInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      // Tag byte plus length prefix plus nested size.
      if (selfRankInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfRankInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_FettersMatch other) {
      if (other == null) {
        return;
      }
      // Appends other's entries to this list.
      rankInfo_.Add(other.rankInfo_);
      if (other.selfRankInfo_ != null) {
        // Creates an empty entry to merge into when none exists.
        if (selfRankInfo_ == null) {
          SelfRankInfo = new global::ProtoMessage.FettersRankInfo();
        }
        SelfRankInfo.MergeFrom(other.SelfRankInfo);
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
            // Each record adds one FettersRankInfo.
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
          case 18: {
            // A second field-2 record merges into the first one's entry.
            if (selfRankInfo_ == null) {
              SelfRankInfo = new global::ProtoMessage.FettersRankInfo();
            }
            input.ReadMessage(SelfRankInfo);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
