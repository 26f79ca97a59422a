/*
 * Encodes and decodes the maze protobuf messages: requests and responses for viewing, refreshing,
 * entering, moving in, settling and quitting a maze and for the SaoDang and SaodangMonsterPoint
 * calls, plus the nested MazeInfo, MazeMap, MazePoint and MazeEvent payloads. Each class pairs a
 * static Parser, which builds an empty instance and fills it through MergeFrom(CodedInputStream),
 * with WriteTo, which emits non-default fields in field-number order. CalculateSize must predict
 * WriteTo's exact byte count, because an enclosing message writes that count as the length prefix
 * before the nested bytes. Nesting runs Res_IntoMazeMap to MazeMap to MazePoint to MazeEvent, and
 * cloning and merging recurse down that chain. Descriptor picks each type by its position in the
 * MazeMessageReflection file descriptor, so class and index stay paired.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Req_MazeView : pb::IMessage<Req_MazeView> {
    /// <summary>
    /// Req_MazeView declares no fields, so its encoded form is zero bytes and every instance
    /// carries the same content. The parser's factory lambda builds a fresh instance for each
    /// parse, so parsed messages never share state with each other or with this static field.
    /// </summary>
    private static readonly pb::MessageParser<Req_MazeView> _parser = new pb::MessageParser<Req_MazeView>(() => new Req_MazeView());
    /// <summary>
    /// Parser.ParseFrom creates an empty instance through the factory above and then runs
    /// MergeFrom(CodedInputStream) on it, so parsing and merging share one code path.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_MazeView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the file descriptor's message list. The index must match where this type
      // sits in the declared order, or the JSON formatter used by ToString would describe it with
      // another message's fields.
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reaches the same static
      // descriptor as code holding the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MazeView() {
    }

    /// <summary>
    /// The copy constructor has nothing to copy, yet Clone through it still returns a distinct
    /// object, not the same reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MazeView(Req_MazeView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MazeView Clone() {
      // Returns a new instance; since there are no fields, the clone equals the original and every
      // other Req_MazeView.
      return new Req_MazeView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object of another type into null, which the typed overload then
      // treats as unequal.
      return Equals(other as Req_MazeView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_MazeView other) {
      // A null argument is never equal, including a value of another type that arrived through
      // Equals(object).
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, which is why GetHashCode
      // returns the constant 1.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant hash, consistent with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through its descriptor; with no fields the result is an empty
      // JSON object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Zero matches WriteTo's empty output, and parsing an empty buffer gives back an equal
      // instance.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_MazeView other) {
      // Merging a null source is a no-op rather than an error; a non-null source also changes
      // nothing, as there are no fields.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is read as a nested one, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag lands here: the field's bytes are consumed and discarded, so incoming data
            // for any field is dropped and won't appear if the message is written out again.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_MazeView : pb::IMessage<Res_MazeView> {
    /// <summary>
    /// Res_MazeView holds a MazeInfo list as field 1 plus three scalars. As in every type in this
    /// file, zero or false scalars and an empty list are not written, so a receiver cannot tell a
    /// field set to its default from one never set.
    /// </summary>
    private static readonly pb::MessageParser<Res_MazeView> _parser = new pb::MessageParser<Res_MazeView>(() => new Res_MazeView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MazeView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MazeView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MazeView(Res_MazeView other) : this() {
      // The list is cloned, not shared, so edits to the copy's list leave the source alone;
      // RepeatedField.Clone also clones each message element, so the MazeInfo objects are distinct
      // too.
      mazeInfo_ = other.mazeInfo_.Clone();
      // Scalars copy by value; all four fields of the source end up in the new instance.
      refreshTime_ = other.refreshTime_;
      isFree_ = other.isFree_;
      freeNum_ = other.freeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MazeView Clone() {
      return new Res_MazeView(this);
    }

    /// <summary>Field number for the "mazeInfo" field.</summary>
    public const int MazeInfoFieldNumber = 1;
    /// <summary>
    /// Codec for the list with wire tag 10, which is (1 &lt;&lt; 3) | 2: field 1, length-delimited.
    /// The same tag appears in WriteTo through this codec and in the case 10 branch of MergeFrom,
    /// so the number must change in all places together.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MazeInfo> _repeated_mazeInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.MazeInfo.Parser);
    /// <summary>
    /// Readonly with a getter only: callers edit the list in place with Add or Clear instead of
    /// replacing it. It is never null, so the methods below use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MazeInfo> mazeInfo_ = new pbc::RepeatedField<global::ProtoMessage.MazeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MazeInfo> MazeInfo {
      get { return mazeInfo_; }
    }

    /// <summary>Field number for the "refreshTime" field.</summary>
    public const int RefreshTimeFieldNumber = 2;
    /// <summary>
    /// Accepts any long; a value of 0 is indistinguishable on the wire from a value never sent.
    /// </summary>
    private long refreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    /// <summary>Field number for the "isFree" field.</summary>
    public const int IsFreeFieldNumber = 3;
    /// <summary>
    /// False is the default and is neither written nor merged, so only true ever travels.
    /// </summary>
    private bool isFree_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFree {
      get { return isFree_; }
      set {
        isFree_ = value;
      }
    }

    /// <summary>Field number for the "freeNum" field.</summary>
    public const int FreeNumFieldNumber = 4;
    /// <summary>
    /// Any int is accepted; negative values encode as ten-byte varints, as CalculateSize reflects.
    /// </summary>
    private int freeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeNum {
      get { return freeNum_; }
      set {
        freeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Delegates to the typed overload after an `as` cast, so objects of other types compare
      // unequal.
      return Equals(other as Res_MazeView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MazeView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same entries in
      // a different order compare unequal.
      if(!mazeInfo_.Equals(other.mazeInfo_)) return false;
      if (RefreshTime != other.RefreshTime) return false;
      if (IsFree != other.IsFree) return false;
      if (FreeNum != other.FreeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list's hash and each non-default scalar's hash. For an empty
      // list, RefreshTime 5, IsFree false and FreeNum 0, the result is 1 ^ listHash ^ 5, since a
      // long this small hashes to itself.
      int hash = 1;
      hash ^= mazeInfo_.GetHashCode();
      if (RefreshTime != 0L) hash ^= RefreshTime.GetHashCode();
      if (IsFree != false) hash ^= IsFree.GetHashCode();
      if (FreeNum != 0) hash ^= FreeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order: each MazeInfo as tag 10, a length varint and its
      // body, then each scalar only when it differs from its default.
      mazeInfo_.WriteTo(output, _repeated_mazeInfo_codec);
      if (RefreshTime != 0L) {
        // 16 is (2 << 3) | 0: field 2, varint wire type.
        output.WriteRawTag(16);
        output.WriteInt64(RefreshTime);
      }
      if (IsFree != false) {
        // 24 is field 3 as a varint; true is written as the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(IsFree);
      }
      if (FreeNum != 0) {
        // 32 is field 4 as a varint. A negative FreeNum is sign-extended to 64 bits and takes ten
        // bytes.
        output.WriteRawTag(32);
        output.WriteInt32(FreeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each element this adds one tag byte, the varint of the element's size and the
      // element's own CalculateSize; an empty list adds 0.
      size += mazeInfo_.CalculateSize(_repeated_mazeInfo_codec);
      if (RefreshTime != 0L) {
        // One tag byte plus the varint length of the value. For example 1,700,000,000,000 needs 41
        // bits, so six varint bytes and 7 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshTime);
      }
      if (IsFree != false) {
        // A bool always costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (FreeNum != 0) {
        // FreeNum 3 adds 2 bytes, FreeNum -1 adds 11, because of sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MazeView other) {
      // A null source returns early, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // The source's list is appended to this one rather than replacing it; merging the same
      // source twice duplicates its entries.
      mazeInfo_.Add(other.mazeInfo_);
      // Scalars copy only when the source holds a non-default value, so a merge cannot reset a
      // field back to 0 or false.
      if (other.RefreshTime != 0L) {
        RefreshTime = other.RefreshTime;
      }
      if (other.IsFree != false) {
        IsFree = other.IsFree;
      }
      if (other.FreeNum != 0) {
        FreeNum = other.FreeNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Scalars read later overwrite earlier ones, so if a tag repeats in the input, the last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with a different wire
            // type, are skipped rather than rejected.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one more MazeInfo, parsed from its length-delimited
            // bytes; occurrences need not be contiguous.
            mazeInfo_.AddEntriesFrom(input, _repeated_mazeInfo_codec);
            break;
          }
          case 16: {
            // Reads a varint into the 64-bit field; tag 16 must carry a varint or it would fall to
            // the default branch.
            RefreshTime = input.ReadInt64();
            break;
          }
          case 24: {
            // Any non-zero varint reads as true.
            IsFree = input.ReadBool();
            break;
          }
          case 32: {
            // A ten-byte varint written for a negative number is truncated back to its 32-bit
            // value here.
            FreeNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_RefreshMazeView : pb::IMessage<Req_RefreshMazeView> {
    /// <summary>
    /// Req_RefreshMazeView declares no fields and behaves like Req_MazeView: empty encoding, all
    /// instances equal, every incoming field skipped.
    /// </summary>
    private static readonly pb::MessageParser<Req_RefreshMazeView> _parser = new pb::MessageParser<Req_RefreshMazeView>(() => new Req_RefreshMazeView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_RefreshMazeView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the descriptor's message list; like the other indices in this file it must
      // track the type's place in the declared order.
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshMazeView() {
    }

    /// <summary>
    /// Nothing to copy; the clone is a separate object with identical (empty) content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshMazeView(Req_RefreshMazeView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RefreshMazeView Clone() {
      return new Req_RefreshMazeView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_RefreshMazeView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_RefreshMazeView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields to compare, so two distinct non-null instances are always equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant hash of 1, matching the all-equal rule above.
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
      // Size 0 means serializing yields an empty buffer, and parsing that buffer round-trips to an
      // equal instance.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_RefreshMazeView other) {
      // Null or not, the merge has no effect, since no fields exist.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop drains the input until ReadTag reports 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are consumed and discarded; nothing is kept for later re-emission.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_RefreshMazeView : pb::IMessage<Res_RefreshMazeView> {
    /// <summary>
    /// Res_RefreshMazeView pairs an int Code as field 1 with a MazeInfo list as field 2. That is
    /// the reverse of Res_MazeView, where the list is field 1, so the same list encodes with
    /// different tags in the two types.
    /// </summary>
    private static readonly pb::MessageParser<Res_RefreshMazeView> _parser = new pb::MessageParser<Res_RefreshMazeView>(() => new Res_RefreshMazeView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_RefreshMazeView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshMazeView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshMazeView(Res_RefreshMazeView other) : this() {
      // Code is a plain value copy.
      code_ = other.code_;
      // The list is cloned so the new message owns its own MazeInfo objects.
      mazeInfo_ = other.mazeInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RefreshMazeView Clone() {
      return new Res_RefreshMazeView(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Code 0 is the default: not written, not merged, and skipped by GetHashCode.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "mazeInfo" field.</summary>
    public const int MazeInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited. It differs from the codec in
    /// Res_MazeView, so each type keeps its own static codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MazeInfo> _repeated_mazeInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MazeInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers fill it through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MazeInfo> mazeInfo_ = new pbc::RepeatedField<global::ProtoMessage.MazeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MazeInfo> MazeInfo {
      get { return mazeInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_RefreshMazeView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_RefreshMazeView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the scalar first, then the list element by element in order.
      if (Code != other.Code) return false;
      if(!mazeInfo_.Equals(other.mazeInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Code is XORed in only when non-zero; the list hash always is, even when empty.
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= mazeInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Code 0 is not written, so a reader sees the same bytes whether Code was 0 or never
      // assigned.
      if (Code != 0) {
        // 8 is (1 << 3) | 0: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // The list follows Code, matching ascending field numbers.
      mazeInfo_.WriteTo(output, _repeated_mazeInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // For Code 200 the value needs two varint bytes since it exceeds 127, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Adds the per-element tag, length varint and body for each MazeInfo; an empty list adds 0.
      size += mazeInfo_.CalculateSize(_repeated_mazeInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_RefreshMazeView other) {
      if (other == null) {
        return;
      }
      // A zero Code in the source leaves this instance's Code unchanged.
      if (other.Code != 0) {
        Code = other.Code;
      }
      // List entries are appended after any already present, keeping the source's order.
      mazeInfo_.Add(other.mazeInfo_);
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
            // The varint is truncated to 32 bits, which restores negative values that were written
            // as ten bytes.
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated tag 18 blocks accumulate into the one list.
            mazeInfo_.AddEntriesFrom(input, _repeated_mazeInfo_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_IntoMazeMapBattle : pb::IMessage<Req_IntoMazeMapBattle> {
    /// <summary>
    /// Req_IntoMazeMapBattle carries a single long Uid as field 1; its encoding is either empty,
    /// when Uid is 0, or tag 8 followed by the varint.
    /// </summary>
    private static readonly pb::MessageParser<Req_IntoMazeMapBattle> _parser = new pb::MessageParser<Req_IntoMazeMapBattle>(() => new Req_IntoMazeMapBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_IntoMazeMapBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMapBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMapBattle(Req_IntoMazeMapBattle other) : this() {
      // A value copy suffices, since the only field is a long.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMapBattle Clone() {
      return new Req_IntoMazeMapBattle(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_IntoMazeMapBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_IntoMazeMapBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on Uid.
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 when Uid is 0; otherwise 1 XOR the long's hash, which folds the high and low
      // 32 bits together.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteRawTag(8);
        // Varint encoding of a long: one byte up to 127, two up to 16383, and ten bytes for any
        // negative value.
        output.WriteInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // Example: Uid 100000 needs 17 bits, so three varint bytes plus the tag byte gives 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_IntoMazeMapBattle other) {
      if (other == null) {
        return;
      }
      // A Uid of 0 in the source leaves this one's Uid unchanged.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Anything other than tag 8 is skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 overwrites an earlier one.
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_IntoMazeMap : pb::IMessage<Req_IntoMazeMap> {
    /// <summary>
    /// Req_IntoMazeMap has the same single-field layout as Req_IntoMazeMapBattle, long Uid as field
    /// 1, so bytes written by one parse cleanly as the other; only the static type tells them
    /// apart.
    /// </summary>
    private static readonly pb::MessageParser<Req_IntoMazeMap> _parser = new pb::MessageParser<Req_IntoMazeMap>(() => new Req_IntoMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_IntoMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the descriptor's message list; a mismatched index would make ToString print
      // another type's fields.
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMap(Req_IntoMazeMap other) : this() {
      // Copies the single long field.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_IntoMazeMap Clone() {
      return new Req_IntoMazeMap(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_IntoMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_IntoMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on Uid.
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash 1 for Uid 0; otherwise XORed with the long's folded hash.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteRawTag(8);
        // Written as tag 8 and a varint; Uid 0 produces no bytes, so a default instance serializes
        // to an empty buffer.
        output.WriteInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // Uid 1 costs 2 bytes; a negative Uid costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_IntoMazeMap other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source Uid is copied.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any field other than tag 8 is skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_IntoMazeMap : pb::IMessage<Res_IntoMazeMap> {
    /// <summary>
    /// Res_IntoMazeMap holds a Code and an optional MazeMap sub-message. Unlike list and scalar
    /// fields, MazeMap can be null, and null marks it absent: WriteTo, CalculateSize, GetHashCode
    /// and both MergeFrom methods branch on it.
    /// </summary>
    private static readonly pb::MessageParser<Res_IntoMazeMap> _parser = new pb::MessageParser<Res_IntoMazeMap>(() => new Res_IntoMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_IntoMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_IntoMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_IntoMazeMap(Res_IntoMazeMap other) : this() {
      code_ = other.code_;
      // Null-checked because the sub-message is optional; a present MazeMap is deep-cloned,
      // including its point list.
      mazeMap_ = other.mazeMap_ != null ? other.mazeMap_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_IntoMazeMap Clone() {
      return new Res_IntoMazeMap(this);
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

    /// <summary>Field number for the "mazeMap" field.</summary>
    public const int MazeMapFieldNumber = 2;
    /// <summary>
    /// Null by default. An empty but non-null MazeMap is still written as tag 18 with length 0, so
    /// assigning an empty instance differs on the wire from leaving it null.
    /// </summary>
    private global::ProtoMessage.MazeMap mazeMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MazeMap MazeMap {
      get { return mazeMap_; }
      set {
        // Any MazeMap, or null, is accepted; the instance is stored as given, not copied.
        mazeMap_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_IntoMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_IntoMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // object.Equals handles null first (both null are equal, one null is not) before calling
      // MazeMap.Equals.
      if (!object.Equals(MazeMap, other.MazeMap)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // A null MazeMap contributes nothing to the hash.
      if (mazeMap_ != null) hash ^= MazeMap.GetHashCode();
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
      if (mazeMap_ != null) {
        // 18 is field 2, length-delimited; WriteMessage writes the sub-message's size as a varint
        // before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(MazeMap);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (mazeMap_ != null) {
        // The sub-message costs tag byte, length varint and body: a 200-byte MazeMap body costs 1
        // + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MazeMap);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_IntoMazeMap other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source Code overwrites this one.
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Sub-messages merge recursively instead of being replaced: a present source MazeMap is
      // folded into this one, creating an empty target first when needed.
      if (other.mazeMap_ != null) {
        if (mazeMap_ == null) {
          MazeMap = new global::ProtoMessage.MazeMap();
        }
        // Appends the source's points to any existing ones and copies non-zero Col and Row.
        MazeMap.MergeFrom(other.MazeMap);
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
            // Later Code values overwrite earlier ones.
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // If tag 18 appears more than once, later occurrences merge into the MazeMap built
            // from earlier ones rather than replacing it.
            if (mazeMap_ == null) {
              MazeMap = new global::ProtoMessage.MazeMap();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes and runs
            // MazeMap.MergeFrom within that limit.
            input.ReadMessage(MazeMap);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_MoveForMazeMap : pb::IMessage<Req_MoveForMazeMap> {
    /// <summary>
    /// Req_MoveForMazeMap sends an X and Y pair as fields 1 and 2, both int32 varints.
    /// </summary>
    private static readonly pb::MessageParser<Req_MoveForMazeMap> _parser = new pb::MessageParser<Req_MoveForMazeMap>(() => new Req_MoveForMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_MoveForMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MoveForMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MoveForMazeMap(Req_MoveForMazeMap other) : this() {
      // Two value copies; nothing reference-typed to clone.
      x_ = other.x_;
      y_ = other.y_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_MoveForMazeMap Clone() {
      return new Req_MoveForMazeMap(this);
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 1;
    /// <summary>
    /// Any int is accepted, including negatives; no range is checked here.
    /// </summary>
    private int x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 2;
    private int y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_MoveForMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_MoveForMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both coordinates must match; position (0,0) equals a fresh instance.
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR lets equal or swapped coordinates collide: X=3, Y=3 gives 1 ^ 3 ^ 3 = 1, the same as
      // (0,0), and (2,5) hashes like (5,2). Equals still tells them apart.
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Coordinate 0 is not written, so a move to X=0 sends only Y, and a move to (0,0) sends no
      // bytes at all.
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        // Example: X=5 and Y=-1 give 2 + 11 = 13 bytes, since the negative value is sign-extended
        // to a ten-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_MoveForMazeMap other) {
      if (other == null) {
        return;
      }
      // A merge can't move a coordinate back to 0: a source value of 0 keeps this instance's
      // value.
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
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
            // Tag 8 is field 1; a later occurrence overwrites an earlier one.
            X = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2, varint.
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_MoveForMazeMap : pb::IMessage<Res_MoveForMazeMap> {
    /// <summary>
    /// Res_MoveForMazeMap returns a Code and two lists, GoodsItem entries as field 2 and
    /// MonsterTemp entries as field 3; an empty list writes nothing.
    /// </summary>
    private static readonly pb::MessageParser<Res_MoveForMazeMap> _parser = new pb::MessageParser<Res_MoveForMazeMap>(() => new Res_MoveForMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MoveForMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MoveForMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MoveForMazeMap(Res_MoveForMazeMap other) : this() {
      code_ = other.code_;
      // Both lists are cloned element by element, so the copy can be edited independently of the
      // source.
      rewardList_ = other.rewardList_.Clone();
      monsterTemp_ = other.monsterTemp_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MoveForMazeMap Clone() {
      return new Res_MoveForMazeMap(this);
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

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 2;
    /// <summary>
    /// Tag 18: field 2, length-delimited, each element parsed by GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "monsterTemp" field.</summary>
    public const int MonsterTempFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_monsterTemp_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MonsterTemp.Parser);
    /// <summary>
    /// Readonly and never null; elements are added through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> monsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> MonsterTemp {
      get { return monsterTemp_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MoveForMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MoveForMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Lists compare in order, so the same rewards in another order make the messages unequal.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if(!monsterTemp_.Equals(other.monsterTemp_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Both list hashes are always mixed in, even for empty lists.
      hash ^= rewardList_.GetHashCode();
      hash ^= monsterTemp_.GetHashCode();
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
      // All GoodsItem entries are written before any MonsterTemp entry, whatever order they were
      // read in.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      monsterTemp_.WriteTo(output, _repeated_monsterTemp_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Each list adds its per-element tag, length and body; two empty lists add 0.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      size += monsterTemp_.CalculateSize(_repeated_monsterTemp_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MoveForMazeMap other) {
      if (other == null) {
        return;
      }
      // A zero Code in the source leaves the current Code.
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Both lists are appended to, never replaced.
      rewardList_.Add(other.rewardList_);
      monsterTemp_.Add(other.monsterTemp_);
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
            // Each tag 18 block adds one GoodsItem.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 26: {
            // Each tag 26 block adds one MonsterTemp.
            monsterTemp_.AddEntriesFrom(input, _repeated_monsterTemp_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SettleMazeMap : pb::IMessage<Res_SettleMazeMap> {
    /// <summary>
    /// Res_SettleMazeMap is a Code as field 1 plus a GoodsItem list as field 2, the same layout as
    /// Res_SaodangMonsterPoint, so bytes written by either parse as the other.
    /// </summary>
    private static readonly pb::MessageParser<Res_SettleMazeMap> _parser = new pb::MessageParser<Res_SettleMazeMap>(() => new Res_SettleMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SettleMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SettleMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SettleMazeMap(Res_SettleMazeMap other) : this() {
      code_ = other.code_;
      // The reward list is cloned element by element.
      rewardList_ = other.rewardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SettleMazeMap Clone() {
      return new Res_SettleMazeMap(this);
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

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 2;
    /// <summary>
    /// Tag 18: field 2, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SettleMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SettleMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Rewards compare in order.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The list hash is always mixed in.
      hash ^= rewardList_.GetHashCode();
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
      // Rewards follow Code on the wire; with Code 0 and no rewards the message is empty.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Each reward adds its tag byte, length varint and body.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SettleMazeMap other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Appending means merging two settlement results gives one message carrying both reward
      // lists.
      rewardList_.Add(other.rewardList_);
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
            // Repeated tag 18 blocks accumulate in arrival order.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_QuitMazeMap : pb::IMessage<Req_QuitMazeMap> {
    /// <summary>
    /// Req_QuitMazeMap declares no fields; like the other empty requests it encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_QuitMazeMap> _parser = new pb::MessageParser<Req_QuitMazeMap>(() => new Req_QuitMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_QuitMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the descriptor's message list.
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_QuitMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_QuitMazeMap(Req_QuitMazeMap other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_QuitMazeMap Clone() {
      return new Req_QuitMazeMap(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_QuitMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_QuitMazeMap other) {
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
      // Always 0, matching the empty WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_QuitMazeMap other) {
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
            // Skips whatever arrives; nothing is parsed or kept.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_QuitMazeMap : pb::IMessage<Res_QuitMazeMap> {
    /// <summary>
    /// Res_QuitMazeMap carries only Code as field 1, encoded like the Code of the other responses.
    /// </summary>
    private static readonly pb::MessageParser<Res_QuitMazeMap> _parser = new pb::MessageParser<Res_QuitMazeMap>(() => new Res_QuitMazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_QuitMazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitMazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitMazeMap(Res_QuitMazeMap other) : this() {
      // A single value copy.
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_QuitMazeMap Clone() {
      return new Res_QuitMazeMap(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_QuitMazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_QuitMazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on Code.
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 for Code 0, otherwise 1 XOR Code, since an int hashes to itself.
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
        output.WriteRawTag(8);
        // Code 1 encodes as the two bytes 8 and 1.
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // A Code from 1 to 127 costs 2 bytes; 128 to 16383 costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_QuitMazeMap other) {
      if (other == null) {
        return;
      }
      // Zero in the source is never copied.
      if (other.Code != 0) {
        Code = other.Code;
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
            // A later tag 8 overwrites an earlier one.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MazeInfo : pb::IMessage<MazeInfo> {
    /// <summary>
    /// MazeInfo is the entry type of the lists in Res_MazeView and Res_RefreshMazeView and the
    /// single optional field of Res_SaoDang: an int32 Pid as field 1 and an int64 Uid as field 2.
    /// </summary>
    private static readonly pb::MessageParser<MazeInfo> _parser = new pb::MessageParser<MazeInfo>(() => new MazeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MazeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeInfo(MazeInfo other) : this() {
      // Both fields are values, so the clone is a full copy.
      pid_ = other.pid_;
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeInfo Clone() {
      return new MazeInfo(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MazeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MazeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both Pid and Uid must match.
      if (Pid != other.Pid) return false;
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // Pid and Uid are XORed in independently; the long's hash folds its two halves first.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        // Tag 8, field 1 varint.
        output.WriteInt32(Pid);
      }
      if (Uid != 0L) {
        output.WriteRawTag(16);
        // 16 is field 2, varint; the long is written as the varint of its 64-bit pattern.
        output.WriteInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // Example: Pid 12 and Uid 300 take (1+1) + (1+2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MazeInfo other) {
      if (other == null) {
        return;
      }
      // Zero values in the source never overwrite this entry's values.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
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
            // Later values for either field overwrite earlier ones.
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MazeMap : pb::IMessage<MazeMap> {
    /// <summary>
    /// MazeMap holds a MazePoint list as field 1 plus Col and Row as fields 2 and 3. Nothing here
    /// ties the list length to Col or Row; each field is serialized on its own.
    /// </summary>
    private static readonly pb::MessageParser<MazeMap> _parser = new pb::MessageParser<MazeMap>(() => new MazeMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MazeMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeMap(MazeMap other) : this() {
      // Cloning the point list also clones each point's MazeEven sub-message, through MazePoint's
      // copy constructor.
      mazePoint_ = other.mazePoint_.Clone();
      col_ = other.col_;
      row_ = other.row_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeMap Clone() {
      return new MazeMap(this);
    }

    /// <summary>Field number for the "mazePoint" field.</summary>
    public const int MazePointFieldNumber = 1;
    /// <summary>
    /// Tag 10: field 1, length-delimited, one MazePoint per occurrence.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MazePoint> _repeated_mazePoint_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.MazePoint.Parser);
    /// <summary>
    /// Readonly and never null; points are added through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.MazePoint> mazePoint_ = new pbc::RepeatedField<global::ProtoMessage.MazePoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MazePoint> MazePoint {
      get { return mazePoint_; }
    }

    /// <summary>Field number for the "col" field.</summary>
    public const int ColFieldNumber = 2;
    private int col_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Col {
      get { return col_; }
      set {
        col_ = value;
      }
    }

    /// <summary>Field number for the "row" field.</summary>
    public const int RowFieldNumber = 3;
    private int row_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Row {
      get { return row_; }
      set {
        row_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MazeMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MazeMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Points compare in order, then Col and Row.
      if(!mazePoint_.Equals(other.mazePoint_)) return false;
      if (Col != other.Col) return false;
      if (Row != other.Row) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when empty.
      hash ^= mazePoint_.GetHashCode();
      if (Col != 0) hash ^= Col.GetHashCode();
      if (Row != 0) hash ^= Row.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Points are written first, then Col as tag 16 and Row as tag 24 when non-zero.
      mazePoint_.WriteTo(output, _repeated_mazePoint_codec);
      if (Col != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Col);
      }
      if (Row != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Row);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For a large grid this term dominates: each point adds a tag byte, a length varint and its
      // own body size.
      size += mazePoint_.CalculateSize(_repeated_mazePoint_codec);
      if (Col != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Col);
      }
      if (Row != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Row);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MazeMap other) {
      if (other == null) {
        return;
      }
      // Points from the source are appended, so merging two full maps concatenates both point
      // lists rather than combining points by position.
      mazePoint_.Add(other.mazePoint_);
      if (other.Col != 0) {
        // A zero Col or Row in the source keeps the current value.
        Col = other.Col;
      }
      if (other.Row != 0) {
        Row = other.Row;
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
            // Each tag 10 block adds one MazePoint.
            mazePoint_.AddEntriesFrom(input, _repeated_mazePoint_codec);
            break;
          }
          case 16: {
            Col = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24, field 3 varint.
            Row = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MazePoint : pb::IMessage<MazePoint> {
    /// <summary>
    /// MazePoint describes one cell: X and Y, four bool flags as fields 3 to 6, and an optional
    /// MazeEvent as field 8. Field 7 is not declared, so tag 56 or 58 in the input falls to the
    /// default branch and is skipped.
    /// </summary>
    private static readonly pb::MessageParser<MazePoint> _parser = new pb::MessageParser<MazePoint>(() => new MazePoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MazePoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazePoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazePoint(MazePoint other) : this() {
      x_ = other.x_;
      y_ = other.y_;
      up_ = other.up_;
      down_ = other.down_;
      left_ = other.left_;
      right_ = other.right_;
      // Null stays null; otherwise the event and its lists are cloned.
      mazeEven_ = other.mazeEven_ != null ? other.mazeEven_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazePoint Clone() {
      return new MazePoint(this);
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 1;
    private int x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 2;
    private int y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "up" field.</summary>
    public const int UpFieldNumber = 3;
    /// <summary>
    /// False is the default and is never written, so only true flags travel.
    /// </summary>
    private bool up_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Up {
      get { return up_; }
      set {
        up_ = value;
      }
    }

    /// <summary>Field number for the "down" field.</summary>
    public const int DownFieldNumber = 4;
    private bool down_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Down {
      get { return down_; }
      set {
        down_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 5;
    private bool left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "right" field.</summary>
    public const int RightFieldNumber = 6;
    private bool right_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Right {
      get { return right_; }
      set {
        right_ = value;
      }
    }

    /// <summary>Field number for the "mazeEven" field.</summary>
    public const int MazeEvenFieldNumber = 8;
    /// <summary>
    /// Null means the cell has no event; with field number 8, its tag is 66.
    /// </summary>
    private global::ProtoMessage.MazeEvent mazeEven_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MazeEvent MazeEven {
      get { return mazeEven_; }
      set {
        mazeEven_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MazePoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MazePoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (Up != other.Up) return false;
      if (Down != other.Down) return false;
      if (Left != other.Left) return false;
      if (Right != other.Right) return false;
      // object.Equals treats two null events as equal and a null against a non-null event as
      // unequal.
      if (!object.Equals(MazeEven, other.MazeEven)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      // bool hashes true as 1, so each true flag XORs in 1: two true flags cancel, and Up alone
      // hashes like Down alone.
      if (Up != false) hash ^= Up.GetHashCode();
      if (Down != false) hash ^= Down.GetHashCode();
      if (Left != false) hash ^= Left.GetHashCode();
      if (Right != false) hash ^= Right.GetHashCode();
      // A null event adds nothing to the hash.
      if (mazeEven_ != null) hash ^= MazeEven.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
      if (Up != false) {
        // 24, 32, 40 and 48 are fields 3, 4, 5 and 6 as varints; only true flags are written.
        output.WriteRawTag(24);
        output.WriteBool(Up);
      }
      if (Down != false) {
        output.WriteRawTag(32);
        output.WriteBool(Down);
      }
      if (Left != false) {
        output.WriteRawTag(40);
        output.WriteBool(Left);
      }
      if (Right != false) {
        output.WriteRawTag(48);
        output.WriteBool(Right);
      }
      if (mazeEven_ != null) {
        // 66 is (8 << 3) | 2: field 8, length-delimited.
        output.WriteRawTag(66);
        output.WriteMessage(MazeEven);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (Up != false) {
        // Each true flag costs exactly two bytes; a point with all four flags true adds 8.
        size += 1 + 1;
      }
      if (Down != false) {
        size += 1 + 1;
      }
      if (Left != false) {
        size += 1 + 1;
      }
      if (Right != false) {
        size += 1 + 1;
      }
      if (mazeEven_ != null) {
        // Tag byte plus the event's length varint and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MazeEven);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MazePoint other) {
      if (other == null) {
        return;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      // A false flag in the source cannot clear a true flag here; merging only ever sets flags to
      // true.
      if (other.Up != false) {
        Up = other.Up;
      }
      if (other.Down != false) {
        Down = other.Down;
      }
      if (other.Left != false) {
        Left = other.Left;
      }
      if (other.Right != false) {
        Right = other.Right;
      }
      // The event merges recursively, appending its reward and monster lists and copying its
      // non-default scalars.
      if (other.mazeEven_ != null) {
        if (mazeEven_ == null) {
          MazeEven = new global::ProtoMessage.MazeEvent();
        }
        MazeEven.MergeFrom(other.MazeEven);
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
            X = input.ReadInt32();
            break;
          }
          case 16: {
            Y = input.ReadInt32();
            break;
          }
          case 24: {
            // Any non-zero varint reads as true.
            Up = input.ReadBool();
            break;
          }
          case 32: {
            Down = input.ReadBool();
            break;
          }
          case 40: {
            Left = input.ReadBool();
            break;
          }
          case 48: {
            Right = input.ReadBool();
            break;
          }
          case 66: {
            // A second tag 66 merges into the existing event rather than replacing it.
            if (mazeEven_ == null) {
              MazeEven = new global::ProtoMessage.MazeEvent();
            }
            input.ReadMessage(MazeEven);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MazeEvent : pb::IMessage<MazeEvent> {
    /// <summary>
    /// MazeEvent holds an EventTypeEnum, an int Param and two lists, GoodsItem as field 4 and
    /// MonsterTemp as field 5. Field number 3 has no case here, so data tagged with it is skipped.
    /// </summary>
    private static readonly pb::MessageParser<MazeEvent> _parser = new pb::MessageParser<MazeEvent>(() => new MazeEvent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MazeEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeEvent(MazeEvent other) : this() {
      // Enum and int copy by value; the two lists are cloned element by element.
      eventType_ = other.eventType_;
      param_ = other.param_;
      rewardList_ = other.rewardList_.Clone();
      monsterTemp_ = other.monsterTemp_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MazeEvent Clone() {
      return new MazeEvent(this);
    }

    /// <summary>Field number for the "eventType" field.</summary>
    public const int EventTypeFieldNumber = 1;
    /// <summary>
    /// Starts as SmallSupplies, and every method below treats that member as the unwritten default:
    /// it is not serialized, hashed or merged.
    /// </summary>
    private global::ProtoMessage.EventTypeEnum eventType_ = global::ProtoMessage.EventTypeEnum.SmallSupplies;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.EventTypeEnum EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written.
    /// </summary>
    private int param_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "monsterTemp" field.</summary>
    public const int MonsterTempFieldNumber = 5;
    private static readonly pb::FieldCodec<global::ProtoMessage.MonsterTemp> _repeated_monsterTemp_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.MonsterTemp.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MonsterTemp> monsterTemp_ = new pbc::RepeatedField<global::ProtoMessage.MonsterTemp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MonsterTemp> MonsterTemp {
      get { return monsterTemp_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MazeEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MazeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type and Param compare first, then both lists in order.
      if (EventType != other.EventType) return false;
      if (Param != other.Param) return false;
      if(!rewardList_.Equals(other.rewardList_)) return false;
      if(!monsterTemp_.Equals(other.monsterTemp_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a type other than SmallSupplies affects the hash.
      if (EventType != global::ProtoMessage.EventTypeEnum.SmallSupplies) hash ^= EventType.GetHashCode();
      if (Param != 0) hash ^= Param.GetHashCode();
      hash ^= rewardList_.GetHashCode();
      hash ^= monsterTemp_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Setting EventType to SmallSupplies sends nothing for field 1, so a reader sees the same
      // bytes as for a fresh event.
      if (EventType != global::ProtoMessage.EventTypeEnum.SmallSupplies) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value through WriteEnum.
        output.WriteEnum((int) EventType);
      }
      if (Param != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Param);
      }
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      monsterTemp_.WriteTo(output, _repeated_monsterTemp_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EventType != global::ProtoMessage.EventTypeEnum.SmallSupplies) {
        // Enum size is the varint size of its integer value plus the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventType);
      }
      if (Param != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param);
      }
      // Rewards and monsters each add per-element tag, length and body.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      size += monsterTemp_.CalculateSize(_repeated_monsterTemp_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MazeEvent other) {
      if (other == null) {
        return;
      }
      // A SmallSupplies source type never overwrites a different type already set here.
      if (other.EventType != global::ProtoMessage.EventTypeEnum.SmallSupplies) {
        EventType = other.EventType;
      }
      if (other.Param != 0) {
        Param = other.Param;
      }
      // Both lists are appended, so merged events carry the rewards and monsters of both.
      rewardList_.Add(other.rewardList_);
      monsterTemp_.Add(other.monsterTemp_);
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
            // The read integer is cast without a range check, so values outside the named members
            // survive as plain numbers in EventType.
            EventType = (global::ProtoMessage.EventTypeEnum) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16 is field 2, varint.
            Param = input.ReadInt32();
            break;
          }
          case 34: {
            // Tag 34 is (4 << 3) | 2, the GoodsItem list.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 42: {
            // Tag 42 is (5 << 3) | 2, the MonsterTemp list.
            monsterTemp_.AddEntriesFrom(input, _repeated_monsterTemp_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SaoDang : pb::IMessage<Req_SaoDang> {
    /// <summary>
    /// Req_SaoDang carries one long Uid as field 1, the same layout as Req_IntoMazeMap and
    /// Req_IntoMazeMapBattle.
    /// </summary>
    private static readonly pb::MessageParser<Req_SaoDang> _parser = new pb::MessageParser<Req_SaoDang>(() => new Req_SaoDang());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SaoDang> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaoDang() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaoDang(Req_SaoDang other) : this() {
      // Single value copy.
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaoDang Clone() {
      return new Req_SaoDang(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SaoDang);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SaoDang other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on Uid.
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteRawTag(8);
        // Tag 8 then the varint of the 64-bit value.
        output.WriteInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // Uid 1 costs 2 bytes; Uid 0 costs none.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SaoDang other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        // Only a non-zero source Uid overwrites this one.
        Uid = other.Uid;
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
            // A later tag 8 overwrites an earlier one.
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SaoDang : pb::IMessage<Res_SaoDang> {
    /// <summary>
    /// Res_SaoDang mixes the three field kinds: Code and FreeNum scalars, a GoodsItem list, and a
    /// single optional MazeInfo as field 3 that is null when absent. This MazeInfo is one message,
    /// unlike the MazeInfo lists in Res_MazeView.
    /// </summary>
    private static readonly pb::MessageParser<Res_SaoDang> _parser = new pb::MessageParser<Res_SaoDang>(() => new Res_SaoDang());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SaoDang> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaoDang() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaoDang(Res_SaoDang other) : this() {
      code_ = other.code_;
      rewardList_ = other.rewardList_.Clone();
      // The optional MazeInfo is cloned only when present; the list is always cloned.
      mazeInfo_ = other.mazeInfo_ != null ? other.mazeInfo_.Clone() : null;
      freeNum_ = other.freeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaoDang Clone() {
      return new Res_SaoDang(this);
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

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    /// <summary>Field number for the "mazeInfo" field.</summary>
    public const int MazeInfoFieldNumber = 3;
    /// <summary>
    /// Null by default; a non-null empty MazeInfo is still written as tag 26 with length 0.
    /// </summary>
    private global::ProtoMessage.MazeInfo mazeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MazeInfo MazeInfo {
      get { return mazeInfo_; }
      set {
        mazeInfo_ = value;
      }
    }

    /// <summary>Field number for the "freeNum" field.</summary>
    public const int FreeNumFieldNumber = 4;
    private int freeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeNum {
      get { return freeNum_; }
      set {
        freeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SaoDang);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SaoDang other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if(!rewardList_.Equals(other.rewardList_)) return false;
      // object.Equals treats two null MazeInfo values as equal before calling MazeInfo.Equals.
      if (!object.Equals(MazeInfo, other.MazeInfo)) return false;
      if (FreeNum != other.FreeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= rewardList_.GetHashCode();
      // A null MazeInfo adds nothing to the hash.
      if (mazeInfo_ != null) hash ^= MazeInfo.GetHashCode();
      if (FreeNum != 0) hash ^= FreeNum.GetHashCode();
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
      // Wire order is Code, all rewards, MazeInfo, FreeNum: ascending field numbers.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (mazeInfo_ != null) {
        // 26 is (3 << 3) | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(MazeInfo);
      }
      if (FreeNum != 0) {
        // 32 is field 4, varint.
        output.WriteRawTag(32);
        output.WriteInt32(FreeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (mazeInfo_ != null) {
        // A MazeInfo with Pid 12 and Uid 300 has body size 5, so this adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MazeInfo);
      }
      if (FreeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SaoDang other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Rewards are appended to any already present.
      rewardList_.Add(other.rewardList_);
      // A present source MazeInfo merges into this one, creating an empty target first when
      // needed, so only its non-zero Pid and Uid overwrite.
      if (other.mazeInfo_ != null) {
        if (mazeInfo_ == null) {
          MazeInfo = new global::ProtoMessage.MazeInfo();
        }
        MazeInfo.MergeFrom(other.MazeInfo);
      }
      // A zero source FreeNum keeps the current value.
      if (other.FreeNum != 0) {
        FreeNum = other.FreeNum;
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
            // Each tag 18 block adds one GoodsItem.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
          case 26: {
            // A repeated tag 26 merges into the MazeInfo already read, so later Pid or Uid values
            // override only when non-zero.
            if (mazeInfo_ == null) {
              MazeInfo = new global::ProtoMessage.MazeInfo();
            }
            input.ReadMessage(MazeInfo);
            break;
          }
          case 32: {
            // A later tag 32 overwrites an earlier one.
            FreeNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SaodangMonsterPoint : pb::IMessage<Req_SaodangMonsterPoint> {
    /// <summary>
    /// Req_SaodangMonsterPoint declares no fields and encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<Req_SaodangMonsterPoint> _parser = new pb::MessageParser<Req_SaodangMonsterPoint>(() => new Req_SaodangMonsterPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SaodangMonsterPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in the descriptor's message list.
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaodangMonsterPoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaodangMonsterPoint(Req_SaodangMonsterPoint other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SaodangMonsterPoint Clone() {
      return new Req_SaodangMonsterPoint(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SaodangMonsterPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SaodangMonsterPoint other) {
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
    public void MergeFrom(Req_SaodangMonsterPoint other) {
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
            // Every incoming field is skipped and dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SaodangMonsterPoint : pb::IMessage<Res_SaodangMonsterPoint> {
    /// <summary>
    /// Res_SaodangMonsterPoint carries Code and a GoodsItem list with the same tags, 8 and 18, as
    /// Res_SettleMazeMap, so the two are byte-compatible.
    /// </summary>
    private static readonly pb::MessageParser<Res_SaodangMonsterPoint> _parser = new pb::MessageParser<Res_SaodangMonsterPoint>(() => new Res_SaodangMonsterPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SaodangMonsterPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.MazeMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaodangMonsterPoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaodangMonsterPoint(Res_SaodangMonsterPoint other) : this() {
      code_ = other.code_;
      // The reward list is cloned element by element; Code is copied by value.
      rewardList_ = other.rewardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SaodangMonsterPoint Clone() {
      return new Res_SaodangMonsterPoint(this);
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

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> rewardList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> RewardList {
      get { return rewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SaodangMonsterPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SaodangMonsterPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Rewards compare in order.
      if(!rewardList_.Equals(other.rewardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= rewardList_.GetHashCode();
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
      // Rewards follow Code; with Code 0 and no rewards the message is empty.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Each reward adds its tag byte, length varint and body size.
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SaodangMonsterPoint other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Rewards are appended, never replaced.
      rewardList_.Add(other.rewardList_);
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
            // Each tag 18 block adds one GoodsItem; the loop ends when ReadTag returns 0.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
