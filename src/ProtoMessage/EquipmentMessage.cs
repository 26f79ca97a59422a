/*
 * Defines three protobuf messages for equipment upgrades: a record of position, card id and
 * strengthen type; a request that wraps one such record; and a response that carries a status code
 * and a list of records. Each class serializes through WriteTo, sizes itself through
 * CalculateSize, and rebuilds from bytes through MergeFrom(CodedInputStream), which its static
 * Parser runs on a fresh instance. Fields at their zero value are neither written nor counted.
 * Merging from another instance copies only non-zero scalars, deep-merges the nested record and
 * appends list entries.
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
  ///每件装备的信息
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class EquipmentUpgradeInfo : pb::IMessage<EquipmentUpgradeInfo> {
    /// <summary>
    /// One parser per type, built once; its factory lambda gives ParseFrom a blank instance to
    /// merge bytes into, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<EquipmentUpgradeInfo> _parser = new pb::MessageParser<EquipmentUpgradeInfo>(() => new EquipmentUpgradeInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentUpgradeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position among the message types in the reflection
      // descriptor; the other two classes use 1 and 2.
      get { return global::ProtoMessage.EquipmentMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentUpgradeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentUpgradeInfo(EquipmentUpgradeInfo other) : this() {
      // All three fields are int or enum values, so plain assignment already gives an independent
      // copy.
      equipmentPart_ = other.equipmentPart_;
      cardId_ = other.cardId_;
      strengthenType_ = other.strengthenType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentUpgradeInfo Clone() {
      return new EquipmentUpgradeInfo(this);
    }

    /// <summary>Field number for the "equipmentPart" field.</summary>
    public const int EquipmentPartFieldNumber = 1;
    /// <summary>
    /// Zero means unset: WriteTo skips it, CalculateSize ignores it and MergeFrom never copies it,
    /// so a part value of 0 cannot be sent or merged in.
    /// </summary>
    private int equipmentPart_;
    /// <summary>
    ///指定的位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquipmentPart {
      get { return equipmentPart_; }
      set {
        equipmentPart_ = value;
      }
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 2;
    private int cardId_;
    /// <summary>
    ///穿戴这件装备的卡牌
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "strengthenType" field.</summary>
    public const int StrengthenTypeFieldNumber = 3;
    /// <summary>
    /// Zero, the enum's default, is treated as unset in the same way as the int fields.
    /// </summary>
    private global::ProtoMessage.StrengthenType strengthenType_;
    /// <summary>
    ///强化的类型，1-进阶强化，2-品质强化
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.StrengthenType StrengthenType {
      get { return strengthenType_; }
      set {
        strengthenType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An object of another type becomes null through the as-cast, so it compares unequal.
      return Equals(other as EquipmentUpgradeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentUpgradeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EquipmentPart != other.EquipmentPart) return false;
      if (CardId != other.CardId) return false;
      if (StrengthenType != other.StrengthenType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs each non-zero field; for example, EquipmentPart 3 and CardId 5 with
      // StrengthenType 0 give 1 ^ 3 ^ 5 = 7, because Int32.GetHashCode returns the value itself.
      if (EquipmentPart != 0) hash ^= EquipmentPart.GetHashCode();
      if (CardId != 0) hash ^= CardId.GetHashCode();
      if (StrengthenType != 0) hash ^= StrengthenType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EquipmentPart != 0) {
        // A raw tag is the field number shifted left by 3 with wire type 0 (varint), so field 1
        // gives 8; 16 and 24 below are fields 2 and 3.
        output.WriteRawTag(8);
        output.WriteInt32(EquipmentPart);
      }
      if (CardId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CardId);
      }
      if (StrengthenType != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) StrengthenType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EquipmentPart != 0) {
        // One byte for the tag, since every tag here is below 128, plus the varint length;
        // EquipmentPart 300 costs 1 + 2 = 3 bytes, and any negative int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipmentPart);
      }
      if (CardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      if (StrengthenType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StrengthenType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentUpgradeInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never clear a field back to 0.
      if (other.EquipmentPart != 0) {
        EquipmentPart = other.EquipmentPart;
      }
      if (other.CardId != 0) {
        CardId = other.CardId;
      }
      if (other.StrengthenType != 0) {
        StrengthenType = other.StrengthenType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order, and a repeated scalar tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so fields this class does not define are not
            // kept for later serialization.
            input.SkipLastField();
            break;
          case 8: {
            EquipmentPart = input.ReadInt32();
            break;
          }
          case 16: {
            CardId = input.ReadInt32();
            break;
          }
          case 24: {
            // Writes the backing field directly; the cast stores a number outside the enum's named
            // values as it is.
            strengthenType_ = (global::ProtoMessage.StrengthenType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///请求装配
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Req_EquipmentUpgrade : pb::IMessage<Req_EquipmentUpgrade> {
    private static readonly pb::MessageParser<Req_EquipmentUpgrade> _parser = new pb::MessageParser<Req_EquipmentUpgrade>(() => new Req_EquipmentUpgrade());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_EquipmentUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.EquipmentMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EquipmentUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EquipmentUpgrade(Req_EquipmentUpgrade other) : this() {
      // Clones the nested record so the copy and the source never share it; a null record stays
      // null.
      EquipmentInfo = other.equipmentInfo_ != null ? other.EquipmentInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_EquipmentUpgrade Clone() {
      return new Req_EquipmentUpgrade(this);
    }

    /// <summary>Field number for the "equipmentInfo" field.</summary>
    public const int EquipmentInfoFieldNumber = 1;
    private global::ProtoMessage.EquipmentUpgradeInfo equipmentInfo_;
    /// <summary>
    ///请求强化装备的信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.EquipmentUpgradeInfo EquipmentInfo {
      get { return equipmentInfo_; }
      set {
        equipmentInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_EquipmentUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_EquipmentUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal before it calls
      // EquipmentUpgradeInfo.Equals.
      if (!object.Equals(EquipmentInfo, other.EquipmentInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null nested record adds nothing, so a hash of 1 means either no record or one that
      // hashes to 0.
      if (equipmentInfo_ != null) hash ^= EquipmentInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (equipmentInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage puts the nested
        // record's byte length in front of its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EquipmentInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (equipmentInfo_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested record's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipmentInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_EquipmentUpgrade other) {
      if (other == null) {
        return;
      }
      if (other.equipmentInfo_ != null) {
        // Creates an empty record only when none exists, then merges field by field, so non-zero
        // fields already set here remain unless the other side has a non-zero value for them.
        if (equipmentInfo_ == null) {
          equipmentInfo_ = new global::ProtoMessage.EquipmentUpgradeInfo();
        }
        EquipmentInfo.MergeFrom(other.EquipmentInfo);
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
            // Each occurrence of field 1 merges into the same instance instead of replacing it, so
            // fields from later occurrences add to or overwrite earlier ones.
            if (equipmentInfo_ == null) {
              equipmentInfo_ = new global::ProtoMessage.EquipmentUpgradeInfo();
            }
            input.ReadMessage(equipmentInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///返回强化结果
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Res_EquipmentUpgrade : pb::IMessage<Res_EquipmentUpgrade> {
    private static readonly pb::MessageParser<Res_EquipmentUpgrade> _parser = new pb::MessageParser<Res_EquipmentUpgrade>(() => new Res_EquipmentUpgrade());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_EquipmentUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.EquipmentMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EquipmentUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EquipmentUpgrade(Res_EquipmentUpgrade other) : this() {
      code_ = other.code_;
      // No null check is needed here because the list is readonly and created at construction;
      // RepeatedField.Clone clones each message entry.
      equipmentInfo_ = other.equipmentInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_EquipmentUpgrade Clone() {
      return new Res_EquipmentUpgrade(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Code 0 is never written, so a zero status and an absent one look the same to whoever reads
    /// the bytes.
    /// </summary>
    private int code_;
    /// <summary>
    ///返回状态码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "equipmentInfo" field.</summary>
    public const int EquipmentInfoFieldNumber = 2;
    /// <summary>
    /// Codec for tag 18, field 2 with wire type 2; each list element is written and read as its own
    /// length-delimited record through EquipmentUpgradeInfo's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.EquipmentUpgradeInfo> _repeated_equipmentInfo_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.EquipmentUpgradeInfo.Parser);
    /// <summary>
    /// Readonly and never null, which is why the property has no setter; callers change its
    /// contents through list methods such as Add and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.EquipmentUpgradeInfo> equipmentInfo_ = new pbc::RepeatedField<global::ProtoMessage.EquipmentUpgradeInfo>();
    /// <summary>
    ///返回装备信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.EquipmentUpgradeInfo> EquipmentInfo {
      get { return equipmentInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_EquipmentUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_EquipmentUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // RepeatedField.Equals compares counts and then elements in order, so the same records in a
      // different order are unequal.
      if(!equipmentInfo_.Equals(other.equipmentInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      // Always folded in, even when the list is empty, so the hash depends on the list's elements.
      hash ^= equipmentInfo_.GetHashCode();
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
      // Writes one tag 18 entry per element; an empty list writes nothing.
      equipmentInfo_.WriteTo(output, _repeated_equipmentInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      // Each element adds a 1-byte tag, its length varint and its own size; one record holding
      // only CardId 5 has a size of 2, so it adds 1 + 1 + 2 = 4.
      size += equipmentInfo_.CalculateSize(_repeated_equipmentInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_EquipmentUpgrade other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      // Appends the other list's entries after the existing ones, and duplicates are kept.
      equipmentInfo_.Add(other.equipmentInfo_);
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
            // Adds one element per tag 18 occurrence, so elements from successive occurrences
            // accumulate in the order they arrive.
            equipmentInfo_.AddEntriesFrom(input, _repeated_equipmentInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
