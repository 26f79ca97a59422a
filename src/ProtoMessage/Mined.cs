/*
 * Five protobuf message types that carry small sets of integer, enum and string fields to and from
 * the wire format. Each class keeps its fields in private backing fields and exposes them through
 * properties. WriteTo and CalculateSize walk the same fields in the same order and skip any field
 * that holds its default value, so the byte count they agree on matches what is written. Parsing
 * goes through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Each Descriptor looks up entries 19 to 23 of the
 * MinedMessageReflection descriptor's message list.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace ProtoMessage {
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over these members by default, so breakpoints
  /// inside this class are only hit when "Just My Code" is off.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Res_GW_AssistQuitTeamMined : pb::IMessage<Res_GW_AssistQuitTeamMined> {
    /// <summary>
    /// One shared parser per type; its factory gives every parse a fresh instance, so parsed
    /// messages never share state with each other or with the parser.
    /// </summary>
    private static readonly pb::MessageParser<Res_GW_AssistQuitTeamMined> _parser = new pb::MessageParser<Res_GW_AssistQuitTeamMined>(() => new Res_GW_AssistQuitTeamMined());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_GW_AssistQuitTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_GW_AssistQuitTeamMined(Res_GW_AssistQuitTeamMined other) : this() {
      // Both fields are long values, so copying them field by field gives a fully independent
      // clone.
      assistRoleId_ = other.assistRoleId_;
      statId_ = other.statId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_GW_AssistQuitTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 must match this message's position in the Mined descriptor's message list;
      // otherwise reflection and JSON formatting would describe the wrong message.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_GW_AssistQuitTeamMined Clone() {
      // Clone goes through the copy constructor, so any field added later must also be copied
      // there or clones will silently drop it.
      return new Res_GW_AssistQuitTeamMined(this);
    }

    /// <summary>Field number for the "AssistRoleId" field.</summary>
    public const int AssistRoleIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the "not set" value: a zero AssistRoleId is never
    /// written, and a parsed message without field 1 reads back as zero.
    /// </summary>
    private long assistRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long AssistRoleId {
      get { return assistRoleId_; }
      set {
        assistRoleId_ = value;
      }
    }

    /// <summary>Field number for the "StatId" field.</summary>
    public const int StatIdFieldNumber = 2;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A null or a message of another type makes "as" yield null, which the typed overload turns
      // into false.
      return Equals(other as Res_GW_AssistQuitTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_GW_AssistQuitTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The self-reference check is only a shortcut; comparing the fields would give the same
      // answer.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares every field by value, so two separately parsed messages with the same
      // numbers are equal.
      if (AssistRoleId != other.AssistRoleId) return false;
      if (StatId != other.StatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an empty message hashes to 1.
      // XOR lets equal values cancel: with AssistRoleId = StatId = 5, both terms flip the same
      // bits and the hash falls back to 1.
      int hash = 1;
      if (AssistRoleId != 0L) hash ^= AssistRoleId.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 style: a zero field is left out entirely, and the reader restores zero because the
      // field starts at zero.
      if (AssistRoleId != 0L) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 =
        // 8.
        output.WriteRawTag(8);
        output.WriteInt64(AssistRoleId);
      }
      if (StatId != 0L) {
        // Tag 16 is field 2 as a varint: 2 << 3 | 0 = 16.
        output.WriteRawTag(16);
        output.WriteInt64(StatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // The size must count exactly what WriteTo emits, because serialization sizes the buffer
      // from this result before writing.
      int size = 0;
      if (AssistRoleId != 0L) {
        // One byte for the tag (tags under 128 fit in a single varint byte) plus the varint length
        // of the value. For AssistRoleId = 300, the varint takes 2 bytes, so this adds 3. A
        // negative value always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AssistRoleId);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_GW_AssistQuitTeamMined other) {
      // Merging from null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only non-zero fields overwrite, so a merge can never reset a field back to zero; to clear
      // a field, assign it directly.
      if (other.AssistRoleId != 0L) {
        AssistRoleId = other.AssistRoleId;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including known field numbers sent with an unexpected wire type, are
            // skipped and not kept, so they are lost when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            AssistRoleId = input.ReadInt64();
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Req_AssistQuitTeamMined : pb::IMessage<Req_AssistQuitTeamMined> {
    /// <summary>
    /// Same shape as the previous message but with TargetRoleId as field 1; the wire bytes of the
    /// two types look identical, so the receiver must know from context which type to parse.
    /// </summary>
    private static readonly pb::MessageParser<Req_AssistQuitTeamMined> _parser = new pb::MessageParser<Req_AssistQuitTeamMined>(() => new Req_AssistQuitTeamMined());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_AssistQuitTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_AssistQuitTeamMined(Req_AssistQuitTeamMined other) : this() {
      // Plain value copies; this message has no reference-typed fields.
      targetRoleId_ = other.targetRoleId_;
      statId_ = other.statId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Req_AssistQuitTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 20 of the Mined message list.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_AssistQuitTeamMined Clone() {
      return new Req_AssistQuitTeamMined(this);
    }

    /// <summary>Field number for the "TargetRoleId" field.</summary>
    public const int TargetRoleIdFieldNumber = 1;
    private long targetRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TargetRoleId {
      get { return targetRoleId_; }
      set {
        targetRoleId_ = value;
      }
    }

    /// <summary>Field number for the "StatId" field.</summary>
    public const int StatIdFieldNumber = 2;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Req_AssistQuitTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Req_AssistQuitTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality; a difference in either one alone makes the messages
      // unequal.
      if (TargetRoleId != other.TargetRoleId) return false;
      if (StatId != other.StatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // As in the other types, a zero field adds nothing to the hash, which keeps the hash
      // consistent with Equals for default values.
      if (TargetRoleId != 0L) hash ^= TargetRoleId.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 goes first and field 2 second, so the output is in field-number order; the parser
      // does not depend on that order.
      if (TargetRoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TargetRoleId);
      }
      if (StatId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TargetRoleId != 0L) {
        // Example: TargetRoleId = 1 gives 1 tag byte plus 1 value byte, so this adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetRoleId);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Req_AssistQuitTeamMined other) {
      if (other == null) {
        return;
      }
      // A zero TargetRoleId in the source leaves this message's value unchanged.
      if (other.TargetRoleId != 0L) {
        TargetRoleId = other.TargetRoleId;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends; parsing into an instance that already holds values merges into
      // it instead of replacing it.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1, read as a signed 64-bit varint.
            TargetRoleId = input.ReadInt64();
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

  /// <summary>
  ///接收协助退出挖矿队伍返回
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Res_AssistQuitTeamMined : pb::IMessage<Res_AssistQuitTeamMined> {
    /// <summary>
    /// Parser for the four-field reply carrying Code, QuitTeamReason, ClickNum and StatId.
    /// </summary>
    private static readonly pb::MessageParser<Res_AssistQuitTeamMined> _parser = new pb::MessageParser<Res_AssistQuitTeamMined>(() => new Res_AssistQuitTeamMined());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_AssistQuitTeamMined() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_AssistQuitTeamMined(Res_AssistQuitTeamMined other) : this() {
      // The enum field is copied like the integer fields because enums are value types.
      code_ = other.code_;
      quitTeamReason_ = other.quitTeamReason_;
      clickNum_ = other.clickNum_;
      statId_ = other.statId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_AssistQuitTeamMined> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 21 of the Mined message list.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_AssistQuitTeamMined Clone() {
      return new Res_AssistQuitTeamMined(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "QuitTeamReason" field.</summary>
    public const int QuitTeamReasonFieldNumber = 2;
    /// <summary>
    /// QuitTeamTimeout is the starting value and is treated as the unset value everywhere below: it
    /// is never written, it adds nothing to the hash, and it never overwrites during a merge.
    /// </summary>
    private global::ProtoMessage.QuitTeamReason quitTeamReason_ = global::ProtoMessage.QuitTeamReason.QuitTeamTimeout;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ProtoMessage.QuitTeamReason QuitTeamReason {
      get { return quitTeamReason_; }
      set {
        quitTeamReason_ = value;
      }
    }

    /// <summary>Field number for the "ClickNum" field.</summary>
    public const int ClickNumFieldNumber = 3;
    /// <summary>
    /// Stored as int and sent as int32: a negative ClickNum is sign-extended to 10 bytes on the
    /// wire.
    /// </summary>
    private int clickNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ClickNum {
      get { return clickNum_; }
      set {
        clickNum_ = value;
      }
    }

    /// <summary>Field number for the "StatId" field.</summary>
    public const int StatIdFieldNumber = 4;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Res_AssistQuitTeamMined);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_AssistQuitTeamMined other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // Enum values are compared by their underlying number, so numeric values with no named
      // member still compare correctly.
      if (QuitTeamReason != other.QuitTeamReason) return false;
      if (ClickNum != other.ClickNum) return false;
      if (StatId != other.StatId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The hash skips the enum only when it equals QuitTeamTimeout, matching the default that
      // WriteTo leaves out.
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) hash ^= QuitTeamReason.GetHashCode();
      if (ClickNum != 0) hash ^= ClickNum.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Code is field 1 (tag 8); a Code of 0 is not sent, so the receiver cannot tell "0 sent"
      // from "not sent".
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      // A QuitTeamTimeout value is never written, so the receiver gets it only by falling back to
      // the field's initial value.
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        output.WriteRawTag(16);
        // The enum is written as its int value in varint form under tag 16 (field 2).
        output.WriteEnum((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        // Tag 24 is field 3 as a varint: 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(ClickNum);
      }
      if (StatId != 0L) {
        // Tag 32 is field 4 as a varint: 4 << 3 | 0 = 32.
        output.WriteRawTag(32);
        output.WriteInt64(StatId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        // ComputeEnumSize measures the int value the same way WriteEnum encodes it, so the size
        // and the written bytes stay equal.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClickNum);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_AssistQuitTeamMined other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // A source reason of QuitTeamTimeout cannot overwrite a different reason already held here.
      if (other.QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        QuitTeamReason = other.QuitTeamReason;
      }
      if (other.ClickNum != 0) {
        ClickNum = other.ClickNum;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // The value is cast straight from the wire int, so a number with no named member is
            // kept as that raw number and not rejected.
            quitTeamReason_ = (global::ProtoMessage.QuitTeamReason) input.ReadEnum();
            break;
          }
          case 24: {
            // Tag 24 carries ClickNum; a second occurrence replaces the first.
            ClickNum = input.ReadInt32();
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

  /// <summary>
  ///返回协助退出挖矿队伍记录
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Res_SendAssistList : pb::IMessage<Res_SendAssistList> {
    /// <summary>
    /// Parser for the five-field message; its first four fields use the same numbers and types as
    /// Res_AssistQuitTeamMined, with Name added as field 5.
    /// </summary>
    private static readonly pb::MessageParser<Res_SendAssistList> _parser = new pb::MessageParser<Res_SendAssistList>(() => new Res_SendAssistList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_SendAssistList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_SendAssistList(Res_SendAssistList other) : this() {
      code_ = other.code_;
      quitTeamReason_ = other.quitTeamReason_;
      clickNum_ = other.clickNum_;
      statId_ = other.statId_;
      // Strings are immutable, so sharing the reference still gives an independent clone.
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Res_SendAssistList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 22 of the Mined message list.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Res_SendAssistList Clone() {
      return new Res_SendAssistList(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "QuitTeamReason" field.</summary>
    public const int QuitTeamReasonFieldNumber = 2;
    private global::ProtoMessage.QuitTeamReason quitTeamReason_ = global::ProtoMessage.QuitTeamReason.QuitTeamTimeout;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ProtoMessage.QuitTeamReason QuitTeamReason {
      get { return quitTeamReason_; }
      set {
        quitTeamReason_ = value;
      }
    }

    /// <summary>Field number for the "ClickNum" field.</summary>
    public const int ClickNumFieldNumber = 3;
    private int clickNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ClickNum {
      get { return clickNum_; }
      set {
        clickNum_ = value;
      }
    }

    /// <summary>Field number for the "StatId" field.</summary>
    public const int StatIdFieldNumber = 4;
    private long statId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long StatId {
      get { return statId_; }
      set {
        statId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Name starts as an empty string, so it is never null. That lets Equals, GetHashCode, WriteTo
    /// and CalculateSize use Name.Length without null checks.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // Assigning null throws an ArgumentNullException here, which keeps Name from ever becoming
        // null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Res_SendAssistList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Res_SendAssistList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (QuitTeamReason != other.QuitTeamReason) return false;
      if (ClickNum != other.ClickNum) return false;
      if (StatId != other.StatId) return false;
      // String comparison by value and ordinal, so letters in different case count as different
      // names.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) hash ^= QuitTeamReason.GetHashCode();
      if (ClickNum != 0) hash ^= ClickNum.GetHashCode();
      if (StatId != 0L) hash ^= StatId.GetHashCode();
      // An empty Name counts as unset and leaves the hash unchanged, just as it is left out of the
      // output.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        output.WriteRawTag(16);
        output.WriteEnum((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClickNum);
      }
      if (StatId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StatId);
      }
      if (Name.Length != 0) {
        // Tag 42 is field 5 with wire type 2 (length-delimited): 5 << 3 | 2 = 42. The string is
        // written as UTF-8 bytes after a varint byte count.
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuitTeamReason);
      }
      if (ClickNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClickNum);
      }
      if (StatId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StatId);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count. For Name = "abc",
        // that is 1 + 3 bytes, so with the tag this adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Res_SendAssistList other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.QuitTeamReason != global::ProtoMessage.QuitTeamReason.QuitTeamTimeout) {
        QuitTeamReason = other.QuitTeamReason;
      }
      if (other.ClickNum != 0) {
        ClickNum = other.ClickNum;
      }
      if (other.StatId != 0L) {
        StatId = other.StatId;
      }
      // An empty source Name does not clear a non-empty Name here.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            quitTeamReason_ = (global::ProtoMessage.QuitTeamReason) input.ReadEnum();
            break;
          }
          case 24: {
            ClickNum = input.ReadInt32();
            break;
          }
          case 32: {
            StatId = input.ReadInt64();
            break;
          }
          case 42: {
            // ReadString decodes the length-delimited UTF-8 bytes; the Name setter's null check
            // passes because the result is a string.
            Name = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///请求协助退出挖矿队伍记录
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Req_ShowStarList : pb::IMessage<Req_ShowStarList> {
    /// <summary>
    /// This message has no fields, so every parse produces an instance equal to a new one.
    /// </summary>
    private static readonly pb::MessageParser<Req_ShowStarList> _parser = new pb::MessageParser<Req_ShowStarList>(() => new Req_ShowStarList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_ShowStarList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_ShowStarList(Req_ShowStarList other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Req_ShowStarList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor entry 23 of the Mined message list.
      get { return global::ProtoMessage.MinedMessageReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Req_ShowStarList Clone() {
      return new Req_ShowStarList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Req_ShowStarList);
    }

    /// <summary>
    /// With no fields, any two non-null instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Req_ShowStarList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Every instance hashes to 1, which fits all instances being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Always 0, matching the empty output of WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Req_ShowStarList other) {
      // Nothing to merge beyond the null check, since there are no fields.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag read is unknown here, so all incoming fields are skipped and dropped.
            input.SkipLastField();
            break;
        }
      }
    }
  }

}

#endregion Designer generated code
