/*
 * Defines eight protobuf messages in four request and reply pairs. Req_CS_SaveLineup sends a bool
 * flag and gets back an empty reply. Req_CS_IntoChallenge sends a Rank and gets back a Code plus a
 * list of GoodsItem entries. Req_CS_RefreshTTLineup sends nothing and gets back a Code, a list of
 * LineupInfo entries and RefreshDiamond. Req_CS_BuyChallengeNum sends nothing and gets back a
 * Code, ChallemgeNum and Diamond. Each class writes itself in WriteTo, sizes itself in
 * CalculateSize and parses in MergeFrom(CodedInputStream) through its static Parser. Zero and
 * false scalars and empty lists are never written, so field-less and all-default messages encode
 * to zero bytes, and the bytes alone cannot show which such message was sent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_CS_SaveLineup : pb::IMessage<Req_CS_SaveLineup> {
    /// <summary>
    /// The shared parser's factory builds an empty instance that parsing fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SaveLineup> _parser = new pb::MessageParser<Req_CS_SaveLineup>(() => new Req_CS_SaveLineup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SaveLineup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 4 of this file's message list; the index has to match the message's
      // place in the schema, and ToString's JSON output reads field names from it.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveLineup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveLineup(Req_CS_SaveLineup other) : this() {
      isSave_ = other.isSave_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveLineup Clone() {
      return new Req_CS_SaveLineup(this);
    }

    /// <summary>Field number for the "isSave" field.</summary>
    public const int IsSaveFieldNumber = 1;
    /// <summary>
    /// False is the default, so false and unset look the same to a receiver.
    /// </summary>
    private bool isSave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSave {
      get { return isSave_; }
      set {
        isSave_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_SaveLineup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SaveLineup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSave != other.IsSave) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // True hashes to 1, so a message with IsSave set hashes to 1 ^ 1 = 0, and a default one to
      // 1.
      if (IsSave != false) hash ^= IsSave.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; only true is written, as the single byte 1 after the tag,
      // two bytes in all.
      if (IsSave != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSave);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSave != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SaveLineup other) {
      if (other == null) {
        return;
      }
      // Merging can turn IsSave on but not off: a false source leaves the target as it was.
      if (other.IsSave != false) {
        IsSave = other.IsSave;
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
            // Reads the value for field 1; a second occurrence overwrites the first.
            IsSave = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_SaveLineup : pb::IMessage<Res_CS_SaveLineup> {
    private static readonly pb::MessageParser<Res_CS_SaveLineup> _parser = new pb::MessageParser<Res_CS_SaveLineup>(() => new Res_CS_SaveLineup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_SaveLineup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 5 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveLineup() {
    }

    /// <summary>
    /// The message has no fields, so the copy constructor has nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveLineup(Res_CS_SaveLineup other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveLineup Clone() {
      return new Res_CS_SaveLineup(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_SaveLineup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_SaveLineup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal, which matches the constant hash of
      // 1.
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
    /// Writes nothing, so the serialized form is always zero bytes, in step with CalculateSize
    /// returning 0.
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
    public void MergeFrom(Res_CS_SaveLineup other) {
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
            // Every tag is unknown here, so parsing reads through the input and discards whatever
            // fields it holds.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_IntoChallenge : pb::IMessage<Req_CS_IntoChallenge> {
    private static readonly pb::MessageParser<Req_CS_IntoChallenge> _parser = new pb::MessageParser<Req_CS_IntoChallenge>(() => new Req_CS_IntoChallenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_IntoChallenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 6 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoChallenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoChallenge(Req_CS_IntoChallenge other) : this() {
      rank_ = other.rank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_IntoChallenge Clone() {
      return new Req_CS_IntoChallenge(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    /// <summary>
    /// A plain int32 under field 1; 0 is never sent.
    /// </summary>
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_IntoChallenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_IntoChallenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int hashes to its own value, so Rank 5 gives 1 ^ 5 = 4, and Rank 0 leaves the hash at
      // 1.
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rank 0 is skipped, so the receiver cannot tell 0 from an absent rank.
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        // Rank 300 costs 1 + 2 = 3 bytes; a negative rank costs 1 + 10, because int32 varints
        // sign-extend to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_IntoChallenge other) {
      if (other == null) {
        return;
      }
      // Only a nonzero source rank overwrites, so merging can never reset Rank to 0.
      if (other.Rank != 0) {
        Rank = other.Rank;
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
            // ReadTag returns 0 at the end of the input, which ends the loop; unknown tags fall to
            // the default branch and are dropped.
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_IntoChallenge : pb::IMessage<Res_CS_IntoChallenge> {
    private static readonly pb::MessageParser<Res_CS_IntoChallenge> _parser = new pb::MessageParser<Res_CS_IntoChallenge>(() => new Res_CS_IntoChallenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_IntoChallenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 7 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoChallenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoChallenge(Res_CS_IntoChallenge other) : this() {
      code_ = other.code_;
      // Clone gives the copy its own item list, separate from the source's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_IntoChallenge Clone() {
      return new Res_CS_IntoChallenge(this);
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

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited: each GoodsItem is written as its own tag, length and
    /// body, and read back through GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> items_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_IntoChallenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_IntoChallenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // List equality compares the count and then each element in order, using GoodsItem's own
      // Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The items' combined hash is XORed in on every call, even for an empty list.
      hash ^= items_.GetHashCode();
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
      // Code goes first, then the items in list order; an empty list adds no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // The list's size is the sum, over its items, of tag, length prefix and body, matching what
      // the list's WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_IntoChallenge other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Items are appended, so merging two replies joins their lists, while a nonzero source Code
      // replaces the local one.
      items_.Add(other.items_);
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
          // Each tag-18 occurrence adds one item, so items keep the order in which they appear in
          // the input.
          case 18: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_RefreshTTLineup : pb::IMessage<Req_CS_RefreshTTLineup> {
    private static readonly pb::MessageParser<Req_CS_RefreshTTLineup> _parser = new pb::MessageParser<Req_CS_RefreshTTLineup>(() => new Req_CS_RefreshTTLineup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_RefreshTTLineup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 8 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RefreshTTLineup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RefreshTTLineup(Req_CS_RefreshTTLineup other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_RefreshTTLineup Clone() {
      return new Req_CS_RefreshTTLineup(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_RefreshTTLineup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_RefreshTTLineup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields to compare, so any two non-null instances are equal.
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
    /// Nothing to write; the request always encodes to zero bytes.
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
    public void MergeFrom(Req_CS_RefreshTTLineup other) {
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
            // All incoming fields are skipped, since this request defines none.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_RefreshTTLineup : pb::IMessage<Res_CS_RefreshTTLineup> {
    private static readonly pb::MessageParser<Res_CS_RefreshTTLineup> _parser = new pb::MessageParser<Res_CS_RefreshTTLineup>(() => new Res_CS_RefreshTTLineup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_RefreshTTLineup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 9 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_RefreshTTLineup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_RefreshTTLineup(Res_CS_RefreshTTLineup other) : this() {
      code_ = other.code_;
      // Code and RefreshDiamond are values and are copied directly; the LineupInfo list is cloned
      // so the copy owns its own list.
      lineupInfo_ = other.lineupInfo_.Clone();
      refreshDiamond_ = other.refreshDiamond_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_RefreshTTLineup Clone() {
      return new Res_CS_RefreshTTLineup(this);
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

    /// <summary>Field number for the "lineupInfo" field.</summary>
    public const int LineupInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited: each LineupInfo is written as a separate tagged,
    /// length-prefixed entry and parsed through LineupInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.LineupInfo> _repeated_lineupInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.LineupInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.LineupInfo> lineupInfo_ = new pbc::RepeatedField<global::ProtoMessage.LineupInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.LineupInfo> LineupInfo {
      get { return lineupInfo_; }
    }

    /// <summary>Field number for the "refreshDiamond" field.</summary>
    public const int RefreshDiamondFieldNumber = 3;
    /// <summary>
    /// RefreshDiamond is field 3, an int32 written under tag 24 only when nonzero.
    /// </summary>
    private int refreshDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshDiamond {
      get { return refreshDiamond_; }
      set {
        refreshDiamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_RefreshTTLineup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_RefreshTTLineup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // All three fields must match; the list is compared by count and then element by element in
      // order.
      if(!lineupInfo_.Equals(other.lineupInfo_)) return false;
      if (RefreshDiamond != other.RefreshDiamond) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The list hash is always folded in, while the two ints count only when nonzero; Code 2 with
      // RefreshDiamond 2 cancels to the same value as both zero.
      hash ^= lineupInfo_.GetHashCode();
      if (RefreshDiamond != 0) hash ^= RefreshDiamond.GetHashCode();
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
      // The list is written between Code and RefreshDiamond, which keeps field-number order 1, 2,
      // 3 on the wire.
      lineupInfo_.WriteTo(output, _repeated_lineupInfo_codec);
      if (RefreshDiamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RefreshDiamond);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Adds the tag, length prefix and body of every LineupInfo entry; an empty list adds 0.
      size += lineupInfo_.CalculateSize(_repeated_lineupInfo_codec);
      if (RefreshDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshDiamond);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_RefreshTTLineup other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Appends the source's entries after the local ones instead of replacing them, while the two
      // ints overwrite only when the source value is nonzero.
      lineupInfo_.Add(other.lineupInfo_);
      if (other.RefreshDiamond != 0) {
        RefreshDiamond = other.RefreshDiamond;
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
          // Each tag-18 occurrence appends one LineupInfo entry, in input order.
          case 18: {
            lineupInfo_.AddEntriesFrom(input, _repeated_lineupInfo_codec);
            break;
          }
          case 24: {
            RefreshDiamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BuyChallengeNum : pb::IMessage<Req_CS_BuyChallengeNum> {
    private static readonly pb::MessageParser<Req_CS_BuyChallengeNum> _parser = new pb::MessageParser<Req_CS_BuyChallengeNum>(() => new Req_CS_BuyChallengeNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyChallengeNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 10 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyChallengeNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyChallengeNum(Req_CS_BuyChallengeNum other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyChallengeNum Clone() {
      return new Req_CS_BuyChallengeNum(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BuyChallengeNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyChallengeNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields to compare, so any two non-null instances are equal.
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
    /// Nothing to write; the request always encodes to zero bytes.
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
    public void MergeFrom(Req_CS_BuyChallengeNum other) {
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
            // Every tag is unknown here, so the whole input is skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_CS_BuyChallengeNum : pb::IMessage<Res_CS_BuyChallengeNum> {
    private static readonly pb::MessageParser<Res_CS_BuyChallengeNum> _parser = new pb::MessageParser<Res_CS_BuyChallengeNum>(() => new Res_CS_BuyChallengeNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_BuyChallengeNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 11 of the file's message list.
      get { return global::ProtoMessage.TTPVPMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyChallengeNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyChallengeNum(Res_CS_BuyChallengeNum other) : this() {
      // Three int fields, so plain assignment gives a fully independent copy.
      code_ = other.code_;
      challemgeNum_ = other.challemgeNum_;
      diamond_ = other.diamond_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyChallengeNum Clone() {
      return new Res_CS_BuyChallengeNum(this);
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

    /// <summary>Field number for the "challemgeNum" field.</summary>
    public const int ChallemgeNumFieldNumber = 2;
    /// <summary>
    /// ChallemgeNum is field 2, an int32 under tag 16.
    /// </summary>
    private int challemgeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChallemgeNum {
      get { return challemgeNum_; }
      set {
        challemgeNum_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_BuyChallengeNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_BuyChallengeNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (ChallemgeNum != other.ChallemgeNum) return false;
      if (Diamond != other.Diamond) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR lets values cancel: Code 1 with ChallemgeNum 1 hashes to 1 ^ 1 ^ 1 = 1, the same as a
      // default reply, so unequal replies can share a hash.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (ChallemgeNum != 0) hash ^= ChallemgeNum.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 as varints; each field is written only when nonzero,
      // so a reply with Code 0 carries no code at all.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (ChallemgeNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChallemgeNum);
      }
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Code 0, ChallemgeNum 5 and Diamond 200 give 0 + (1 + 1) + (1 + 2) = 5 bytes, since 200
      // needs a two-byte varint.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (ChallemgeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallemgeNum);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_BuyChallengeNum other) {
      if (other == null) {
        return;
      }
      // Each field overwrites only when the source value is nonzero, so a merge cannot bring a
      // count or balance down to 0.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.ChallemgeNum != 0) {
        ChallemgeNum = other.ChallemgeNum;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; a repeated tag overwrites the
      // earlier value, and unknown tags are dropped.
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
            ChallemgeNum = input.ReadInt32();
            break;
          }
          case 24: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
