/*
 * Defines five protobuf message classes for on-hook settings: a save request carrying one
 * OnHookSetting and a bool success reply, a request with no fields and a reply carrying an
 * OnHookSetting, and OnHookSetting itself with eleven scalar fields. Every class pairs
 * CalculateSize and WriteTo for encoding with MergeFrom(CodedInputStream) for decoding. Each
 * class's static MessageParser builds an empty instance and fills it through that MergeFrom.
 * Scalars holding 0 or false are never written and never copied by MergeFrom(other), so such a
 * default cannot be told apart from an absent field. The nested OnHookSetting is created on demand
 * while merging and is deep-copied by Clone.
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
  /// Request that wraps one optional OnHookSetting as field 1. A null reference means the field is
  /// absent, and nothing is written for it.
  /// </summary>
  public sealed class Req_CS_SaveOnHookSetting : pb::IMessage<Req_CS_SaveOnHookSetting> {
    /// <summary>
    /// Shared, static parser. Its factory supplies an empty instance that the library then fills
    /// through MergeFrom(CodedInputStream), so the parameterless constructor must leave every field
    /// at its default.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_SaveOnHookSetting> _parser = new pb::MessageParser<Req_CS_SaveOnHookSetting>(() => new Req_CS_SaveOnHookSetting());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveOnHookSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveOnHookSetting(Req_CS_SaveOnHookSetting other) : this() {
      // Deep copy: the nested message is cloned through its own copy constructor, so editing the
      // copy's OnHookSetting leaves the original untouched. A null stays null.
      OnHookSetting = other.onHookSetting_ != null ? other.OnHookSetting.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_SaveOnHookSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the message types of the file descriptor held by
      // SettingMessageReflection. The indices 0 to 4 used by the five classes must follow that
      // order.
      get { return global::ProtoMessage.SettingMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_SaveOnHookSetting Clone() {
      return new Req_CS_SaveOnHookSetting(this);
    }

    /// <summary>Field number for the "onHookSetting" field.</summary>
    public const int OnHookSettingFieldNumber = 1;
    private global::ProtoMessage.OnHookSetting onHookSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.OnHookSetting OnHookSetting {
      get { return onHookSetting_; }
      set {
        // No copy is made, so the caller and this message share the assigned instance. Assigning
        // null clears the field, which then drops out of encoding, size and hash.
        onHookSetting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload turns that null into
      // false.
      return Equals(other as Req_CS_SaveOnHookSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_SaveOnHookSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls OnHookSetting.Equals, which
      // compares field values rather than references.
      if (!object.Equals(OnHookSetting, other.OnHookSetting)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the nested hash only when the field is present, so a message
      // without a setting hashes to 1. Equal messages give equal hashes because the nested hash is
      // value-based too.
      int hash = 1;
      if (onHookSetting_ != null) hash ^= OnHookSetting.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (onHookSetting_ != null) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2, length-delimited, which
        // is the wire type embedded messages use.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length as a varint, then its bytes.
        output.WriteMessage(OnHookSetting);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (onHookSetting_ != null) {
        // One byte for tag 10, plus the nested size including its length prefix. For example, a
        // nested body of 4 bytes gives 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OnHookSetting);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_SaveOnHookSetting other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.onHookSetting_ != null) {
        // Creates the target only when it is missing, so an existing nested message is merged into
        // field by field instead of being replaced.
        if (onHookSetting_ == null) {
          OnHookSetting = new global::ProtoMessage.OnHookSetting();
        }
        OnHookSetting.MergeFrom(other.OnHookSetting);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so a payload from a peer that sends extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences are merged into the same
            // instance, following protobuf's rule for embedded messages.
            if (onHookSetting_ == null) {
              OnHookSetting = new global::ProtoMessage.OnHookSetting();
            }
            input.ReadMessage(OnHookSetting);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply holding a single bool as field 1.
  /// </summary>
  public sealed class Res_CS_SaveOnHookSetting : pb::IMessage<Res_CS_SaveOnHookSetting> {
    private static readonly pb::MessageParser<Res_CS_SaveOnHookSetting> _parser = new pb::MessageParser<Res_CS_SaveOnHookSetting>(() => new Res_CS_SaveOnHookSetting());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveOnHookSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveOnHookSetting(Res_CS_SaveOnHookSetting other) : this() {
      // bool is a value type, so plain assignment is a full copy.
      success_ = other.success_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_SaveOnHookSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SettingMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_SaveOnHookSetting Clone() {
      return new Res_CS_SaveOnHookSetting(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_SaveOnHookSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_SaveOnHookSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Success != other.Success) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // false is the default and adds nothing, so a default reply hashes to 1, while one with
      // Success true XORs in the hash of true.
      if (Success != false) hash ^= Success.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Success != false) {
        // Tag 8 is field 1 with wire type 0, varint. false is not written at all, so an empty
        // payload decodes as false.
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // One byte of tag and one byte for the varint value 1.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_SaveOnHookSetting other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging can set Success but can never reset it to false.
      if (other.Success != false) {
        Success = other.Success;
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
            // Each occurrence overwrites the previous one, so the last value in the stream wins.
            Success = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with no fields. Its encoding is zero bytes long, and any two instances are equal.
  /// </summary>
  public sealed class Req_CS_OnHookSetting : pb::IMessage<Req_CS_OnHookSetting> {
    private static readonly pb::MessageParser<Req_CS_OnHookSetting> _parser = new pb::MessageParser<Req_CS_OnHookSetting>(() => new Req_CS_OnHookSetting());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OnHookSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OnHookSetting(Req_CS_OnHookSetting other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_OnHookSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.SettingMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_OnHookSetting Clone() {
      return new Req_CS_OnHookSetting(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_OnHookSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_OnHookSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields there is nothing to compare, so any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, matching the rule that all instances are equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, and CalculateSize returns 0 to match. A zero-length payload is a valid
    /// encoding of this message.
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
    public void MergeFrom(Req_CS_OnHookSetting other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag goes to the default branch and is skipped, so any fields a peer sends are read
      // past and dropped.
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
  /// Reply carrying an OnHookSetting as field 1, with the same encoding, clone and merge rules as
  /// the save request.
  /// </summary>
  public sealed class Res_CS_OnHookSetting : pb::IMessage<Res_CS_OnHookSetting> {
    private static readonly pb::MessageParser<Res_CS_OnHookSetting> _parser = new pb::MessageParser<Res_CS_OnHookSetting>(() => new Res_CS_OnHookSetting());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHookSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHookSetting(Res_CS_OnHookSetting other) : this() {
      // Same deep copy as the save request: the nested settings are cloned, not shared.
      OnHookSetting = other.onHookSetting_ != null ? other.OnHookSetting.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_OnHookSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3, the fourth message type in the file descriptor.
      get { return global::ProtoMessage.SettingMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_OnHookSetting Clone() {
      return new Res_CS_OnHookSetting(this);
    }

    /// <summary>Field number for the "onHookSetting" field.</summary>
    public const int OnHookSettingFieldNumber = 1;
    private global::ProtoMessage.OnHookSetting onHookSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.OnHookSetting OnHookSetting {
      get { return onHookSetting_; }
      set {
        onHookSetting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_OnHookSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_OnHookSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison of the nested settings. Two replies without settings are equal.
      if (!object.Equals(OnHookSetting, other.OnHookSetting)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (onHookSetting_ != null) hash ^= OnHookSetting.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (onHookSetting_ != null) {
        // Tag 10 again: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(OnHookSetting);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (onHookSetting_ != null) {
        // Tag byte plus the length-prefixed nested size, kept in step with WriteTo so the
        // library's buffer sizing is exact.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OnHookSetting);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_OnHookSetting other) {
      if (other == null) {
        return;
      }
      if (other.onHookSetting_ != null) {
        // Created lazily so that fields already held are kept and only the other side's
        // non-default values overwrite them.
        if (onHookSetting_ == null) {
          OnHookSetting = new global::ProtoMessage.OnHookSetting();
        }
        OnHookSetting.MergeFrom(other.OnHookSetting);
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
            if (onHookSetting_ == null) {
              OnHookSetting = new global::ProtoMessage.OnHookSetting();
            }
            // ReadMessage reads the length prefix and then merges that many bytes into the
            // existing instance.
            input.ReadMessage(OnHookSetting);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Settings body with eleven scalar fields numbered 1 to 11: int32 for fields 1, 2 and 4, int64
  /// for field 11, and bool for the rest.
  /// </summary>
  public sealed class OnHookSetting : pb::IMessage<OnHookSetting> {
    private static readonly pb::MessageParser<OnHookSetting> _parser = new pb::MessageParser<OnHookSetting>(() => new OnHookSetting());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnHookSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnHookSetting(OnHookSetting other) : this() {
      // All fields are value types, so the copy shares nothing with the source.
      healthDrugThreshold_ = other.healthDrugThreshold_;
      manaDrugThreshold_ = other.manaDrugThreshold_;
      autoPickUp_ = other.autoPickUp_;
      autoPickUpMenuByte_ = other.autoPickUpMenuByte_;
      autoBuyDrug_ = other.autoBuyDrug_;
      autoSell_ = other.autoSell_;
      autoSwallow_ = other.autoSwallow_;
      autoRevive_ = other.autoRevive_;
      isNotMove_ = other.isNotMove_;
      isAutoTeam_ = other.isAutoTeam_;
      onHookRestTime_ = other.onHookRestTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnHookSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4, the fifth message type in the file descriptor.
      get { return global::ProtoMessage.SettingMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnHookSetting Clone() {
      return new OnHookSetting(this);
    }

    /// <summary>Field number for the "healthDrugThreshold" field.</summary>
    public const int HealthDrugThresholdFieldNumber = 1;
    private int healthDrugThreshold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HealthDrugThreshold {
      get { return healthDrugThreshold_; }
      set {
        healthDrugThreshold_ = value;
      }
    }

    /// <summary>Field number for the "manaDrugThreshold" field.</summary>
    public const int ManaDrugThresholdFieldNumber = 2;
    private int manaDrugThreshold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ManaDrugThreshold {
      get { return manaDrugThreshold_; }
      set {
        manaDrugThreshold_ = value;
      }
    }

    /// <summary>Field number for the "autoPickUp" field.</summary>
    public const int AutoPickUpFieldNumber = 3;
    private bool autoPickUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoPickUp {
      get { return autoPickUp_; }
      set {
        autoPickUp_ = value;
      }
    }

    /// <summary>Field number for the "autoPickUpMenuByte" field.</summary>
    public const int AutoPickUpMenuByteFieldNumber = 4;
    private int autoPickUpMenuByte_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AutoPickUpMenuByte {
      get { return autoPickUpMenuByte_; }
      set {
        autoPickUpMenuByte_ = value;
      }
    }

    /// <summary>Field number for the "autoBuyDrug" field.</summary>
    public const int AutoBuyDrugFieldNumber = 5;
    private bool autoBuyDrug_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoBuyDrug {
      get { return autoBuyDrug_; }
      set {
        autoBuyDrug_ = value;
      }
    }

    /// <summary>Field number for the "autoSell" field.</summary>
    public const int AutoSellFieldNumber = 6;
    private bool autoSell_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoSell {
      get { return autoSell_; }
      set {
        autoSell_ = value;
      }
    }

    /// <summary>Field number for the "autoSwallow" field.</summary>
    public const int AutoSwallowFieldNumber = 7;
    private bool autoSwallow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoSwallow {
      get { return autoSwallow_; }
      set {
        autoSwallow_ = value;
      }
    }

    /// <summary>Field number for the "autoRevive" field.</summary>
    public const int AutoReviveFieldNumber = 8;
    private bool autoRevive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoRevive {
      get { return autoRevive_; }
      set {
        autoRevive_ = value;
      }
    }

    /// <summary>Field number for the "isNotMove" field.</summary>
    public const int IsNotMoveFieldNumber = 9;
    private bool isNotMove_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNotMove {
      get { return isNotMove_; }
      set {
        isNotMove_ = value;
      }
    }

    /// <summary>Field number for the "isAutoTeam" field.</summary>
    public const int IsAutoTeamFieldNumber = 10;
    private bool isAutoTeam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoTeam {
      get { return isAutoTeam_; }
      set {
        isAutoTeam_ = value;
      }
    }

    /// <summary>Field number for the "onHookRestTime" field.</summary>
    public const int OnHookRestTimeFieldNumber = 11;
    /// <summary>
    /// The only 64-bit field; its default checks below compare against 0L.
    /// </summary>
    private long onHookRestTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OnHookRestTime {
      get { return onHookRestTime_; }
      set {
        onHookRestTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnHookSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnHookSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in number order and returns at the first difference.
      if (HealthDrugThreshold != other.HealthDrugThreshold) return false;
      if (ManaDrugThreshold != other.ManaDrugThreshold) return false;
      if (AutoPickUp != other.AutoPickUp) return false;
      if (AutoPickUpMenuByte != other.AutoPickUpMenuByte) return false;
      if (AutoBuyDrug != other.AutoBuyDrug) return false;
      if (AutoSell != other.AutoSell) return false;
      if (AutoSwallow != other.AutoSwallow) return false;
      if (AutoRevive != other.AutoRevive) return false;
      if (IsNotMove != other.IsNotMove) return false;
      if (IsAutoTeam != other.IsAutoTeam) return false;
      if (OnHookRestTime != other.OnHookRestTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field XORs in its own hash. For example, with only AutoPickUp and
      // AutoSell true, their equal bool hashes cancel and the result is 1, the same as a default
      // message. Such collisions are allowed, since equal hashes do not imply equality.
      if (HealthDrugThreshold != 0) hash ^= HealthDrugThreshold.GetHashCode();
      if (ManaDrugThreshold != 0) hash ^= ManaDrugThreshold.GetHashCode();
      if (AutoPickUp != false) hash ^= AutoPickUp.GetHashCode();
      if (AutoPickUpMenuByte != 0) hash ^= AutoPickUpMenuByte.GetHashCode();
      if (AutoBuyDrug != false) hash ^= AutoBuyDrug.GetHashCode();
      if (AutoSell != false) hash ^= AutoSell.GetHashCode();
      if (AutoSwallow != false) hash ^= AutoSwallow.GetHashCode();
      if (AutoRevive != false) hash ^= AutoRevive.GetHashCode();
      if (IsNotMove != false) hash ^= IsNotMove.GetHashCode();
      if (IsAutoTeam != false) hash ^= IsAutoTeam.GetHashCode();
      if (OnHookRestTime != 0L) hash ^= OnHookRestTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HealthDrugThreshold != 0) {
        // Tag 8 is field 1, varint. Fields are written in field-number order. A
        // HealthDrugThreshold of 50 costs 2 bytes in total.
        output.WriteRawTag(8);
        output.WriteInt32(HealthDrugThreshold);
      }
      if (ManaDrugThreshold != 0) {
        // Each tag is the field number times 8 plus wire type 0, so fields 2 to 11 use 16, 24, 32
        // and so on up to 88.
        output.WriteRawTag(16);
        output.WriteInt32(ManaDrugThreshold);
      }
      if (AutoPickUp != false) {
        // Bool fields are written only when true, as the tag followed by the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(AutoPickUp);
      }
      if (AutoPickUpMenuByte != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AutoPickUpMenuByte);
      }
      if (AutoBuyDrug != false) {
        output.WriteRawTag(40);
        output.WriteBool(AutoBuyDrug);
      }
      if (AutoSell != false) {
        output.WriteRawTag(48);
        output.WriteBool(AutoSell);
      }
      if (AutoSwallow != false) {
        output.WriteRawTag(56);
        output.WriteBool(AutoSwallow);
      }
      if (AutoRevive != false) {
        output.WriteRawTag(64);
        output.WriteBool(AutoRevive);
      }
      if (IsNotMove != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsNotMove);
      }
      if (IsAutoTeam != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsAutoTeam);
      }
      if (OnHookRestTime != 0L) {
        output.WriteRawTag(88);
        // WriteInt64 emits a varint. A value of 3600 needs 2 bytes, so the field costs 3.
        output.WriteInt64(OnHookRestTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HealthDrugThreshold != 0) {
        // ComputeInt32Size must match what WriteInt32 emits: 1 byte below 128, 2 up to 16383, and
        // 10 bytes for any negative value, which is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HealthDrugThreshold);
      }
      if (ManaDrugThreshold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ManaDrugThreshold);
      }
      if (AutoPickUp != false) {
        // Each bool costs one tag byte plus one value byte when true, and nothing when false.
        size += 1 + 1;
      }
      if (AutoPickUpMenuByte != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoPickUpMenuByte);
      }
      if (AutoBuyDrug != false) {
        size += 1 + 1;
      }
      if (AutoSell != false) {
        size += 1 + 1;
      }
      if (AutoSwallow != false) {
        size += 1 + 1;
      }
      if (AutoRevive != false) {
        size += 1 + 1;
      }
      if (IsNotMove != false) {
        size += 1 + 1;
      }
      if (IsAutoTeam != false) {
        size += 1 + 1;
      }
      if (OnHookRestTime != 0L) {
        // With OnHookRestTime = 3600 this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OnHookRestTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnHookSetting other) {
      if (other == null) {
        return;
      }
      // Zero and false count as unset here, so merging copies only non-default values and can
      // never clear a field back to 0 or false. To reset a field, assign it directly instead of
      // merging.
      if (other.HealthDrugThreshold != 0) {
        HealthDrugThreshold = other.HealthDrugThreshold;
      }
      if (other.ManaDrugThreshold != 0) {
        ManaDrugThreshold = other.ManaDrugThreshold;
      }
      if (other.AutoPickUp != false) {
        AutoPickUp = other.AutoPickUp;
      }
      if (other.AutoPickUpMenuByte != 0) {
        AutoPickUpMenuByte = other.AutoPickUpMenuByte;
      }
      if (other.AutoBuyDrug != false) {
        AutoBuyDrug = other.AutoBuyDrug;
      }
      if (other.AutoSell != false) {
        AutoSell = other.AutoSell;
      }
      if (other.AutoSwallow != false) {
        AutoSwallow = other.AutoSwallow;
      }
      if (other.AutoRevive != false) {
        AutoRevive = other.AutoRevive;
      }
      if (other.IsNotMove != false) {
        IsNotMove = other.IsNotMove;
      }
      if (other.IsAutoTeam != false) {
        IsAutoTeam = other.IsAutoTeam;
      }
      if (other.OnHookRestTime != 0L) {
        OnHookRestTime = other.OnHookRestTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Scalars are overwritten on every occurrence, so when a tag repeats, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // These tag values must match those in WriteTo and CalculateSize. Changing a field
          // number means updating all three together with the descriptor.
          case 8: {
            HealthDrugThreshold = input.ReadInt32();
            break;
          }
          case 16: {
            ManaDrugThreshold = input.ReadInt32();
            break;
          }
          case 24: {
            AutoPickUp = input.ReadBool();
            break;
          }
          case 32: {
            AutoPickUpMenuByte = input.ReadInt32();
            break;
          }
          case 40: {
            AutoBuyDrug = input.ReadBool();
            break;
          }
          case 48: {
            AutoSell = input.ReadBool();
            break;
          }
          case 56: {
            AutoSwallow = input.ReadBool();
            break;
          }
          case 64: {
            AutoRevive = input.ReadBool();
            break;
          }
          case 72: {
            IsNotMove = input.ReadBool();
            break;
          }
          case 80: {
            IsAutoTeam = input.ReadBool();
            break;
          }
          case 88: {
            // ReadInt64 accepts the full 64-bit varint range, including negative values encoded in
            // 10 bytes.
            OnHookRestTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
