/*
 * Defines three protocol buffer messages for a shop exchange: a request naming a shop with a
 * refresh flag, a reply carrying a shop's item list, and a purchase request. Each class keeps its
 * values in private backing fields, writes only non-default values to a CodedOutputStream in
 * WriteTo, and predicts that exact byte count in CalculateSize. MergeFrom reads the values back by
 * switching on the wire tag. The static Parser starts from an empty instance and fills it from the
 * input, and Descriptor finds the message's schema by its position in ShopMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
#region Messages
/// <summary>
/// Request with two scalar fields, a shop number and a refresh flag; both default to 0 and false,
/// and default values are never put on the wire.
/// </summary>
public sealed class Req_CS_OpenShop : pb::IMessage<Req_CS_OpenShop> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_OpenShop() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_OpenShop(Req_CS_OpenShop other) : this() {
    // Both fields are value types, so copying them gives the clone full independence from the
    // original.
    shopID_ = other.shopID_;
    refresh_ = other.refresh_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_CS_OpenShop> Parser { get { return _parser; } }
  /// <summary>
  /// One parser is shared by all callers; its factory lambda supplies the blank instance that
  /// parsing fills.
  /// </summary>
  private static readonly pb::MessageParser<Req_CS_OpenShop> _parser = new pb::MessageParser<Req_CS_OpenShop>(() => new Req_CS_OpenShop());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type in the file descriptor, so that order must
    // match the schema's declaration order.
    get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_OpenShop Clone() {
    return new Req_CS_OpenShop(this);
  }

  /// <summary>Field number for the "ShopID" field.</summary>
  public const int ShopIDFieldNumber = 1;
  private int shopID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShopID {
    get { return shopID_; }
    set {
      shopID_ = value;
    }
  }

  /// <summary>Field number for the "Refresh" field.</summary>
  public const int RefreshFieldNumber = 2;
  private bool refresh_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Refresh {
    get { return refresh_; }
    set {
      refresh_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not a Req_CS_OpenShop becomes null through the as cast, and the typed
    // overload then returns false.
    return Equals(other as Req_CS_OpenShop);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_CS_OpenShop other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ShopID != other.ShopID) return false;
    if (Refresh != other.Refresh) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Default values are left out of the hash, matching WriteTo leaving them off the wire, so
    // instances that compare equal also hash the same.
    if (ShopID != 0) hash ^= ShopID.GetHashCode();
    if (Refresh != false) hash ^= Refresh.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ShopID != 0) {
      // Tag 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteInt32(ShopID);
    }
    if (Refresh != false) {
      // Tag 16 is field 2 as a varint, from (2 << 3) | 0; a bool is sent as the single byte 1.
      output.WriteRawTag(16);
      output.WriteBool(Refresh);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ShopID != 0) {
      // One byte for the tag plus the varint length; for example ShopID 150 encodes in 2 bytes,
      // giving 3, while any negative int32 takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopID);
    }
    if (Refresh != false) {
      // One tag byte and one value byte, since only true reaches this branch.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_CS_OpenShop other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset ShopID back to 0 or Refresh
    // back to false.
    if (other.ShopID != 0) {
      ShopID = other.ShopID;
    }
    if (other.Refresh != false) {
      Refresh = other.Refresh;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
    // keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this message does not know are read past and dropped, so input holding extra
          // fields still parses.
          input.SkipLastField();
          break;
        case 8: {
          ShopID = input.ReadInt32();
          break;
        }
        case 16: {
          Refresh = input.ReadBool();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Reply holding a list of ShopItem entries plus a shop number and a long NextFreeTime value.
/// </summary>
public sealed class Res_SC_OpenShop : pb::IMessage<Res_SC_OpenShop> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_OpenShop() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_OpenShop(Res_SC_OpenShop other) : this() {
    // The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    // the original's list unchanged.
    shopItems_ = other.shopItems_.Clone();
    shopID_ = other.shopID_;
    nextFreeTime_ = other.nextFreeTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Res_SC_OpenShop> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<Res_SC_OpenShop> _parser = new pb::MessageParser<Res_SC_OpenShop>(() => new Res_SC_OpenShop());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Res_SC_OpenShop Clone() {
    return new Res_SC_OpenShop(this);
  }

  /// <summary>Field number for the "ShopItems" field.</summary>
  public const int ShopItemsFieldNumber = 1;
  /// <summary>
  /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | 2, the length-delimited wire type;
  /// each item is written as a length prefix followed by its own bytes and read back through
  /// ShopItem.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoMessage.ShopItem> _repeated_shopItems_codec
      = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ShopItem.Parser);
  /// <summary>
  /// Readonly and created up front, so ShopItems is never null and callers change its contents
  /// instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::ProtoMessage.ShopItem> shopItems_ = new pbc::RepeatedField<global::ProtoMessage.ShopItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoMessage.ShopItem> ShopItems {
    get { return shopItems_; }
  }

  /// <summary>Field number for the "ShopID" field.</summary>
  public const int ShopIDFieldNumber = 2;
  private int shopID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShopID {
    get { return shopID_; }
    set {
      shopID_ = value;
    }
  }

  /// <summary>Field number for the "NextFreeTime" field.</summary>
  public const int NextFreeTimeFieldNumber = 3;
  private long nextFreeTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long NextFreeTime {
    get { return nextFreeTime_; }
    set {
      nextFreeTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Res_SC_OpenShop);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Res_SC_OpenShop other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares elements in order, so the same items in a different order make the
    // messages unequal.
    if(!shopItems_.Equals(other.shopItems_)) return false;
    if (ShopID != other.ShopID) return false;
    if (NextFreeTime != other.NextFreeTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even when the list is empty, unlike the scalars, which are
    // skipped at their defaults.
    hash ^= shopItems_.GetHashCode();
    if (ShopID != 0) hash ^= ShopID.GetHashCode();
    if (NextFreeTime != 0L) hash ^= NextFreeTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes every item as its own tag 10 record, and writes nothing at all when the list is
    // empty.
    shopItems_.WriteTo(output, _repeated_shopItems_codec);
    if (ShopID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ShopID);
    }
    if (NextFreeTime != 0L) {
      output.WriteRawTag(24);
      // Tag 24 is field 3 as a varint; a long is encoded in 1 to 10 bytes depending on its value.
      output.WriteInt64(NextFreeTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Covers a tag byte, a length prefix and the payload for every item, so it stays in step with
    // WriteTo.
    size += shopItems_.CalculateSize(_repeated_shopItems_codec);
    if (ShopID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopID);
    }
    if (NextFreeTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextFreeTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Res_SC_OpenShop other) {
    if (other == null) {
      return;
    }
    // Items from the other message are added after the existing ones instead of replacing them, so
    // merging the same reply twice lists every item twice.
    shopItems_.Add(other.shopItems_);
    if (other.ShopID != 0) {
      ShopID = other.ShopID;
    }
    if (other.NextFreeTime != 0L) {
      NextFreeTime = other.NextFreeTime;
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
          // Reads one item per tag 10 and appends it, so items arriving in several separate
          // records end up in a single list in arrival order.
          shopItems_.AddEntriesFrom(input, _repeated_shopItems_codec);
          break;
        }
        case 16: {
          ShopID = input.ReadInt32();
          break;
        }
        case 24: {
          NextFreeTime = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Purchase request with three int32 fields: Pid, ShopID and No, numbered 1 to 3.
/// </summary>
public sealed class Req_CS_BuyMessage : pb::IMessage<Req_CS_BuyMessage> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_BuyMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_BuyMessage(Req_CS_BuyMessage other) : this() {
    pid_ = other.pid_;
    shopID_ = other.shopID_;
    no_ = other.no_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_CS_BuyMessage> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<Req_CS_BuyMessage> _parser = new pb::MessageParser<Req_CS_BuyMessage>(() => new Req_CS_BuyMessage());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 places this type third in the file descriptor's message list, after the two shop
    // messages above.
    get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_BuyMessage Clone() {
    return new Req_CS_BuyMessage(this);
  }

  /// <summary>Field number for the "Pid" field.</summary>
  public const int PidFieldNumber = 1;
  private int pid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Pid {
    get { return pid_; }
    set {
      pid_ = value;
    }
  }

  /// <summary>Field number for the "ShopID" field.</summary>
  public const int ShopIDFieldNumber = 2;
  private int shopID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShopID {
    get { return shopID_; }
    set {
      shopID_ = value;
    }
  }

  /// <summary>Field number for the "No" field.</summary>
  public const int NoFieldNumber = 3;
  private int no_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int No {
    get { return no_; }
    set {
      no_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_BuyMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_CS_BuyMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Pid != other.Pid) return false;
    if (ShopID != other.ShopID) return false;
    if (No != other.No) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // XOR of the non-default field hashes; note that two fields holding the same non-zero value
    // cancel out, for example Pid 5 with No 5 and ShopID 0 hashes to 1, the same as an empty
    // message.
    if (Pid != 0) hash ^= Pid.GetHashCode();
    if (ShopID != 0) hash ^= ShopID.GetHashCode();
    if (No != 0) hash ^= No.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order with tags 8, 16 and 24; a message with all three at
    // zero serializes to zero bytes.
    if (Pid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Pid);
    }
    if (ShopID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ShopID);
    }
    if (No != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(No);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Pid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
    }
    if (ShopID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopID);
    }
    if (No != 0) {
      // Each field costs one tag byte plus its varint length, so Pid 1, ShopID 2 and No 3 give 2 +
      // 2 + 2 = 6 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(No);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_CS_BuyMessage other) {
    if (other == null) {
      return;
    }
    // Each of the three fields is merged independently, so a zero in the other message keeps this
    // message's current value.
    if (other.Pid != 0) {
      Pid = other.Pid;
    }
    if (other.ShopID != 0) {
      ShopID = other.ShopID;
    }
    if (other.No != 0) {
      No = other.No;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Skipping unknown tags also covers a known field sent with an unexpected wire type,
          // since its tag then differs from 8, 16 or 24.
          input.SkipLastField();
          break;
        case 8: {
          Pid = input.ReadInt32();
          break;
        }
        case 16: {
          ShopID = input.ReadInt32();
          break;
        }
        case 24: {
          No = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
