/*
 * Defines two protobuf messages, a purchase result and a shop entry, that hold only integer fields
 * and follow proto3 rules. A field equal to zero counts as unset: WriteTo and CalculateSize skip
 * it, MergeFrom(other) does not copy it and GetHashCode ignores it. Each class finds its schema by
 * index in the ShopMessageReflection descriptor. Its static parser creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree field by
 * field, because the library sizes the output with one before writing with the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class Res_SC_BuyMessage : pb::IMessage<Res_SC_BuyMessage> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty message for every parse; the input bytes are
    /// merged into that message.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_BuyMessage> _parser = new pb::MessageParser<Res_SC_BuyMessage>(() => new Res_SC_BuyMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_BuyMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 binds this class to the fourth message type of the ShopMessageReflection
      // descriptor. It must match that message's position there, or reflection and JSON output
      // would use another schema.
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyMessage() {
    }

    /// <summary>
    /// Copies the five backing fields directly, skipping the setters. All of them are value types,
    /// so the copy shares no state with the source and Clone gives an independent message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyMessage(Res_SC_BuyMessage other) : this() {
      pid_ = other.pid_;
      shopID_ = other.shopID_;
      no_ = other.no_;
      errorCode_ = other.errorCode_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_BuyMessage Clone() {
      return new Res_SC_BuyMessage(this);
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

    /// <summary>Field number for the "shopID" field.</summary>
    public const int ShopIDFieldNumber = 2;
    private int shopID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopID {
      get { return shopID_; }
      set {
        shopID_ = value;
      }
    }

    /// <summary>Field number for the "no" field.</summary>
    public const int NoFieldNumber = 4;
    /// <summary>
    /// No carries field number 4, while ErrorCode, declared after it, carries 3, so ErrorCode comes
    /// first on the wire. The field number, not the declaration order, fixes the tag.
    /// </summary>
    private int no_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int No {
      get { return no_; }
      set {
        no_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 3;
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 5;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_BuyMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_BuyMessage other) {
      // A null argument, including a non-message passed to the object overload, compares unequal;
      // the same reference counts as equal without checking fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (ShopID != other.ShopID) return false;
      if (No != other.No) return false;
      if (ErrorCode != other.ErrorCode) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field. An Int32 hashes to its own value,
      // so Pid 3 with ShopID 3 cancels out to 1, the same as an empty message. Collisions like
      // this are allowed because equal messages still hash equal.
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (ShopID != 0) hash ^= ShopID.GetHashCode();
      if (No != 0) hash ^= No.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, combined with wire type 0 (varint):
      // field 1 gives 8, 2 gives 16, 3 gives 24, 4 gives 32 and 5 gives 40. Fields are written in
      // field-number order; for example, Pid 5 becomes the bytes 0x08 0x05.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (ShopID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShopID);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ErrorCode);
      }
      if (No != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(No);
      }
      if (State != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every nonzero field costs one tag byte plus its varint length. For example, Pid 300 takes
      // 1 + 2 = 3 bytes, while a negative int32 is sign-extended and takes 1 + 10 bytes.
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (ShopID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopID);
      }
      if (No != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(No);
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_BuyMessage other) {
      // A null source merges nothing. Only nonzero fields overwrite this message, so merging can
      // never reset a value to zero.
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.ShopID != 0) {
        ShopID = other.ShopID;
      }
      if (other.No != 0) {
        No = other.No;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag overwrites
      // the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known field numbers with an unexpected wire type, are skipped and
            // not kept, so re-serializing drops them.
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
          // Tag 24 is field 3 and tag 32 is field 4, so ErrorCode is read here and No below,
          // matching WriteTo.
          case 24: {
            ErrorCode = input.ReadInt32();
            break;
          }
          case 32: {
            No = input.ReadInt32();
            break;
          }
          case 40: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ShopItem : pb::IMessage<ShopItem> {
    /// <summary>
    /// Same parser pattern as the buy result: a fresh ShopItem for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ShopItem> _parser = new pb::MessageParser<ShopItem>(() => new ShopItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in the ShopMessageReflection descriptor,
      // directly after the buy result at index 3.
      get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem() {
    }

    /// <summary>
    /// Copies all five value-type fields, including the 64-bit overdue_, so the clone shares no
    /// state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem(ShopItem other) : this() {
      pid_ = other.pid_;
      no_ = other.no_;
      state_ = other.state_;
      overdue_ = other.overdue_;
      buyCount_ = other.buyCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem Clone() {
      return new ShopItem(this);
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

    /// <summary>Field number for the "no" field.</summary>
    public const int NoFieldNumber = 2;
    private int no_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int No {
      get { return no_; }
      set {
        no_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "overdue" field.</summary>
    public const int OverdueFieldNumber = 4;
    /// <summary>
    /// The only 64-bit field. It is compared with 0L and encoded with the Int64 methods, still as a
    /// varint under tag 32.
    /// </summary>
    private long overdue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Overdue {
      get { return overdue_; }
      set {
        overdue_ = value;
      }
    }

    /// <summary>Field number for the "buyCount" field.</summary>
    public const int BuyCountFieldNumber = 5;
    private int buyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyCount {
      get { return buyCount_; }
      set {
        buyCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (No != other.No) return false;
      if (State != other.State) return false;
      if (Overdue != other.Overdue) return false;
      if (BuyCount != other.BuyCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (No != 0) hash ^= No.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      // Int64 hashing folds the high 32 bits into the low 32 by XOR, so an Overdue of 1L << 32
      // contributes 1.
      if (Overdue != 0L) hash ^= Overdue.GetHashCode();
      if (BuyCount != 0) hash ^= BuyCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Here field numbers follow declaration order, so tags 8, 16, 24, 32 and 40 go out in the
      // same order as the properties.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (No != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(No);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (Overdue != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Overdue);
      }
      if (BuyCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BuyCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (No != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(No);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      // An Overdue of 1,000,000 needs 20 bits, which fit in three 7-bit varint groups, giving 1 +
      // 3 = 4 bytes.
      if (Overdue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Overdue);
      }
      if (BuyCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopItem other) {
      // A null source is ignored, and zero fields in the source leave the current values
      // unchanged.
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.No != 0) {
        No = other.No;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Overdue != 0L) {
        Overdue = other.Overdue;
      }
      if (other.BuyCount != 0) {
        BuyCount = other.BuyCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; unknown or mis-typed fields fall through to SkipLastField
      // and are dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            No = input.ReadInt32();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 must be read with ReadInt64 to match WriteInt64 in WriteTo; reading it as an
            // int32 would cut off values beyond the 32-bit range.
            Overdue = input.ReadInt64();
            break;
          }
          case 40: {
            BuyCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
