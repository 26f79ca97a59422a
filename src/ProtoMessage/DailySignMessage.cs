/*
 * Registers the message types of DailySignMessage.proto with the Google.Protobuf runtime and
 * implements a set of them as classes. DailySignMessageReflection's static constructor
 * Base64-decodes an embedded descriptor and links it to CommonTypesReflection's descriptor. It
 * also pairs each message in that descriptor, by position, with a CLR type, its Parser and its
 * property names, and each class's Descriptor then picks its entry by that same position. The
 * classes share one scheme: Parser creates an instance and MergeFrom(CodedInputStream) fills it
 * tag by tag, while CalculateSize and WriteTo emit only non-default scalars plus every list
 * element. Res_OnlinePackInfo and Res_RecvOnlinePack also carry lists of GoodsItem messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from DailySignMessage.proto</summary>
  public static partial class DailySignMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for DailySignMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading Descriptor first runs the static constructor, so descriptor is built before any
      // message class's Descriptor indexes into it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used. If decoding or building fails,
    /// the exception surfaces as a type-initialization error and the class can't be used
    /// afterwards.
    /// </summary>
    static DailySignMessageReflection() {
      // The string pieces are joined and Base64-decoded into the serialized descriptor. Altering
      // any piece changes the bytes that FromGeneratedCode must be able to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZEYWlseVNpZ25NZXNzYWdlLnByb3RvEgxQcm90b01lc3NhZ2UaEUNvbW1v",
            "blR5cGVzLnByb3RvIh0KG1JlcV9DU19EYWlseVNpZ25JbmZvTWVzc2FnZSKh",
            "AQobUmVzX1NDX0RhaWx5U2lnbkluZm9NZXNzYWdlEhAKA3BpZBgBIAEoBVID",
            "cGlkEiIKDGNhblNpZ25Ub2RheRgCIAEoCFIMY2FuU2lnblRvZGF5EhgKB2xv",
            "c3ROdW0YAyABKAVSB2xvc3ROdW0SEgoEcGlkcxgEIAMoBVIEcGlkcxIeCgph",
            "bHJlYWR5TnVtGAUgASgFUgphbHJlYWR5TnVtIhQKElJlcV9DU19TaWduTWVz",
            "c2FnZSImChJSZXNfU0NfU2lnbk1lc3NhZ2USEAoDcGlkGAEgASgFUgNwaWQi",
            "KQoVUmVxX0NTX1JlY2VpdmVNZXNzYWdlEhAKA3BpZBgBIAEoBVIDcGlkIikK",
            "FVJlc19TQ19SZWNlaXZlTWVzc2FnZRIQCgNwaWQYASABKAVSA3BpZCImChJS",
            "ZXFfUmVjdlNpZ25Qcm9maXQSEAoDcGlkGAEgASgFUgNwaWQiZAoSUmVzX1Jl",
            "Y3ZTaWduUHJvZml0EhIKBGNvZGUYASABKAVSBGNvZGUSEAoDcGlkGAIgASgF",
            "UgNwaWQSFgoGaXRlbUlkGAMgASgFUgZpdGVtSWQSEAoDbnVtGAQgASgFUgNu",
            "dW0iJgoSUmVxX1JlY3Y3RGF5UHJvZml0EhAKA3BpZBgBIAEoBVIDcGlkIjoK",
            "ElJlc19SZWN2N0RheVByb2ZpdBISCgRjb2RlGAEgASgFUgRjb2RlEhAKA3Bp",
            "ZBgCIAEoBVIDcGlkInMKElJlc19PbmxpbmVQYWNrSW5mbxISCgRjb2RlGAEg",
            "ASgFUgRjb2RlEhIKBHRpbWUYAiABKANSBHRpbWUSNQoJZ29vZEl0ZW1zGAMg",
            "AygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRlbVIJZ29vZEl0ZW1zIpsBChJS",
            "ZXNfUmVjdk9ubGluZVBhY2sSEgoEY29kZRgBIAEoBVIEY29kZRISCgR0aW1l",
            "GAIgASgDUgR0aW1lEh4KCmlzTmV4dFBhY2sYAyABKAhSCmlzTmV4dFBhY2sS",
            "PQoNbmV4dEdvb2RJdGVtcxgEIAMoCzIXLlByb3RvTWVzc2FnZS5Hb29kc0l0",
            "ZW1SDW5leHRHb29kSXRlbXMiDgoMUmVxX1NpZ25WaWV3Ig8KDVJlcV83RGF5",
            "c0luZm8iFAoSUmVxX09ubGluZVBhY2tJbmZvIhQKElJlcV9SZWN2T25saW5l",
            "UGFja2IGcHJvdG8z"));
      // Builds the descriptor with CommonTypesReflection's descriptor as its only dependency, so
      // that class must initialize first. The type info array is matched to the descriptor's
      // messages by position, and each name array lists C# property names in field order. Adding,
      // removing or reordering entries therefore breaks the pairing and every Descriptor index
      // below. Field-less classes such as Req_SignView pass null instead of a name array.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DailySignInfoMessage), global::ProtoMessage.Req_CS_DailySignInfoMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_DailySignInfoMessage), global::ProtoMessage.Res_SC_DailySignInfoMessage.Parser, new[]{ "Pid", "CanSignToday", "LostNum", "Pids", "AlreadyNum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_SignMessage), global::ProtoMessage.Req_CS_SignMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_SignMessage), global::ProtoMessage.Res_SC_SignMessage.Parser, new[]{ "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ReceiveMessage), global::ProtoMessage.Req_CS_ReceiveMessage.Parser, new[]{ "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ReceiveMessage), global::ProtoMessage.Res_SC_ReceiveMessage.Parser, new[]{ "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_RecvSignProfit), global::ProtoMessage.Req_RecvSignProfit.Parser, new[]{ "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_RecvSignProfit), global::ProtoMessage.Res_RecvSignProfit.Parser, new[]{ "Code", "Pid", "ItemId", "Num" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_Recv7DayProfit), global::ProtoMessage.Req_Recv7DayProfit.Parser, new[]{ "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_Recv7DayProfit), global::ProtoMessage.Res_Recv7DayProfit.Parser, new[]{ "Code", "Pid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_OnlinePackInfo), global::ProtoMessage.Res_OnlinePackInfo.Parser, new[]{ "Code", "Time", "GoodItems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_RecvOnlinePack), global::ProtoMessage.Res_RecvOnlinePack.Parser, new[]{ "Code", "Time", "IsNextPack", "NextGoodItems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SignView), global::ProtoMessage.Req_SignView.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_7DaysInfo), global::ProtoMessage.Req_7DaysInfo.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_OnlinePackInfo), global::ProtoMessage.Req_OnlinePackInfo.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_RecvOnlinePack), global::ProtoMessage.Req_RecvOnlinePack.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class Req_CS_DailySignInfoMessage : pb::IMessage<Req_CS_DailySignInfoMessage> {
    /// <summary>
    /// Has no fields, so every instance serializes to zero bytes, equals any other and hashes to 1.
    /// Its descriptor is entry 0, the first type info in the list above.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DailySignInfoMessage> _parser = new pb::MessageParser<Req_CS_DailySignInfoMessage>(() => new Req_CS_DailySignInfoMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DailySignInfoMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailySignInfoMessage() {
    }

    /// <summary>
    /// With nothing to copy, Clone only makes a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailySignInfoMessage(Req_CS_DailySignInfoMessage other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DailySignInfoMessage Clone() {
      return new Req_CS_DailySignInfoMessage(this);
    }

    /// <summary>
    /// Objects of other types become null through the as cast and compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DailySignInfoMessage);
    }

    /// <summary>
    /// Only null is unequal; any two instances match because there are no fields that could differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DailySignInfoMessage other) {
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
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, in line with CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// A null other is ignored, and otherwise there is nothing to take over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DailySignInfoMessage other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag gives 0 at the end of the input. Every field found is unknown to this
      // type, so it is skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_RecvSignProfit : pb::IMessage<Req_RecvSignProfit> {
    /// <summary>
    /// Sends one int Pid as field 1. Its Descriptor uses index 6, which matches the seventh entry
    /// of the type info list, Req_RecvSignProfit.
    /// </summary>
    private static readonly pb::MessageParser<Req_RecvSignProfit> _parser = new pb::MessageParser<Req_RecvSignProfit>(() => new Req_RecvSignProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_RecvSignProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvSignProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvSignProfit(Req_RecvSignProfit other) : this() {
      // Pid is copied by value, so the clone is independent.
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvSignProfit Clone() {
      return new Req_RecvSignProfit(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// 0 is the unset value: it isn't written, isn't copied by MergeFrom and isn't mixed into the
    /// hash.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_RecvSignProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_RecvSignProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode is the value itself, so Pid 7 gives 1 ^ 7 = 6, and Pid 1 gives 0.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), followed by Pid as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // Pid 100 fits one varint byte, giving 2 in total. Pid 200 needs eight bits and so two
        // varint bytes, giving 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_RecvSignProfit other) {
      if (other == null) {
        return;
      }
      // Other's Pid wins only when it is nonzero, so merging an other with Pid 0 keeps the current
      // Pid.
      if (other.Pid != 0) {
        Pid = other.Pid;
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
            // If tag 8 appears more than once, the last Pid read stays.
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_RecvSignProfit : pb::IMessage<Res_RecvSignProfit> {
    /// <summary>
    /// Carries four ints, Code, Pid, ItemId and Num, as fields 1 to 4, with its descriptor at index
    /// 7 of the type info list.
    /// </summary>
    private static readonly pb::MessageParser<Res_RecvSignProfit> _parser = new pb::MessageParser<Res_RecvSignProfit>(() => new Res_RecvSignProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_RecvSignProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvSignProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvSignProfit(Res_RecvSignProfit other) : this() {
      // All four fields are ints, so the copy is fully independent of the source.
      code_ = other.code_;
      pid_ = other.pid_;
      itemId_ = other.itemId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvSignProfit Clone() {
      return new Res_RecvSignProfit(this);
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

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_RecvSignProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_RecvSignProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Pid != other.Pid) return false;
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero field is XORed in. Code 1, Pid 2, ItemId 3 and Num 4 give 1 ^ 1 ^ 2 ^ 3 ^ 4 =
      // 5. Code 2 with Pid 1 and the same others also gives 5, so swapped values collide and
      // Equals has to tell them apart.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4 shifted left by three with wire type 0. Zero
        // fields are skipped, so a message with only Num 1 is the two bytes 32 and 1.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums a tag byte plus the varint length for each nonzero field. Code 0, Pid 1, ItemId 1000
      // and Num 5 give 0 + 2 + 3 + 2 = 7 bytes, since ItemId 1000 needs ten bits and so two varint
      // bytes.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_RecvSignProfit other) {
      if (other == null) {
        return;
      }
      // Fields merge one by one, so an other holding only Num 2 replaces Num and leaves Code, Pid
      // and ItemId as they were.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped. Known ones land in their own fields whatever order they
          // arrive in, so field order on the wire doesn't matter when reading.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_Recv7DayProfit : pb::IMessage<Req_Recv7DayProfit> {
    /// <summary>
    /// Same shape as Req_RecvSignProfit, with one int Pid in field 1, but its descriptor sits at
    /// index 8.
    /// </summary>
    private static readonly pb::MessageParser<Req_Recv7DayProfit> _parser = new pb::MessageParser<Req_Recv7DayProfit>(() => new Req_Recv7DayProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_Recv7DayProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Recv7DayProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Recv7DayProfit(Req_Recv7DayProfit other) : this() {
      // The single int field is copied by value.
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_Recv7DayProfit Clone() {
      return new Req_Recv7DayProfit(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Pid has no range check. A negative Pid is accepted and sent as a 10-byte varint.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_Recv7DayProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_Recv7DayProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Pid 12 hashes to 1 ^ 12 = 13, and Pid 0 leaves the starting 1.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // Nothing is written for Pid 0, so the message can serialize to zero bytes.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Pid 127 is the largest value that fits one varint byte, for 2 bytes in total. Pid 128
      // needs two varint bytes, for 3 in total.
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_Recv7DayProfit other) {
      if (other == null) {
        return;
      }
      // Since only a nonzero Pid is taken over, merging never resets Pid to 0.
      if (other.Pid != 0) {
        Pid = other.Pid;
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
            // Reads the varint stored under tag 8, and the last one read wins.
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_Recv7DayProfit : pb::IMessage<Res_Recv7DayProfit> {
    /// <summary>
    /// Code and Pid are ints in fields 1 and 2, with the descriptor at index 9.
    /// </summary>
    private static readonly pb::MessageParser<Res_Recv7DayProfit> _parser = new pb::MessageParser<Res_Recv7DayProfit>(() => new Res_Recv7DayProfit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_Recv7DayProfit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Recv7DayProfit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Recv7DayProfit(Res_Recv7DayProfit other) : this() {
      // Both fields are copied by value.
      code_ = other.code_;
      pid_ = other.pid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_Recv7DayProfit Clone() {
      return new Res_Recv7DayProfit(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Code 0 is never sent, so a reader sees a missing Code as 0.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_Recv7DayProfit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_Recv7DayProfit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Pid != other.Pid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal values cancel in XOR, so Code 3 with Pid 3 gives 1 ^ 3 ^ 3 = 1, the same hash as an
      // empty message.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Writes Code under tag 8, then Pid under tag 16, each only when nonzero.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Code 2 and Pid 300 give (1 + 1) + (1 + 2) = 5 bytes.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_Recv7DayProfit other) {
      if (other == null) {
        return;
      }
      // Only the nonzero fields of other are taken.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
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
            // Code and Pid may arrive in any order, and repeats keep the last value.
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_OnlinePackInfo : pb::IMessage<Res_OnlinePackInfo> {
    /// <summary>
    /// Holds an int Code, a long Time and a list of GoodsItem messages as fields 1 to 3, with the
    /// descriptor at index 10. Unlike the scalars, the list is sent element by element and merged
    /// by appending.
    /// </summary>
    private static readonly pb::MessageParser<Res_OnlinePackInfo> _parser = new pb::MessageParser<Res_OnlinePackInfo>(() => new Res_OnlinePackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_OnlinePackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OnlinePackInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OnlinePackInfo(Res_OnlinePackInfo other) : this() {
      code_ = other.code_;
      time_ = other.time_;
      // The list is taken with Clone rather than by reference, so adding to or removing from the
      // copy's list leaves the source's list as it was. The readonly field can be reassigned here
      // only because this is a constructor.
      goodItems_ = other.goodItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_OnlinePackInfo Clone() {
      return new Res_OnlinePackInfo(this);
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

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// Signed 64 bits, with no unit or range set here. A negative Time is sent as a 10-byte varint,
    /// like a negative int.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "goodItems" field.</summary>
    public const int GoodItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), which is length-delimited. The codec
    /// writes each GoodsItem as its own tagged, length-prefixed record and uses GoodsItem.Parser to
    /// read one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItems_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// The field is readonly and the property has only a getter, so callers can change the items
    /// but can't swap or null the list. That is why WriteTo, CalculateSize and Equals use it
    /// without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItems {
      get { return goodItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_OnlinePackInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_OnlinePackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Time != other.Time) return false;
      // Lists match only with the same count and equal items at each index, so the same items in
      // another order make the messages unequal.
      if(!goodItems_.Equals(other.goodItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      // The list's hash is mixed in even when the list is empty, unlike the scalars, which are
      // skipped at their default.
      hash ^= goodItems_.GetHashCode();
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
      if (Time != 0L) {
        output.WriteRawTag(16);
        // Time is sent as a 64-bit varint under tag 16, after Code and before the list.
        output.WriteInt64(Time);
      }
      // Each GoodsItem goes out as a separate tag-26 record, and an empty list writes nothing.
      goodItems_.WriteTo(output, _repeated_goodItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Time != 0L) {
        // Time 1 gives 1 + 1 = 2. Time 2^35 needs 36 bits, which is a 6-byte varint, giving 7.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      // Each element adds one tag byte, its length prefix and its own size, and an empty list adds
      // 0.
      size += goodItems_.CalculateSize(_repeated_goodItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_OnlinePackInfo other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      // Other's items are appended after the existing ones, not matched against them, so merging
      // the same message twice lists its items twice.
      goodItems_.Add(other.goodItems_);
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
            Time = input.ReadInt64();
            break;
          }
          case 26: {
            // Each tag-26 record appends to the list instead of replacing it, so every item in the
            // input is kept, in input order.
            goodItems_.AddEntriesFrom(input, _repeated_goodItems_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_RecvOnlinePack : pb::IMessage<Res_RecvOnlinePack> {
    /// <summary>
    /// Like Res_OnlinePackInfo, but with a bool IsNextPack as field 3 and the GoodsItem list moved
    /// to field 4. Its descriptor is at index 11.
    /// </summary>
    private static readonly pb::MessageParser<Res_RecvOnlinePack> _parser = new pb::MessageParser<Res_RecvOnlinePack>(() => new Res_RecvOnlinePack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_RecvOnlinePack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvOnlinePack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvOnlinePack(Res_RecvOnlinePack other) : this() {
      code_ = other.code_;
      time_ = other.time_;
      isNextPack_ = other.isNextPack_;
      // NextGoodItems is cloned, so the copy's list is its own object.
      nextGoodItems_ = other.nextGoodItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_RecvOnlinePack Clone() {
      return new Res_RecvOnlinePack(this);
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

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "isNextPack" field.</summary>
    public const int IsNextPackFieldNumber = 3;
    /// <summary>
    /// false is the unset value and is never sent, so a reader can't tell false from a missing
    /// field.
    /// </summary>
    private bool isNextPack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNextPack {
      get { return isNextPack_; }
      set {
        isNextPack_ = value;
      }
    }

    /// <summary>Field number for the "nextGoodItems" field.</summary>
    public const int NextGoodItemsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), and it must agree with case 34 in
    /// MergeFrom for items to be read back.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_nextGoodItems_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// The list is replaced only in the copy constructor; elsewhere its contents change but the
    /// list object does not.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> nextGoodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> NextGoodItems {
      get { return nextGoodItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_RecvOnlinePack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_RecvOnlinePack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (Time != other.Time) return false;
      if (IsNextPack != other.IsNextPack) return false;
      // The list is compared last, index by index, and only after the three scalars already match.
      if(!nextGoodItems_.Equals(other.nextGoodItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      // A true IsNextPack XORs in 1, so Code 1 with IsNextPack true cancels to 1 ^ 1 ^ 1 = 1
      // before the list hash is added.
      if (IsNextPack != false) hash ^= IsNextPack.GetHashCode();
      hash ^= nextGoodItems_.GetHashCode();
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
      if (Time != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Time);
      }
      if (IsNextPack != false) {
        output.WriteRawTag(24);
        // IsNextPack true becomes the two bytes 24 and 1, and the list then follows as tag-34
        // records.
        output.WriteBool(IsNextPack);
      }
      nextGoodItems_.WriteTo(output, _repeated_nextGoodItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (IsNextPack != false) {
        // A true IsNextPack costs exactly 2 bytes. With Code 0, Time 0 and an empty list, the
        // total is 2.
        size += 1 + 1;
      }
      // The list size is added unconditionally; it is 0 for an empty list.
      size += nextGoodItems_.CalculateSize(_repeated_nextGoodItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_RecvOnlinePack other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.IsNextPack != false) {
        IsNextPack = other.IsNextPack;
      }
      // Appends other's items. A merge can switch IsNextPack on but never off.
      nextGoodItems_.Add(other.nextGoodItems_);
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
            Time = input.ReadInt64();
            break;
          }
          case 24: {
            // ReadBool treats any nonzero varint as true.
            IsNextPack = input.ReadBool();
            break;
          }
          case 34: {
            // Every tag-34 record appends one more GoodsItem.
            nextGoodItems_.AddEntriesFrom(input, _repeated_nextGoodItems_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SignView : pb::IMessage<Req_SignView> {
    /// <summary>
    /// No fields, with the descriptor at index 12. Like the other field-less types here, it
    /// serializes to nothing and all instances are equal.
    /// </summary>
    private static readonly pb::MessageParser<Req_SignView> _parser = new pb::MessageParser<Req_SignView>(() => new Req_SignView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SignView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SignView() {
    }

    /// <summary>
    /// Clone yields a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SignView(Req_SignView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SignView Clone() {
      return new Req_SignView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SignView);
    }

    /// <summary>
    /// Any non-null instance is equal to this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SignView other) {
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
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, in step with CalculateSize returning 0.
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
    public void MergeFrom(Req_SignView other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Skips every field up to the end of input, so any well-formed bytes parse into an empty
      // instance. Malformed input makes the stream throw instead.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_7DaysInfo : pb::IMessage<Req_7DaysInfo> {
    /// <summary>
    /// No fields; the descriptor is at index 13, the fourteenth type info entry.
    /// </summary>
    private static readonly pb::MessageParser<Req_7DaysInfo> _parser = new pb::MessageParser<Req_7DaysInfo>(() => new Req_7DaysInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_7DaysInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_7DaysInfo() {
    }

    /// <summary>
    /// There are no fields, so the copy starts and stays empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_7DaysInfo(Req_7DaysInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_7DaysInfo Clone() {
      return new Req_7DaysInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_7DaysInfo);
    }

    /// <summary>
    /// Returns true for every non-null instance, matching the constant hash of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_7DaysInfo other) {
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
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An instance always serializes to zero bytes.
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
    public void MergeFrom(Req_7DaysInfo other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag read is skipped, and the loop stops at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_OnlinePackInfo : pb::IMessage<Req_OnlinePackInfo> {
    /// <summary>
    /// No fields; the descriptor is at index 14.
    /// </summary>
    private static readonly pb::MessageParser<Req_OnlinePackInfo> _parser = new pb::MessageParser<Req_OnlinePackInfo>(() => new Req_OnlinePackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_OnlinePackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OnlinePackInfo() {
    }

    /// <summary>
    /// The copy constructor has nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OnlinePackInfo(Req_OnlinePackInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_OnlinePackInfo Clone() {
      return new Req_OnlinePackInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_OnlinePackInfo);
    }

    /// <summary>
    /// All non-null instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_OnlinePackInfo other) {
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
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, and CalculateSize reports 0 to match.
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
    public void MergeFrom(Req_OnlinePackInfo other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // All input fields are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_RecvOnlinePack : pb::IMessage<Req_RecvOnlinePack> {
    /// <summary>
    /// No fields; the descriptor is at index 15, the last entry in the type info list.
    /// </summary>
    private static readonly pb::MessageParser<Req_RecvOnlinePack> _parser = new pb::MessageParser<Req_RecvOnlinePack>(() => new Req_RecvOnlinePack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_RecvOnlinePack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.DailySignMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvOnlinePack() {
    }

    /// <summary>
    /// Clone returns a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvOnlinePack(Req_RecvOnlinePack other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_RecvOnlinePack Clone() {
      return new Req_RecvOnlinePack(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_RecvOnlinePack);
    }

    /// <summary>
    /// Only null is unequal; every instance matches every other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_RecvOnlinePack other) {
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
      // The constant 1 stays consistent with Equals treating all instances as equal.
      int hash = 1;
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
      // Always 0, since there are no fields to size.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_RecvOnlinePack other) {
      // A null other is ignored, and a non-null one adds nothing.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, skipping each field since none is known.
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
