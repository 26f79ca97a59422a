/*
 * Defines Google.Protobuf message classes and three enums for the BuyResourceMessage.proto schema,
 * plus a static holder that builds the schema's shared file descriptor. Each message class keeps
 * private backing fields and exposes a Parser and a Descriptor that reads its own entry from that
 * descriptor by position. WriteTo and CalculateSize encode to the protobuf wire format,
 * MergeFrom(CodedInputStream) decodes it tag by tag, and MergeFrom(other), Clone, Equals and
 * GetHashCode work on in-memory copies. Scalar fields holding their default (0, false, empty
 * string or the enum's zero member) are not written, are skipped by merges and add nothing to the
 * hash. The descriptor is built the first time any message's Descriptor is read, which also loads
 * the CommonTypes and YYActivity descriptors.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from BuyResourceMessage.proto</summary>
  public static partial class BuyResourceMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for BuyResourceMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading any static member of this class first runs the static constructor, so callers
      // always get the descriptor it built.
      get { return descriptor; }
    }
    /// <summary>
    /// The single FileDescriptor shared by every message in this namespace's schema; each message's
    /// Descriptor property picks its entry from MessageTypes by position.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, and turns the embedded bytes into a linked
    /// FileDescriptor; if it throws, every later access to the class fails too.
    /// </summary>
    static BuyResourceMessageReflection() {
      // string.Concat joins the chunks back into one Base64 string, and the decoded bytes are what
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhCdXlSZXNvdXJjZU1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZRoRQ29t",
            "bW9uVHlwZXMucHJvdG8aEFlZQWN0aXZpdHkucHJvdG8iEQoPUmVxX0J1eVJl",
            "c291cmNlImkKD1Jlc19CdXlSZXNvdXJjZRISCgRjb2RlGAEgASgFUgRjb2Rl",
            "EiAKC3Jlc291cmNlTnVtGAIgASgDUgtyZXNvdXJjZU51bRIgCgtsYXN0Q29u",
            "c3VtZRgDIAEoBVILbGFzdENvbnN1bWUiYAoUUmVxX0NTX0NoYXJnZU1lc3Nh",
            "Z2USEAoDcGlkGAEgASgFUgNwaWQSNgoIcGxhdGZvcm0YAiABKA4yGi5Qcm90",
            "b01lc3NhZ2UuUGxhdGZvcm1FbnVtUghwbGF0Zm9ybSJUChRSZXNfQ1NfQ2hh",
            "cmdlTWVzc2FnZRIeCgphcHBPcmRlcklkGAEgASgDUgphcHBPcmRlcklkEhwK",
            "CXByb2R1Y3RJZBgCIAEoCVIJcHJvZHVjdElkIoMBChdSZXFfQ1NfQnV5UmVz",
            "dWx0TWVzc2FnZRIeCgphcHBPcmRlcklkGAEgASgDUgphcHBPcmRlcklkEiIK",
            "DHB1cmNoYXNlZGF0YRgCIAEoCVIMcHVyY2hhc2VkYXRhEiQKDWRhdGFzaWdu",
            "YXR1cmUYAyABKAlSDWRhdGFzaWduYXR1cmUiWQoXUmVzX0NTX0J1eVJlc3Vs",
            "dE1lc3NhZ2USGAoHc3VjY2VzcxgBIAEoCFIHc3VjY2VzcxIkCg1wbGF0Zm9y",
            "bU9yZGVyGAIgASgDUg1wbGF0Zm9ybU9yZGVyIkoKDlJlc19DaGFyZ2VJbmZv",
            "EjgKCmNoYXJnZUl0ZW0YASADKAsyGC5Qcm90b01lc3NhZ2UuQ2hhcmdlSXRl",
            "bVIKY2hhcmdlSXRlbSJPChBSZXFfQnV5TW9udGhDYXJkEjsKCGNhcmRUeXBl",
            "GAEgASgOMh8uUHJvdG9NZXNzYWdlLk1vbnRoQ2FyZFR5cGVFbnVtUghjYXJk",
            "VHlwZSITChFSZXNfTW9udGhDYXJkSW5mbyJVChNSZXNfTW9udGhDYXJkQ29u",
            "ZmlnEiAKC3NtYWxsQ2FyZElkGAEgASgFUgtzbWFsbENhcmRJZBIcCgliaWdD",
            "YXJkSWQYAiABKAVSCWJpZ0NhcmRJZCKtAQoPUmVzX0N5Y1BhY2tWaWV3EjAK",
            "B2RheVBhY2sYASADKAsyFi5Qcm90b01lc3NhZ2UuUGFja0luZm9SB2RheVBh",
            "Y2sSMgoId2Vla1BhY2sYAiADKAsyFi5Qcm90b01lc3NhZ2UuUGFja0luZm9S",
            "CHdlZWtQYWNrEjQKCW1vbnRoUGFjaxgDIAMoCzIWLlByb3RvTWVzc2FnZS5Q",
            "YWNrSW5mb1IJbW9udGhQYWNrIl0KEFJlc19GaXJzdFBheVBhY2sSEgoEY29k",
            "ZRgBIAEoBVIEY29kZRI1Cglnb29kSXRlbXMYAiADKAsyFy5Qcm90b01lc3Nh",
            "Z2UuR29vZHNJdGVtUglnb29kSXRlbXMiPgoMUmVxX1Nwb3RHb2xkEi4KBHR5",
            "cGUYASABKA4yGi5Qcm90b01lc3NhZ2UuU3BvdFR5cGVFbnVtUgR0eXBlInoK",
            "DFJlc19TcG90R29sZBISCgRjb2RlGAEgASgFUgRjb2RlEi4KBHR5cGUYAiAB",
            "KA4yGi5Qcm90b01lc3NhZ2UuU3BvdFR5cGVFbnVtUgR0eXBlEhIKBHRpbWUY",
            "AyABKANSBHRpbWUSEgoEZ29sZBgEIAEoBVIEZ29sZCKaAQoQUmVzX1Nwb3RH",
            "b2xkVmlldxIgCgtyZWZlcnNoVGltZRgBIAEoA1ILcmVmZXJzaFRpbWUSHgoK",
            "aXNGcmVlU3BvdBgCIAEoCFIKaXNGcmVlU3BvdBIgCgtpc0Jhc2ljU3BvdBgD",
            "IAEoCFILaXNCYXNpY1Nwb3QSIgoMaXNTZW5pb3JTcG90GAQgASgIUgxpc1Nl",
            "bmlvclNwb3QiEgoQUmVxX0ZpcnN0UGF5UGFjayISChBSZXFfU3BvdEdvbGRW",
            "aWV3KiMKDFBsYXRmb3JtRW51bRIGCgJQQxAAEgsKB0FORFJPSUQQASovCgxT",
            "cG90VHlwZUVudW0SCAoERlJFRRAAEgkKBUJBU0lDEAESCgoGU0VOSU9SEAIq",
            "PQoRTW9udGhDYXJkVHlwZUVudW0SFAoQU01BTExfTU9OVEhfQ0FSRBAAEhIK",
            "DkJJR19NT05USF9DQVJEEAFiBnByb3RvMw=="));
      // Resolves the schema's imports against the CommonTypes and YYActivity descriptors (reading
      // them initializes those classes first) and binds each schema type to a CLR type. The enum
      // and message arrays follow the schema's declaration order, which each message relies on
      // when it reads MessageTypes[n]; for example Req_SpotGold uses 12, the thirteenth entry
      // here. Each string array names the CLR properties for that message's fields in field order,
      // and null marks a message without fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, global::ProtoMessage.YYActivityReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.PlatformEnum), typeof(global::ProtoMessage.SpotTypeEnum), typeof(global::ProtoMessage.MonthCardTypeEnum), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_BuyResource), global::ProtoMessage.Req_BuyResource.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_BuyResource), global::ProtoMessage.Res_BuyResource.Parser, new[]{ "Code", "ResourceNum", "LastConsume" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ChargeMessage), global::ProtoMessage.Req_CS_ChargeMessage.Parser, new[]{ "Pid", "Platform" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_ChargeMessage), global::ProtoMessage.Res_CS_ChargeMessage.Parser, new[]{ "AppOrderId", "ProductId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyResultMessage), global::ProtoMessage.Req_CS_BuyResultMessage.Parser, new[]{ "AppOrderId", "Purchasedata", "Datasignature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BuyResultMessage), global::ProtoMessage.Res_CS_BuyResultMessage.Parser, new[]{ "Success", "PlatformOrder" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_ChargeInfo), global::ProtoMessage.Res_ChargeInfo.Parser, new[]{ "ChargeItem" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_BuyMonthCard), global::ProtoMessage.Req_BuyMonthCard.Parser, new[]{ "CardType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MonthCardInfo), global::ProtoMessage.Res_MonthCardInfo.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MonthCardConfig), global::ProtoMessage.Res_MonthCardConfig.Parser, new[]{ "SmallCardId", "BigCardId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CycPackView), global::ProtoMessage.Res_CycPackView.Parser, new[]{ "DayPack", "WeekPack", "MonthPack" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_FirstPayPack), global::ProtoMessage.Res_FirstPayPack.Parser, new[]{ "Code", "GoodItems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SpotGold), global::ProtoMessage.Req_SpotGold.Parser, new[]{ "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SpotGold), global::ProtoMessage.Res_SpotGold.Parser, new[]{ "Code", "Type", "Time", "Gold" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SpotGoldView), global::ProtoMessage.Res_SpotGoldView.Parser, new[]{ "RefershTime", "IsFreeSpot", "IsBasicSpot", "IsSeniorSpot" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_FirstPayPack), global::ProtoMessage.Req_FirstPayPack.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SpotGoldView), global::ProtoMessage.Req_SpotGoldView.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// Values of the platform field in Req_CS_ChargeMessage. Pc is 0, so it is the default and a
  /// message carrying Pc writes no bytes for that field; OriginalName keeps the schema spelling for
  /// the JSON formatter.
  /// </summary>
  public enum PlatformEnum {
    [pbr::OriginalName("PC")] Pc = 0,
    [pbr::OriginalName("ANDROID")] Android = 1,
  }

  /// <summary>
  /// Used by Req_SpotGold and Res_SpotGold. Free is 0 and therefore the unset value: a decoded
  /// message cannot show whether Free was sent or the field was absent.
  /// </summary>
  public enum SpotTypeEnum {
    [pbr::OriginalName("FREE")] Free = 0,
    [pbr::OriginalName("BASIC")] Basic = 1,
    [pbr::OriginalName("SENIOR")] Senior = 2,
  }

  /// <summary>
  /// Carried by Req_BuyMonthCard. SmallMonthCard (0) is the default and is never written, while
  /// BigMonthCard (1) goes on the wire as tag 8 followed by the byte 1.
  /// </summary>
  public enum MonthCardTypeEnum {
    [pbr::OriginalName("SMALL_MONTH_CARD")] SmallMonthCard = 0,
    [pbr::OriginalName("BIG_MONTH_CARD")] BigMonthCard = 1,
  }

  #endregion

  #region Messages
  public sealed partial class Req_BuyResource : pb::IMessage<Req_BuyResource> {
    /// <summary>
    /// One parser per type, shared by all callers; its factory creates a fresh empty message for
    /// each parse, which MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<Req_BuyResource> _parser = new pb::MessageParser<Req_BuyResource>(() => new Req_BuyResource());
    /// <summary>
    /// DebuggerNonUserCode on these members makes the debugger treat them as non-user code and step
    /// over them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_BuyResource> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 0 of MessageTypes, the first message in the reflection list; reading it forces the
    /// file descriptor to be built.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation so code that holds only the interface reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Req_BuyResource has no fields, so every instance is equal to every other and encodes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyResource() {
    }

    /// <summary>
    /// Copy constructor behind Clone; with no fields there is nothing to copy beyond creating the
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyResource(Req_BuyResource other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyResource Clone() {
      return new Req_BuyResource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for an object of any other type, which the typed overload then
      // turns into false.
      return Equals(other as Req_BuyResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_BuyResource other) {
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
      // A constant hash of 1 stays consistent with Equals, which treats all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter renders the message as JSON text for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so an encoded Req_BuyResource is an empty byte sequence that parses back to
    /// an equal instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, matching the empty output of WriteTo; callers use this to size buffers before
      // writing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_BuyResource other) {
      // A null source is ignored instead of throwing, the same as in every MergeFrom(other) below.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop; each nonzero value is
      // one field's tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // This type names no fields, so every value in the input is skipped and dropped; no
            // unknown data is kept for a later WriteTo.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_CS_ChargeMessage : pb::IMessage<Req_CS_ChargeMessage> {
    /// <summary>
    /// Shared parser whose factory yields a new Req_CS_ChargeMessage with Pid 0 and Platform Pc
    /// before decoding starts.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_ChargeMessage> _parser = new pb::MessageParser<Req_CS_ChargeMessage>(() => new Req_CS_ChargeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_ChargeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of MessageTypes; entry 1 belongs to Res_BuyResource in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChargeMessage() {
    }

    /// <summary>
    /// Both fields are value types, so plain assignment gives the clone values independent of the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChargeMessage(Req_CS_ChargeMessage other) : this() {
      pid_ = other.pid_;
      platform_ = other.platform_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_ChargeMessage Clone() {
      return new Req_CS_ChargeMessage(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Backing store for schema field 1 (int32); 0 is the unset value and is never encoded.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 2;
    /// <summary>
    /// Starts at Pc, the enum's zero member, which is also what decoding leaves when field 2 is
    /// absent from the input.
    /// </summary>
    private global::ProtoMessage.PlatformEnum platform_ = global::ProtoMessage.PlatformEnum.Pc;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PlatformEnum Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Delegates to the typed overload; a null or differently typed argument ends up as false
      // there.
      return Equals(other as Req_CS_ChargeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_ChargeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in field order, and the first difference returns false.
      if (Pid != other.Pid) return false;
      if (Platform != other.Platform) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped so an unset field adds nothing; because Equals compares the
      // same values, equal messages still get equal hashes.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      // The enum's hash comes from its underlying number, so Android mixes in the hash of 1.
      if (Platform != global::ProtoMessage.PlatformEnum.Pc) hash ^= Platform.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0; only a nonzero Pid is written.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (Platform != global::ProtoMessage.PlatformEnum.Pc) {
        // Tag 16 is field 2 as a varint, (2 << 3) | 0, and the enum goes out as its int value, so
        // Android becomes the two bytes 16, 1.
        output.WriteRawTag(16);
        output.WriteEnum((int) Platform);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, since callers size buffers from it.
      int size = 0;
      if (Pid != 0) {
        // One tag byte plus the varint length: Pid 300 costs 1 + 2 = 3 bytes, while a negative Pid
        // costs 1 + 10 because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Platform != global::ProtoMessage.PlatformEnum.Pc) {
        // Enum values are sized like int32, so Android adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_ChargeMessage other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging can never reset Pid back to 0.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      // Likewise a source holding Pc leaves the current Platform unchanged.
      if (other.Platform != global::ProtoMessage.PlatformEnum.Pc) {
        Platform = other.Platform;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag reports the end of the input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this type does not know are skipped, so newer fields in the input do not break
          // decoding but are lost.
          default:
            input.SkipLastField();
            break;
          // Each case matches the exact tag WriteTo emits; if a field appears twice, the last
          // value read wins.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            // The cast accepts any int, so a number the enum does not name is kept as an unnamed
            // PlatformEnum value and written back unchanged.
            Platform = (global::ProtoMessage.PlatformEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_ChargeMessage : pb::IMessage<Res_CS_ChargeMessage> {
    /// <summary>
    /// Shared parser; each parse starts from an instance with AppOrderId 0 and an empty ProductId.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_ChargeMessage> _parser = new pb::MessageParser<Res_CS_ChargeMessage>(() => new Res_CS_ChargeMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_ChargeMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of MessageTypes, following Req_CS_ChargeMessage in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChargeMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChargeMessage(Res_CS_ChargeMessage other) : this() {
      // Strings are immutable in .NET, so sharing the reference gives the clone a value that
      // cannot change under it.
      appOrderId_ = other.appOrderId_;
      productId_ = other.productId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_ChargeMessage Clone() {
      return new Res_CS_ChargeMessage(this);
    }

    /// <summary>Field number for the "appOrderId" field.</summary>
    public const int AppOrderIdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int64); 0 is treated as unset.
    /// </summary>
    private long appOrderId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AppOrderId {
      get { return appOrderId_; }
      set {
        appOrderId_ = value;
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null so the Length checks in the members below never
    /// meet null.
    /// </summary>
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        // A null value is rejected with an exception; assign the empty string to clear the field.
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_ChargeMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_ChargeMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AppOrderId != other.AppOrderId) return false;
      // String != compares contents ordinally, not references, so two separately built equal
      // strings match.
      if (ProductId != other.ProductId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AppOrderId != 0L) hash ^= AppOrderId.GetHashCode();
      // An empty ProductId counts as unset and adds nothing to the hash, in line with WriteTo
      // leaving it off the wire.
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AppOrderId != 0L) {
        // Tag 8 is field 1 as a varint; a negative AppOrderId takes 10 bytes after the tag.
        output.WriteRawTag(8);
        output.WriteInt64(AppOrderId);
      }
      if (ProductId.Length != 0) {
        // Tag 18 is field 2 with the length-delimited wire type, (2 << 3) | 2: a length varint
        // follows, then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AppOrderId != 0L) {
        // An AppOrderId of 1000 needs a two-byte varint, so the field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AppOrderId);
      }
      if (ProductId.Length != 0) {
        // ComputeStringSize includes the length prefix: ProductId "abc" costs 1 tag byte + 1
        // length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_ChargeMessage other) {
      if (other == null) {
        return;
      }
      if (other.AppOrderId != 0L) {
        AppOrderId = other.AppOrderId;
      }
      // An empty ProductId in the source leaves the current value in place.
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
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
            // Reads the varint under tag 8 back into a signed 64-bit value.
            AppOrderId = input.ReadInt64();
            break;
          }
          case 18: {
            // Reads the length prefix and then that many UTF-8 bytes, the reverse of the write
            // under tag 18.
            ProductId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_BuyResultMessage : pb::IMessage<Req_CS_BuyResultMessage> {
    /// <summary>
    /// Shared parser; each parse starts from an instance with AppOrderId 0 and two empty strings.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_BuyResultMessage> _parser = new pb::MessageParser<Req_CS_BuyResultMessage>(() => new Req_CS_BuyResultMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_BuyResultMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyResultMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyResultMessage(Req_CS_BuyResultMessage other) : this() {
      // Copies all three fields; the two strings are immutable, so sharing their references is
      // enough.
      appOrderId_ = other.appOrderId_;
      purchasedata_ = other.purchasedata_;
      datasignature_ = other.datasignature_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_BuyResultMessage Clone() {
      return new Req_CS_BuyResultMessage(this);
    }

    /// <summary>Field number for the "appOrderId" field.</summary>
    public const int AppOrderIdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int64); 0 is treated as unset.
    /// </summary>
    private long appOrderId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AppOrderId {
      get { return appOrderId_; }
      set {
        appOrderId_ = value;
      }
    }

    /// <summary>Field number for the "purchasedata" field.</summary>
    public const int PurchasedataFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2; starts empty so Length checks never see null.
    /// </summary>
    private string purchasedata_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Purchasedata {
      get { return purchasedata_; }
      set {
        // Rejects null with an exception, as ProductId does in Res_CS_ChargeMessage.
        purchasedata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "datasignature" field.</summary>
    public const int DatasignatureFieldNumber = 3;
    /// <summary>
    /// Backing store for field 3; starts empty for the same reason as purchasedata_.
    /// </summary>
    private string datasignature_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Datasignature {
      get { return datasignature_; }
      set {
        datasignature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_BuyResultMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_BuyResultMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AppOrderId != other.AppOrderId) return false;
      // Compared by ordinal string value, so a difference in a single character makes the messages
      // unequal.
      if (Purchasedata != other.Purchasedata) return false;
      if (Datasignature != other.Datasignature) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AppOrderId != 0L) hash ^= AppOrderId.GetHashCode();
      if (Purchasedata.Length != 0) hash ^= Purchasedata.GetHashCode();
      // XOR mixing: empty strings are left out, so a message with only AppOrderId set hashes as 1
      // ^ AppOrderId.GetHashCode().
      if (Datasignature.Length != 0) hash ^= Datasignature.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number: 1, then 2, then 3.
      if (AppOrderId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AppOrderId);
      }
      if (Purchasedata.Length != 0) {
        // Tag 18 is field 2 length-delimited, (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Purchasedata);
      }
      if (Datasignature.Length != 0) {
        // Tag 26 is field 3 length-delimited, (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(Datasignature);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AppOrderId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AppOrderId);
      }
      if (Purchasedata.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Purchasedata);
      }
      if (Datasignature.Length != 0) {
        // The length prefix grows with the text: a 200-byte UTF-8 Datasignature costs 1 + 2 + 200
        // = 203 bytes, since lengths of 128 and more need a two-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Datasignature);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_BuyResultMessage other) {
      if (other == null) {
        return;
      }
      // Each field is taken from the source only when it holds a non-default value, so one merge
      // can fill some fields and keep others.
      if (other.AppOrderId != 0L) {
        AppOrderId = other.AppOrderId;
      }
      // An empty Purchasedata in the source does not clear the current one.
      if (other.Purchasedata.Length != 0) {
        Purchasedata = other.Purchasedata;
      }
      // The same rule applies to Datasignature.
      if (other.Datasignature.Length != 0) {
        Datasignature = other.Datasignature;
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
          // The three cases mirror the three tags written by WriteTo; any other tag is skipped in
          // the default branch.
          case 8: {
            AppOrderId = input.ReadInt64();
            break;
          }
          case 18: {
            Purchasedata = input.ReadString();
            break;
          }
          case 26: {
            // Tag 26 carries the length-prefixed Datasignature string.
            Datasignature = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_BuyResultMessage : pb::IMessage<Res_CS_BuyResultMessage> {
    /// <summary>
    /// Shared parser; each parse starts from Success false and PlatformOrder 0.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_BuyResultMessage> _parser = new pb::MessageParser<Res_CS_BuyResultMessage>(() => new Res_CS_BuyResultMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_BuyResultMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyResultMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyResultMessage(Res_CS_BuyResultMessage other) : this() {
      // Both fields are value types, so assignment gives independent copies.
      success_ = other.success_;
      platformOrder_ = other.platformOrder_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_BuyResultMessage Clone() {
      return new Res_CS_BuyResultMessage(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1; false is the default and is never written.
    /// </summary>
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    /// <summary>Field number for the "platformOrder" field.</summary>
    public const int PlatformOrderFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2 (int64); 0 is treated as unset.
    /// </summary>
    private long platformOrder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlatformOrder {
      get { return platformOrder_; }
      set {
        platformOrder_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_BuyResultMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_BuyResultMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A false Success equals a missing one, since both decode to false.
      if (Success != other.Success) return false;
      if (PlatformOrder != other.PlatformOrder) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // true.GetHashCode() is 1, so a true Success turns the starting hash 1 into 1 ^ 1 = 0.
      if (Success != false) hash ^= Success.GetHashCode();
      if (PlatformOrder != 0L) hash ^= PlatformOrder.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Success != false) {
        // Tag 8, then the single byte 1; a false Success writes nothing.
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
      if (PlatformOrder != 0L) {
        // Tag 16 is field 2 as a varint, (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt64(PlatformOrder);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // A bool always encodes as one byte, so the cost is a fixed 1 tag byte + 1 value byte
        // rather than a computed size.
        size += 1 + 1;
      }
      if (PlatformOrder != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlatformOrder);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_BuyResultMessage other) {
      if (other == null) {
        return;
      }
      // A false Success in the source never clears a true one here.
      if (other.Success != false) {
        Success = other.Success;
      }
      if (other.PlatformOrder != 0L) {
        PlatformOrder = other.PlatformOrder;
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
            // Any nonzero varint under tag 8 reads as true.
            Success = input.ReadBool();
            break;
          }
          case 16: {
            PlatformOrder = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_ChargeInfo : pb::IMessage<Res_ChargeInfo> {
    /// <summary>
    /// Shared parser; each parse starts from an empty ChargeItem list.
    /// </summary>
    private static readonly pb::MessageParser<Res_ChargeInfo> _parser = new pb::MessageParser<Res_ChargeInfo>(() => new Res_ChargeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_ChargeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChargeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChargeInfo(Res_ChargeInfo other) : this() {
      // Clone gives the copy its own RepeatedField instance, so adding or removing items on one
      // message leaves the other's list alone.
      chargeItem_ = other.chargeItem_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_ChargeInfo Clone() {
      return new Res_ChargeInfo(this);
    }

    /// <summary>Field number for the "chargeItem" field.</summary>
    public const int ChargeItemFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 entries: tag 10 is (1 &lt;&lt; 3) | 2, and each ChargeItem is written as
    /// its own length-delimited entry and parsed back with ChargeItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChargeItem> _repeated_chargeItem_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ChargeItem.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change its contents but never replace
    /// it; it starts empty and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ChargeItem> chargeItem_ = new pbc::RepeatedField<global::ProtoMessage.ChargeItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChargeItem> ChargeItem {
      get { return chargeItem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_ChargeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_ChargeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same items in
      // another order make the messages unequal.
      if(!chargeItem_.Equals(other.chargeItem_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty, unlike scalar defaults; equal lists
      // still give equal hashes.
      hash ^= chargeItem_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per item in list order; an empty list writes nothing.
      chargeItem_.WriteTo(output, _repeated_chargeItem_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums each item's tag, length prefix and encoded size; an empty list gives 0.
      size += chargeItem_.CalculateSize(_repeated_chargeItem_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_ChargeInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other message's items after the current ones; duplicates are kept and nothing
      // is replaced.
      chargeItem_.Add(other.chargeItem_);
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
            // Reads the entry under the current tag and appends it, so each tag 10 in the input
            // adds one more ChargeItem.
            chargeItem_.AddEntriesFrom(input, _repeated_chargeItem_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_BuyMonthCard : pb::IMessage<Req_BuyMonthCard> {
    /// <summary>
    /// Shared parser; each parse starts with CardType SmallMonthCard.
    /// </summary>
    private static readonly pb::MessageParser<Req_BuyMonthCard> _parser = new pb::MessageParser<Req_BuyMonthCard>(() => new Req_BuyMonthCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_BuyMonthCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyMonthCard() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyMonthCard(Req_BuyMonthCard other) : this() {
      // The enum is a value type, so assignment is a full copy.
      cardType_ = other.cardType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_BuyMonthCard Clone() {
      return new Req_BuyMonthCard(this);
    }

    /// <summary>Field number for the "cardType" field.</summary>
    public const int CardTypeFieldNumber = 1;
    /// <summary>
    /// Starts at SmallMonthCard, the zero member, which is also the decoded value when field 1 is
    /// absent.
    /// </summary>
    private global::ProtoMessage.MonthCardTypeEnum cardType_ = global::ProtoMessage.MonthCardTypeEnum.SmallMonthCard;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MonthCardTypeEnum CardType {
      get { return cardType_; }
      set {
        cardType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_BuyMonthCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_BuyMonthCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the numeric card type, so unnamed enum values are compared too.
      if (CardType != other.CardType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A SmallMonthCard adds nothing, leaving the hash at 1.
      if (CardType != global::ProtoMessage.MonthCardTypeEnum.SmallMonthCard) hash ^= CardType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardType != global::ProtoMessage.MonthCardTypeEnum.SmallMonthCard) {
        // Tag 8 is field 1 as a varint; only BigMonthCard or an unnamed nonzero value reaches this
        // write.
        output.WriteRawTag(8);
        output.WriteEnum((int) CardType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardType != global::ProtoMessage.MonthCardTypeEnum.SmallMonthCard) {
        // BigMonthCard costs 1 + 1 = 2 bytes, since 1 fits in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CardType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_BuyMonthCard other) {
      if (other == null) {
        return;
      }
      // A source holding SmallMonthCard cannot overwrite a BigMonthCard already set here.
      if (other.CardType != global::ProtoMessage.MonthCardTypeEnum.SmallMonthCard) {
        CardType = other.CardType;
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
            // The cast keeps any int read from the stream, named in the enum or not.
            CardType = (global::ProtoMessage.MonthCardTypeEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_MonthCardInfo : pb::IMessage<Res_MonthCardInfo> {
    /// <summary>
    /// Shared parser; the factory yields an empty Res_MonthCardInfo.
    /// </summary>
    private static readonly pb::MessageParser<Res_MonthCardInfo> _parser = new pb::MessageParser<Res_MonthCardInfo>(() => new Res_MonthCardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MonthCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// No fields are declared, so WriteTo emits nothing and parsing skips every tag it meets.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardInfo() {
    }

    /// <summary>
    /// Copy constructor behind Clone; with no fields nothing is copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardInfo(Res_MonthCardInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardInfo Clone() {
      return new Res_MonthCardInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MonthCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MonthCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal because there is nothing to compare.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant 1, consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the encoded form is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Always 0, in step with the empty WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MonthCardInfo other) {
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
            // Skips each field's value in turn until ReadTag returns 0.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Res_MonthCardConfig : pb::IMessage<Res_MonthCardConfig> {
    /// <summary>
    /// Shared parser; each parse starts with both ids at 0.
    /// </summary>
    private static readonly pb::MessageParser<Res_MonthCardConfig> _parser = new pb::MessageParser<Res_MonthCardConfig>(() => new Res_MonthCardConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_MonthCardConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardConfig(Res_MonthCardConfig other) : this() {
      // Both ids are ints, so assignment copies them.
      smallCardId_ = other.smallCardId_;
      bigCardId_ = other.bigCardId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_MonthCardConfig Clone() {
      return new Res_MonthCardConfig(this);
    }

    /// <summary>Field number for the "smallCardId" field.</summary>
    public const int SmallCardIdFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int32); 0 is treated as unset.
    /// </summary>
    private int smallCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallCardId {
      get { return smallCardId_; }
      set {
        smallCardId_ = value;
      }
    }

    /// <summary>Field number for the "bigCardId" field.</summary>
    public const int BigCardIdFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2 (int32); 0 is treated as unset.
    /// </summary>
    private int bigCardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigCardId {
      get { return bigCardId_; }
      set {
        bigCardId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_MonthCardConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_MonthCardConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match; the first mismatch returns false.
      if (SmallCardId != other.SmallCardId) return false;
      if (BigCardId != other.BigCardId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so XOR lets equal ids cancel: SmallCardId 5 and
      // BigCardId 5 give 1 ^ 5 ^ 5 = 1, the same hash as an empty message, though Equals still
      // tells them apart.
      if (SmallCardId != 0) hash ^= SmallCardId.GetHashCode();
      if (BigCardId != 0) hash ^= BigCardId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SmallCardId != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint.
        output.WriteInt32(SmallCardId);
      }
      if (BigCardId != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint.
        output.WriteInt32(BigCardId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SmallCardId != 0) {
        // SmallCardId 5 costs 1 + 1 = 2 bytes and BigCardId 200 costs 1 + 2 = 3, so together they
        // encode in 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallCardId);
      }
      if (BigCardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BigCardId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_MonthCardConfig other) {
      if (other == null) {
        return;
      }
      // Nonzero ids from the source overwrite; zeros leave the current ids as they are.
      if (other.SmallCardId != 0) {
        SmallCardId = other.SmallCardId;
      }
      if (other.BigCardId != 0) {
        BigCardId = other.BigCardId;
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
            // Tag 8 fills SmallCardId and tag 16 fills BigCardId, mirroring WriteTo.
            SmallCardId = input.ReadInt32();
            break;
          }
          case 16: {
            BigCardId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CycPackView : pb::IMessage<Res_CycPackView> {
    /// <summary>
    /// Shared parser; each parse starts with three empty PackInfo lists.
    /// </summary>
    private static readonly pb::MessageParser<Res_CycPackView> _parser = new pb::MessageParser<Res_CycPackView>(() => new Res_CycPackView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CycPackView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CycPackView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CycPackView(Res_CycPackView other) : this() {
      // Each list is cloned into its own RepeatedField instance, so changing a list on the copy
      // leaves the source's lists unchanged.
      dayPack_ = other.dayPack_.Clone();
      weekPack_ = other.weekPack_.Clone();
      monthPack_ = other.monthPack_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CycPackView Clone() {
      return new Res_CycPackView(this);
    }

    /// <summary>Field number for the "dayPack" field.</summary>
    public const int DayPackFieldNumber = 1;
    /// <summary>
    /// Codec for dayPack entries under tag 10, (1 &lt;&lt; 3) | 2, each parsed with
    /// PackInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PackInfo> _repeated_dayPack_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.PackInfo.Parser);
    /// <summary>
    /// Readonly list that starts empty; callers edit it in place through DayPack.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PackInfo> dayPack_ = new pbc::RepeatedField<global::ProtoMessage.PackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PackInfo> DayPack {
      get { return dayPack_; }
    }

    /// <summary>Field number for the "weekPack" field.</summary>
    public const int WeekPackFieldNumber = 2;
    /// <summary>
    /// Codec for weekPack entries under tag 18, (2 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PackInfo> _repeated_weekPack_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.PackInfo.Parser);
    /// <summary>
    /// Readonly list for field 2; never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PackInfo> weekPack_ = new pbc::RepeatedField<global::ProtoMessage.PackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PackInfo> WeekPack {
      get { return weekPack_; }
    }

    /// <summary>Field number for the "monthPack" field.</summary>
    public const int MonthPackFieldNumber = 3;
    /// <summary>
    /// Codec for monthPack entries under tag 26, (3 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.PackInfo> _repeated_monthPack_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.PackInfo.Parser);
    /// <summary>
    /// Readonly list for field 3; never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PackInfo> monthPack_ = new pbc::RepeatedField<global::ProtoMessage.PackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PackInfo> MonthPack {
      get { return monthPack_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CycPackView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CycPackView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each list is compared element by element in order; the first list that differs returns
      // false.
      if(!dayPack_.Equals(other.dayPack_)) return false;
      if(!weekPack_.Equals(other.weekPack_)) return false;
      if(!monthPack_.Equals(other.monthPack_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The three list hashes are XORed into the starting value, and empty lists are included just
      // like full ones.
      hash ^= dayPack_.GetHashCode();
      hash ^= weekPack_.GetHashCode();
      hash ^= monthPack_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field order: all day entries, then all week entries, then all month
      // entries.
      dayPack_.WriteTo(output, _repeated_dayPack_codec);
      weekPack_.WriteTo(output, _repeated_weekPack_codec);
      monthPack_.WriteTo(output, _repeated_monthPack_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body of every entry in all three lists.
      size += dayPack_.CalculateSize(_repeated_dayPack_codec);
      size += weekPack_.CalculateSize(_repeated_weekPack_codec);
      size += monthPack_.CalculateSize(_repeated_monthPack_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CycPackView other) {
      if (other == null) {
        return;
      }
      // Appends each of the source's lists to the matching list here; existing entries stay first
      // and duplicates are kept.
      dayPack_.Add(other.dayPack_);
      weekPack_.Add(other.weekPack_);
      monthPack_.Add(other.monthPack_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Entries are routed by tag, so input that mixes the three lists still decodes, with each
        // list keeping the order its entries were read.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 appends one PackInfo to dayPack_.
            dayPack_.AddEntriesFrom(input, _repeated_dayPack_codec);
            break;
          }
          case 18: {
            // Tag 18 appends one PackInfo to weekPack_.
            weekPack_.AddEntriesFrom(input, _repeated_weekPack_codec);
            break;
          }
          case 26: {
            // Tag 26 appends one PackInfo to monthPack_.
            monthPack_.AddEntriesFrom(input, _repeated_monthPack_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_FirstPayPack : pb::IMessage<Res_FirstPayPack> {
    /// <summary>
    /// Shared parser; each parse starts with Code 0 and an empty GoodItems list.
    /// </summary>
    private static readonly pb::MessageParser<Res_FirstPayPack> _parser = new pb::MessageParser<Res_FirstPayPack>(() => new Res_FirstPayPack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_FirstPayPack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FirstPayPack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FirstPayPack(Res_FirstPayPack other) : this() {
      // Code is copied by value while the list gets its own RepeatedField instance.
      code_ = other.code_;
      goodItems_ = other.goodItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_FirstPayPack Clone() {
      return new Res_FirstPayPack(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int32); 0 is treated as unset.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "goodItems" field.</summary>
    public const int GoodItemsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 entries: tag 18 is (2 &lt;&lt; 3) | 2, each GoodsItem written
    /// length-delimited and parsed with GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItems_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// Readonly list that starts empty and is never replaced; callers add and remove items through
    /// GoodItems.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItems {
      get { return goodItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_FirstPayPack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_FirstPayPack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Code is checked first and the list second, so either difference makes the messages
      // unequal.
      if (Code != other.Code) return false;
      if(!goodItems_.Equals(other.goodItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // The list hash is mixed in unconditionally, while Code only counts when nonzero.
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
        // Tag 8 is field 1 as a varint; a negative Code takes 10 bytes.
        output.WriteInt32(Code);
      }
      // Written after Code so fields stay in ascending order; an empty list adds no bytes.
      goodItems_.WriteTo(output, _repeated_goodItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // An empty GoodItems adds 0 to the size.
      size += goodItems_.CalculateSize(_repeated_goodItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_FirstPayPack other) {
      if (other == null) {
        return;
      }
      // Code is taken from the source only when nonzero, while the next step always appends, so
      // merging the same source twice doubles GoodItems but leaves Code as it was.
      if (other.Code != 0) {
        Code = other.Code;
      }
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
            // Tag 8 sets Code; a later tag 8 in the same input overwrites it.
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 appends one GoodsItem.
            goodItems_.AddEntriesFrom(input, _repeated_goodItems_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_SpotGold : pb::IMessage<Req_SpotGold> {
    /// <summary>
    /// Shared parser; each parse starts with Type Free.
    /// </summary>
    private static readonly pb::MessageParser<Req_SpotGold> _parser = new pb::MessageParser<Req_SpotGold>(() => new Req_SpotGold());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SpotGold> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGold() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGold(Req_SpotGold other) : this() {
      // The enum value is copied by assignment.
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGold Clone() {
      return new Req_SpotGold(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at Free, the zero member and so the value left when field 1 is absent.
    /// </summary>
    private global::ProtoMessage.SpotTypeEnum type_ = global::ProtoMessage.SpotTypeEnum.Free;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SpotTypeEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SpotGold);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SpotGold other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the numeric spot type.
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Free adds nothing to the hash; Basic and Senior mix in 1 and 2.
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) {
        // Tag 8 is field 1 as a varint, so Senior (2) goes out as the bytes 8, 2.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) {
        // Basic or Senior each cost 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SpotGold other) {
      if (other == null) {
        return;
      }
      // A Free in the source does not overwrite a Basic or Senior held here.
      if (other.Type != global::ProtoMessage.SpotTypeEnum.Free) {
        Type = other.Type;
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
            // Any int read from the stream becomes a SpotTypeEnum, named or not.
            Type = (global::ProtoMessage.SpotTypeEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SpotGold : pb::IMessage<Res_SpotGold> {
    /// <summary>
    /// Shared parser; each parse starts from Code 0, Type Free, Time 0 and Gold 0.
    /// </summary>
    private static readonly pb::MessageParser<Res_SpotGold> _parser = new pb::MessageParser<Res_SpotGold>(() => new Res_SpotGold());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SpotGold> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGold() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGold(Res_SpotGold other) : this() {
      // All four fields are value types, so the clone is fully independent.
      code_ = other.code_;
      type_ = other.type_;
      time_ = other.time_;
      gold_ = other.gold_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGold Clone() {
      return new Res_SpotGold(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int32); 0 is treated as unset.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2; Free is both the initial and the unset value.
    /// </summary>
    private global::ProtoMessage.SpotTypeEnum type_ = global::ProtoMessage.SpotTypeEnum.Free;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SpotTypeEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Backing store for field 3 (int64); 0 is treated as unset.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 4;
    /// <summary>
    /// Backing store for field 4 (int32); 0 is treated as unset.
    /// </summary>
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SpotGold);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SpotGold other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match, checked in field order.
      if (Code != other.Code) return false;
      if (Type != other.Type) return false;
      if (Time != other.Time) return false;
      if (Gold != other.Gold) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field XORs its hash into the starting value 1; defaults are left out.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) hash ^= Type.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) {
        // Tag 16 is field 2 as a varint, holding the enum's number.
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Time != 0L) {
        // Tag 24 is field 3 as a varint, (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt64(Time);
      }
      if (Gold != 0) {
        // Tag 32 is field 4 as a varint, (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(Gold);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked case: Code 0, Type Basic, Time 0, Gold 100 gives (1 + 1) + (1 + 1) = 4 bytes, since
      // 1 and 100 each fit in one varint byte and the zero fields are left out.
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Type != global::ProtoMessage.SpotTypeEnum.Free) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SpotGold other) {
      if (other == null) {
        return;
      }
      // Each field is overwritten only by a non-default source value, so a merge cannot set Code,
      // Time or Gold back to 0 or Type back to Free.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Type != global::ProtoMessage.SpotTypeEnum.Free) {
        Type = other.Type;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Dispatches on the full tag value, so a field sent with an unexpected wire type falls to
        // the default branch and is skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            Type = (global::ProtoMessage.SpotTypeEnum) input.ReadEnum();
            break;
          }
          case 24: {
            // Time is read as a signed 64-bit varint, matching WriteInt64.
            Time = input.ReadInt64();
            break;
          }
          case 32: {
            // Gold is read as a 32-bit varint, matching WriteInt32.
            Gold = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_SpotGoldView : pb::IMessage<Res_SpotGoldView> {
    /// <summary>
    /// Shared parser; each parse starts with RefershTime 0 and all three flags false.
    /// </summary>
    private static readonly pb::MessageParser<Res_SpotGoldView> _parser = new pb::MessageParser<Res_SpotGoldView>(() => new Res_SpotGoldView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SpotGoldView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGoldView() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGoldView(Res_SpotGoldView other) : this() {
      // All four fields are value types, copied by assignment.
      refershTime_ = other.refershTime_;
      isFreeSpot_ = other.isFreeSpot_;
      isBasicSpot_ = other.isBasicSpot_;
      isSeniorSpot_ = other.isSeniorSpot_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SpotGoldView Clone() {
      return new Res_SpotGoldView(this);
    }

    /// <summary>Field number for the "refershTime" field.</summary>
    public const int RefershTimeFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1 (int64); 0 is treated as unset.
    /// </summary>
    private long refershTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefershTime {
      get { return refershTime_; }
      set {
        refershTime_ = value;
      }
    }

    /// <summary>Field number for the "isFreeSpot" field.</summary>
    public const int IsFreeSpotFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2; false is the default and is not written.
    /// </summary>
    private bool isFreeSpot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFreeSpot {
      get { return isFreeSpot_; }
      set {
        isFreeSpot_ = value;
      }
    }

    /// <summary>Field number for the "isBasicSpot" field.</summary>
    public const int IsBasicSpotFieldNumber = 3;
    /// <summary>
    /// Backing store for field 3; false is the default and is not written.
    /// </summary>
    private bool isBasicSpot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBasicSpot {
      get { return isBasicSpot_; }
      set {
        isBasicSpot_ = value;
      }
    }

    /// <summary>Field number for the "isSeniorSpot" field.</summary>
    public const int IsSeniorSpotFieldNumber = 4;
    /// <summary>
    /// Backing store for field 4; false is the default and is not written.
    /// </summary>
    private bool isSeniorSpot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSeniorSpot {
      get { return isSeniorSpot_; }
      set {
        isSeniorSpot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SpotGoldView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SpotGoldView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RefershTime and the three flags must all match.
      if (RefershTime != other.RefershTime) return false;
      if (IsFreeSpot != other.IsFreeSpot) return false;
      if (IsBasicSpot != other.IsBasicSpot) return false;
      if (IsSeniorSpot != other.IsSeniorSpot) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RefershTime != 0L) hash ^= RefershTime.GetHashCode();
      // Each true flag XORs in 1: with RefershTime 0, one true flag gives 1 ^ 1 = 0 and any two
      // give 1 again, so different flag sets can share a hash while Equals still compares each
      // flag.
      if (IsFreeSpot != false) hash ^= IsFreeSpot.GetHashCode();
      if (IsBasicSpot != false) hash ^= IsBasicSpot.GetHashCode();
      if (IsSeniorSpot != false) hash ^= IsSeniorSpot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RefershTime != 0L) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(RefershTime);
      }
      if (IsFreeSpot != false) {
        // Tags 16, 24 and 32 are fields 2, 3 and 4 as varints; each true flag is written as its
        // tag followed by the byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsFreeSpot);
      }
      if (IsBasicSpot != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsBasicSpot);
      }
      if (IsSeniorSpot != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsSeniorSpot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RefershTime != 0L) {
        // A RefershTime of 1000 needs a two-byte varint, so the field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefershTime);
      }
      if (IsFreeSpot != false) {
        // Each true flag adds a fixed 2 bytes, so all three true with no RefershTime gives 6.
        size += 1 + 1;
      }
      if (IsBasicSpot != false) {
        size += 1 + 1;
      }
      if (IsSeniorSpot != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SpotGoldView other) {
      if (other == null) {
        return;
      }
      // A nonzero RefershTime in the source overwrites the current one.
      if (other.RefershTime != 0L) {
        RefershTime = other.RefershTime;
      }
      // Flags are only ever turned on by a merge; a false in the source leaves a true one here
      // unchanged.
      if (other.IsFreeSpot != false) {
        IsFreeSpot = other.IsFreeSpot;
      }
      if (other.IsBasicSpot != false) {
        IsBasicSpot = other.IsBasicSpot;
      }
      if (other.IsSeniorSpot != false) {
        IsSeniorSpot = other.IsSeniorSpot;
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
            // Tag 8 fills RefershTime; tags 16, 24 and 32 fill the three flags below.
            RefershTime = input.ReadInt64();
            break;
          }
          case 16: {
            IsFreeSpot = input.ReadBool();
            break;
          }
          case 24: {
            IsBasicSpot = input.ReadBool();
            break;
          }
          case 32: {
            IsSeniorSpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_FirstPayPack : pb::IMessage<Req_FirstPayPack> {
    /// <summary>
    /// Shared parser; the factory yields an empty Req_FirstPayPack.
    /// </summary>
    private static readonly pb::MessageParser<Req_FirstPayPack> _parser = new pb::MessageParser<Req_FirstPayPack>(() => new Req_FirstPayPack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_FirstPayPack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of MessageTypes in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Has no fields, so WriteTo emits nothing and parsing skips every tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FirstPayPack() {
    }

    /// <summary>
    /// Copy constructor behind Clone; nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FirstPayPack(Req_FirstPayPack other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_FirstPayPack Clone() {
      return new Req_FirstPayPack(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_FirstPayPack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_FirstPayPack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal because there are no fields.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant 1, consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the encoded message is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, matching WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_FirstPayPack other) {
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
            // Every value in the input is skipped and dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed partial class Req_SpotGoldView : pb::IMessage<Req_SpotGoldView> {
    /// <summary>
    /// Shared parser; the factory yields an empty Req_SpotGoldView.
    /// </summary>
    private static readonly pb::MessageParser<Req_SpotGoldView> _parser = new pb::MessageParser<Req_SpotGoldView>(() => new Req_SpotGoldView());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_SpotGoldView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 16, the last in the reflection list.
      get { return global::ProtoMessage.BuyResourceMessageReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Has no fields, so all instances are interchangeable and encode to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGoldView() {
    }

    /// <summary>
    /// Copy constructor behind Clone; nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGoldView(Req_SpotGoldView other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_SpotGoldView Clone() {
      return new Req_SpotGoldView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_SpotGoldView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_SpotGoldView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal because there are no fields.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant 1, consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the encoded message is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, matching WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_SpotGoldView other) {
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
            // Skips every value until ReadTag returns 0 at the end of the input.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
