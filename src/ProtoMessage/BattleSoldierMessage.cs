/*
 * Defines four protobuf message types: a reply with one pid and exp pair, a request with no
 * fields, a reply that holds a list of pid and exp entries, and BattleSoldierInfo, the entry type
 * in that list. Each type goes through the same cycle. A static parser creates an empty instance,
 * MergeFrom(CodedInputStream) reads tagged fields into it, and WriteTo and CalculateSize turn it
 * back into the same tags. Each type finds its reflection descriptor by its position in one shared
 * file descriptor. The list reply reads and writes its elements through BattleSoldierInfo.Parser
 * and a message codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_SC_UnlockedOrUpgradeMessage : pb::IMessage<Res_SC_UnlockedOrUpgradeMessage> {
    /// <summary>
    /// Every caller shares this parser, and its factory builds a new empty message for each parse,
    /// so parsing never reuses an instance.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_UnlockedOrUpgradeMessage> _parser = new pb::MessageParser<Res_SC_UnlockedOrUpgradeMessage>(() => new Res_SC_UnlockedOrUpgradeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_UnlockedOrUpgradeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the shared file descriptor's message list. If the schema reorders its
      // messages, this index must change with them, or reflection returns the wrong type.
      get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UnlockedOrUpgradeMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UnlockedOrUpgradeMessage(Res_SC_UnlockedOrUpgradeMessage other) : this() {
      // Both fields are plain ints, so copying the backing fields gives a fully independent copy.
      pid_ = other.pid_;
      exp_ = other.exp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_UnlockedOrUpgradeMessage Clone() {
      return new Res_SC_UnlockedOrUpgradeMessage(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. A zero pid is never written, so after parsing it looks the same
    /// as an absent one.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as cast, so it compares
      // unequal.
      return Equals(other as Res_SC_UnlockedOrUpgradeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_UnlockedOrUpgradeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, so two messages with the same pid and exp are equal even if
      // their bytes arrived in a different order.
      if (Pid != other.Pid) return false;
      if (Exp != other.Exp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only nonzero fields, so an empty message hashes to 1 and
      // equal messages always hash alike. For example, Pid 2 with Exp 0 gives 1 ^ 2 = 3.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0. It must match case 8
        // in MergeFrom.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Exp != 0) {
        // Tag 16 is field 2 with wire type 0, that is (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // The tag takes one byte and the value takes its varint length. Pid 300 needs 2 bytes, so
        // 3 in total. Any negative value needs 10 bytes, because int32 is sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_UnlockedOrUpgradeMessage other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field to zero. A field that is
      // zero in other leaves this message's value in place.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, not rejected, so bytes with extra fields still parse. The
            // skipped data is dropped and WriteTo does not write it back.
            input.SkipLastField();
            break;
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Exp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BattleSoldierInfoMessage : pb::IMessage<Req_CS_BattleSoldierInfoMessage> {
    /// <summary>
    /// This message has no fields, so any well-formed input parses to an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BattleSoldierInfoMessage> _parser = new pb::MessageParser<Req_CS_BattleSoldierInfoMessage>(() => new Req_CS_BattleSoldierInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BattleSoldierInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the shared file descriptor's message list.
      get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSoldierInfoMessage() {
    }

    /// <summary>
    /// There is nothing to copy. The constructor lets Clone work the same way as in the other
    /// message types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSoldierInfoMessage(Req_CS_BattleSoldierInfoMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BattleSoldierInfoMessage Clone() {
      return new Req_CS_BattleSoldierInfoMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BattleSoldierInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BattleSoldierInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal, and GetHashCode returns the constant
      // 1 to match.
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
    /// Writes nothing, so an instance serializes to zero bytes, which agrees with CalculateSize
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
    public void MergeFrom(Req_CS_BattleSoldierInfoMessage other) {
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
            // Every tag ends up here because no field numbers are defined, so all input is
            // consumed and discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_SC_BattleSoldierInfoMessage : pb::IMessage<Res_SC_BattleSoldierInfoMessage> {
    private static readonly pb::MessageParser<Res_SC_BattleSoldierInfoMessage> _parser = new pb::MessageParser<Res_SC_BattleSoldierInfoMessage>(() => new Res_SC_BattleSoldierInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_BattleSoldierInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the shared file descriptor's message list.
      get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BattleSoldierInfoMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BattleSoldierInfoMessage(Res_SC_BattleSoldierInfoMessage other) : this() {
      // The list is cloned, not shared, so adding to or removing from the copy's list leaves the
      // original's list unchanged.
      battleSoldierInfo_ = other.battleSoldierInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BattleSoldierInfoMessage Clone() {
      return new Res_SC_BattleSoldierInfoMessage(this);
    }

    /// <summary>Field number for the "battleSoldierInfo" field.</summary>
    public const int BattleSoldierInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 &lt;&lt; 3) | 2. Each
    /// element is written as its own length-prefixed BattleSoldierInfo and read back with that
    /// type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.BattleSoldierInfo> _repeated_battleSoldierInfo_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.BattleSoldierInfo.Parser);
    /// <summary>
    /// The list is readonly and its property has no setter, so callers change its contents in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.BattleSoldierInfo> battleSoldierInfo_ = new pbc::RepeatedField<global::ProtoMessage.BattleSoldierInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BattleSoldierInfo> BattleSoldierInfo {
      get { return battleSoldierInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_BattleSoldierInfoMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_BattleSoldierInfoMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so the same entries in a different order
      // are unequal.
      if(!battleSoldierInfo_.Equals(other.battleSoldierInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always XORed in, even when the list is empty.
      hash ^= battleSoldierInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element becomes one tag-10 record, and an empty list writes no bytes.
      battleSoldierInfo_.WriteTo(output, _repeated_battleSoldierInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up each element's tag, length prefix and body through the same codec, so the total
      // matches what WriteTo emits.
      size += battleSoldierInfo_.CalculateSize(_repeated_battleSoldierInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_BattleSoldierInfoMessage other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones instead of replacing them. Merging a reply
      // with 2 entries into one with 3 gives 5.
      battleSoldierInfo_.Add(other.battleSoldierInfo_);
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
            // Each tag-10 record adds one element, so records accumulate. Parsing into a message
            // that already has entries extends its list.
            battleSoldierInfo_.AddEntriesFrom(input, _repeated_battleSoldierInfo_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class BattleSoldierInfo : pb::IMessage<BattleSoldierInfo> {
    private static readonly pb::MessageParser<BattleSoldierInfo> _parser = new pb::MessageParser<BattleSoldierInfo>(() => new BattleSoldierInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleSoldierInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the shared file descriptor's message list.
      get { return global::ProtoMessage.BattleSoldierMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleSoldierInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleSoldierInfo(BattleSoldierInfo other) : this() {
      // Copies the two int fields by value, as the single-entry reply does.
      pid_ = other.pid_;
      exp_ = other.exp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleSoldierInfo Clone() {
      return new BattleSoldierInfo(this);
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

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleSoldierInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleSoldierInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (Exp != other.Exp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the single-entry reply: 1 for an empty entry, and zero fields leave the
      // hash unchanged.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Uses the same tags, 8 and 16, and the same int32 encoding as
      // Res_SC_UnlockedOrUpgradeMessage, so bytes written by either type parse as the other.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Exp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Exp != 0) {
        // Same size rule as above: one tag byte plus the varint length, and 10 bytes for any
        // negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleSoldierInfo other) {
      if (other == null) {
        return;
      }
      // Zero in other never clears a value here. Only nonzero pid and exp replace what this entry
      // holds.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields inside an entry are skipped. This method reads only the bytes the
            // list's codec gives this element, so a skipped field cannot spill into the next
            // entry.
            input.SkipLastField();
            break;
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            Exp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
