/*
 * Defines six protocol buffer message classes for sect, equipment and quit requests and replies.
 * Each class pairs a static parser and a descriptor lookup into SectMessageReflection with value
 * semantics (Equals, GetHashCode, Clone) and the binary wire codec (CalculateSize, WriteTo, both
 * MergeFrom overloads). On the sending side, a caller fills an instance through its property
 * setters, sizes it with CalculateSize and writes it with WriteTo, which skips fields still at
 * their default. On the receiving side, Parser builds an empty instance and
 * MergeFrom(CodedInputStream) fills it tag by tag until the input ends. The descriptor indexes 40
 * to 45 must stay aligned with the message order in SectMessageReflection.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace ProtoMessage {
  /// <summary>
  /// Request message with three scalar fields, numbered 1 to 3: two int64 identifiers and an int32
  /// score.
  /// </summary>
  public sealed class Req_CS_GetBoxEquipmentMessage : Google.Protobuf.IMessage<Req_CS_GetBoxEquipmentMessage> {
    /// <summary>
    /// Static and read-only, so one parser serves every caller; its factory yields an empty
    /// instance that parsing then fills through MergeFrom.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Req_CS_GetBoxEquipmentMessage> _parser = new Google.Protobuf.MessageParser<Req_CS_GetBoxEquipmentMessage>(() => new Req_CS_GetBoxEquipmentMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBoxEquipmentMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBoxEquipmentMessage(Req_CS_GetBoxEquipmentMessage other) : this() {
      sectID_ = other.sectID_;
      equipmentUID_ = other.equipmentUID_;
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_CS_GetBoxEquipmentMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 must equal this type's position in the file descriptor's message list; a mismatch
      // would make reflection and ToString use another message's field layout.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_GetBoxEquipmentMessage Clone() {
      return new Req_CS_GetBoxEquipmentMessage(this);
    }

    /// <summary>Field number for the "SectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": a proto3 scalar has no presence flag, so an explicit 0 and an
    /// absent field look identical after a round trip.
    /// </summary>
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "EquipmentUID" field.</summary>
    public const int EquipmentUIDFieldNumber = 2;
    private long equipmentUID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipmentUID {
      get { return equipmentUID_; }
      set {
        equipmentUID_ = value;
      }
    }

    /// <summary>Field number for the "Score" field.</summary>
    public const int ScoreFieldNumber = 3;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as Req_CS_GetBoxEquipmentMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_GetBoxEquipmentMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field; a new field must be added here and in GetHashCode, WriteTo,
      // CalculateSize and both MergeFrom overloads, or these methods will disagree.
      if (SectID != other.SectID) return false;
      if (EquipmentUID != other.EquipmentUID) return false;
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The seed is 1, and zero fields are skipped, so a default instance hashes to 1, consistent
      // with Equals. Example: only Score = 6 gives 1 ^ 6 = 7.
      int hash = 1;
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (EquipmentUID != 0L) hash ^= EquipmentUID.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders JSON through the descriptor, meant for logs and debugging rather than for the
      // wire.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Zero-valued fields are omitted, so a default instance writes no bytes; the reader still
      // sees 0 because that is the field default.
      if (SectID != 0L) {
        // Tag = (field number << 3) | wire type, with wire type 0 for varint: field 1 gives 8,
        // field 2 gives 16 and field 3 gives 24.
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (EquipmentUID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(EquipmentUID);
      }
      if (Score != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Score);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because buffers and length prefixes are sized from it.
      // Each present field costs one tag byte plus its varint length. Example: SectID = 300 and
      // others 0 gives 1 + 2 = 3; SectID = -1 gives 1 + 10 = 11.
      int size = 0;
      if (SectID != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (EquipmentUID != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(EquipmentUID);
      }
      if (Score != 0) {
        // A negative Score also takes 10 varint bytes, because int32 values are sign-extended to
        // 64 bits on the wire.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_GetBoxEquipmentMessage other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0; assign the
      // property directly to clear it.
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.EquipmentUID != 0L) {
        EquipmentUID = other.EquipmentUID;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; there is no other exit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped. This includes a known field number
            // arriving with another wire type, such as tag 10 (field 1, length-delimited).
            input.SkipLastField();
            break;
          case 8: {
            // If a tag appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            EquipmentUID = input.ReadInt64();
            break;
          }
          case 24: {
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two int32 fields, numbered 1 and 2, using the same codec layout as the class
  /// above.
  /// </summary>
  public sealed class Req_WA_GetBoxEquipmentSuccessMessage : Google.Protobuf.IMessage<Req_WA_GetBoxEquipmentSuccessMessage> {
    private static readonly Google.Protobuf.MessageParser<Req_WA_GetBoxEquipmentSuccessMessage> _parser = new Google.Protobuf.MessageParser<Req_WA_GetBoxEquipmentSuccessMessage>(() => new Req_WA_GetBoxEquipmentSuccessMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_GetBoxEquipmentSuccessMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_GetBoxEquipmentSuccessMessage(Req_WA_GetBoxEquipmentSuccessMessage other) : this() {
      usedScore_ = other.usedScore_;
      equipmentPid_ = other.equipmentPid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_WA_GetBoxEquipmentSuccessMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 relies on this type following the previous message in the descriptor's list.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_GetBoxEquipmentSuccessMessage Clone() {
      return new Req_WA_GetBoxEquipmentSuccessMessage(this);
    }

    /// <summary>Field number for the "UsedScore" field.</summary>
    public const int UsedScoreFieldNumber = 1;
    private int usedScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedScore {
      get { return usedScore_; }
      set {
        usedScore_ = value;
      }
    }

    /// <summary>Field number for the "EquipmentPid" field.</summary>
    public const int EquipmentPidFieldNumber = 2;
    private int equipmentPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquipmentPid {
      get { return equipmentPid_; }
      set {
        equipmentPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_WA_GetBoxEquipmentSuccessMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WA_GetBoxEquipmentSuccessMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UsedScore != other.UsedScore) return false;
      if (EquipmentPid != other.EquipmentPid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: UsedScore = 3 and EquipmentPid = 5 give 1 ^ 3 = 2, then 2 ^ 5 = 7; swapping the
      // two values also yields 7, which is a harmless collision.
      if (UsedScore != 0) hash ^= UsedScore.GetHashCode();
      if (EquipmentPid != 0) hash ^= EquipmentPid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (UsedScore != 0) {
        // Field 1 uses tag 8 and field 2 uses tag 16, both as int32 varints.
        output.WriteRawTag(8);
        output.WriteInt32(UsedScore);
      }
      if (EquipmentPid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EquipmentPid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: UsedScore = 150 needs a 2-byte varint because it is at least 128, giving 3 bytes;
      // EquipmentPid = 1 gives 2; the total is 5.
      if (UsedScore != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(UsedScore);
      }
      if (EquipmentPid != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(EquipmentPid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_WA_GetBoxEquipmentSuccessMessage other) {
      if (other == null) {
        return;
      }
      // Zero in the source is treated as absent, so an existing non-zero UsedScore survives a
      // merge from a default instance.
      if (other.UsedScore != 0) {
        UsedScore = other.UsedScore;
      }
      if (other.EquipmentPid != 0) {
        EquipmentPid = other.EquipmentPid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 here means UsedScore; tag meanings are local to each message type, so bytes
            // must be parsed with the matching Parser.
            UsedScore = input.ReadInt32();
            break;
          }
          case 16: {
            EquipmentPid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no fields: its type alone carries the meaning, and every instance encodes to zero
  /// bytes.
  /// </summary>
  public sealed class Res_SC_GetBoxEquipmentMessage : Google.Protobuf.IMessage<Res_SC_GetBoxEquipmentMessage> {
    private static readonly Google.Protobuf.MessageParser<Res_SC_GetBoxEquipmentMessage> _parser = new Google.Protobuf.MessageParser<Res_SC_GetBoxEquipmentMessage>(() => new Res_SC_GetBoxEquipmentMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetBoxEquipmentMessage() {
    }

    /// <summary>
    /// There are no fields to copy, so a clone is simply a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetBoxEquipmentMessage(Res_SC_GetBoxEquipmentMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Res_SC_GetBoxEquipmentMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 ties this empty type to its descriptor entry; JSON output for it is an empty
      // object.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_GetBoxEquipmentMessage Clone() {
      return new Res_SC_GetBoxEquipmentMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_GetBoxEquipmentMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_GetBoxEquipmentMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, every non-null instance equals every other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, matching the fact that all instances are equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded bytes alone cannot tell this message apart from any other
    /// fieldless or default message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, so any length prefix written for this message is zero.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_GetBoxEquipmentMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Every tag is unknown to this type, so all input is skipped and the instance stays empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Second fieldless message; it behaves exactly like the one above and differs only in its type
  /// and its descriptor index, 43.
  /// </summary>
  public sealed class Res_SC_DelEquipmentMessage : Google.Protobuf.IMessage<Res_SC_DelEquipmentMessage> {
    private static readonly Google.Protobuf.MessageParser<Res_SC_DelEquipmentMessage> _parser = new Google.Protobuf.MessageParser<Res_SC_DelEquipmentMessage>(() => new Res_SC_DelEquipmentMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DelEquipmentMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DelEquipmentMessage(Res_SC_DelEquipmentMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Res_SC_DelEquipmentMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 follows 42, so inserting a message earlier in the descriptor's list would shift
      // this lookup.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_DelEquipmentMessage Clone() {
      return new Res_SC_DelEquipmentMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_DelEquipmentMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_DelEquipmentMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on the type and non-nullness, because no state exists.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // A parse of zero bytes with this type's Parser yields a valid instance.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_DelEquipmentMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any bytes sent to this type are consumed and discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Request with two int64 fields, numbered 1 and 2, both identifiers.
  /// </summary>
  public sealed class Req_CS_QuitMessage : Google.Protobuf.IMessage<Req_CS_QuitMessage> {
    private static readonly Google.Protobuf.MessageParser<Req_CS_QuitMessage> _parser = new Google.Protobuf.MessageParser<Req_CS_QuitMessage>(() => new Req_CS_QuitMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_QuitMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_QuitMessage(Req_CS_QuitMessage other) : this() {
      // Both fields are longs, so the copy is fully independent of the source.
      sectID_ = other.sectID_;
      targetRoleID_ = other.targetRoleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_CS_QuitMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 must match this type's slot in SectMessageReflection.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_QuitMessage Clone() {
      return new Req_CS_QuitMessage(this);
    }

    /// <summary>Field number for the "SectID" field.</summary>
    public const int SectIDFieldNumber = 1;
    private long sectID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SectID {
      get { return sectID_; }
      set {
        sectID_ = value;
      }
    }

    /// <summary>Field number for the "TargetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 2;
    private long targetRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_QuitMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_QuitMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both identifiers must match for equality; a zero in one and an absent field in the other
      // compare equal.
      if (SectID != other.SectID) return false;
      if (TargetRoleID != other.TargetRoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The two fields XOR into the seed, so equal SectID and TargetRoleID values cancel each
      // other out, giving 1 ^ h ^ h = 1, the same hash as a default instance.
      if (SectID != 0L) hash ^= SectID.GetHashCode();
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (SectID != 0L) {
        // The tags equal those of the first message's fields 1 and 2, so these bytes parsed with
        // that message's Parser would place TargetRoleID into EquipmentUID without error.
        output.WriteRawTag(8);
        output.WriteInt64(SectID);
      }
      if (TargetRoleID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetRoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: SectID = 1 and TargetRoleID = 128 give (1 + 1) + (1 + 2) = 5 bytes.
      if (SectID != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(SectID);
      }
      if (TargetRoleID != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_QuitMessage other) {
      if (other == null) {
        return;
      }
      // A zero in the source never clears SectID or TargetRoleID here.
      if (other.SectID != 0L) {
        SectID = other.SectID;
      }
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Field 1 is read as int64; a value sent under tag 8 with a different wire type falls
            // to the default branch instead.
            SectID = input.ReadInt64();
            break;
          }
          case 16: {
            TargetRoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int64 identifier in field 1 and a bool flag in field 2.
  /// </summary>
  public sealed class Req_WA_QuitRestPlayerDataMessage : Google.Protobuf.IMessage<Req_WA_QuitRestPlayerDataMessage> {
    private static readonly Google.Protobuf.MessageParser<Req_WA_QuitRestPlayerDataMessage> _parser = new Google.Protobuf.MessageParser<Req_WA_QuitRestPlayerDataMessage>(() => new Req_WA_QuitRestPlayerDataMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_QuitRestPlayerDataMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_QuitRestPlayerDataMessage(Req_WA_QuitRestPlayerDataMessage other) : this() {
      targetRoleID_ = other.targetRoleID_;
      isKicked_ = other.isKicked_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Req_WA_QuitRestPlayerDataMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 must match this type's position in the descriptor's message list.
      get { return global::ProtoMessage.SectMessageReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_WA_QuitRestPlayerDataMessage Clone() {
      return new Req_WA_QuitRestPlayerDataMessage(this);
    }

    /// <summary>Field number for the "TargetRoleID" field.</summary>
    public const int TargetRoleIDFieldNumber = 1;
    private long targetRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetRoleID {
      get { return targetRoleID_; }
      set {
        targetRoleID_ = value;
      }
    }

    /// <summary>Field number for the "IsKicked" field.</summary>
    public const int IsKickedFieldNumber = 2;
    /// <summary>
    /// False is the default and counts as absent, so a message with IsKicked false writes nothing
    /// for it.
    /// </summary>
    private bool isKicked_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsKicked {
      get { return isKicked_; }
      set {
        isKicked_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_WA_QuitRestPlayerDataMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_WA_QuitRestPlayerDataMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetRoleID != other.TargetRoleID) return false;
      if (IsKicked != other.IsKicked) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TargetRoleID != 0L) hash ^= TargetRoleID.GetHashCode();
      // True hashes as 1, so a message with only IsKicked set gives 1 ^ 1 = 0.
      if (IsKicked != false) hash ^= IsKicked.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (TargetRoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleID);
      }
      // Tag 16 is field 2 as a varint; a true value is written as the single byte 1.
      if (IsKicked != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsKicked);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleID != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(TargetRoleID);
      }
      if (IsKicked != false) {
        // One tag byte plus one value byte; a bool always encodes in one varint byte, so no size
        // computation is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_WA_QuitRestPlayerDataMessage other) {
      if (other == null) {
        return;
      }
      // TargetRoleID follows the same non-zero rule as the other int64 fields.
      if (other.TargetRoleID != 0L) {
        TargetRoleID = other.TargetRoleID;
      }
      // A merge can set IsKicked to true but can never turn it back to false.
      if (other.IsKicked != false) {
        IsKicked = other.IsKicked;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Field 1 here is TargetRoleID, while tag 8 means SectID in the previous message,
            // which shows again that tags are only meaningful per type.
            TargetRoleID = input.ReadInt64();
            break;
          }
          case 16: {
            // If tag 16 repeats, the last value read decides the flag.
            IsKicked = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
