/*
 * Defines protobuf message classes and a static holder for the descriptor they share. The holder's
 * static constructor decodes an embedded serialized file descriptor and registers eighteen CLR
 * message types, each with its parser and property names. Each message class looks up its
 * descriptor by a fixed index into that file. Each class serializes with WriteTo, using
 * CalculateSize for the matching byte count, and leaves zero-valued scalars off the wire. Each
 * class deserializes with MergeFrom, which reads tags and dispatches on them. Clone and the copy
 * constructor give the copy its own repeated lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from LivenessMessage.proto</summary>
  public static class LivenessMessageReflection {

    #region Descriptor
    /// <summary>File descriptor for LivenessMessage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access to this property runs the static constructor first, so the field is always
      // filled before it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor; each message class's Descriptor property indexes
    /// into its MessageTypes list.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. It turns the base64 text into descriptor bytes
    /// and then builds the FileDescriptor with the CLR type map.
    /// </summary>
    static LivenessMessageReflection() {
      // The pieces are joined in order into one base64 string; reordering or editing any piece
      // changes the decoded descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVMaXZlbmVzc01lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZSLgAQoIQWN0",
            "aXZpdHkSCwoDcGlkGAEgASgFEhEKCWFjaHZUaW1lcxgCIAEoBRIOCgZwb2lu",
            "dHMYAyABKAMSEQoJdmlwQnV5TnVtGAQgASgFEg8KB2dvbGROdW0YBSABKAUS",
            "EgoKZGlhbW9uZE51bRgGIAEoBRIOCgZjZFRpbWUYByABKAMSLgoLYWN0aXZl",
            "RnViZW4YCCADKAsyGS5Qcm90b01lc3NhZ2UuQWN0aXZlRnViZW4SLAoKaWRB",
            "bmRTY29yZRgJIAMoCzIYLlByb3RvTWVzc2FnZS5JZEFuZFNjb3JlIiwKDkFj",
            "dGl2aXR5UmV3YXJkEgsKA3BpZBgBIAEoBRINCgVzdGF0ZRgCIAEoBSKWAQoL",
            "R2V0QmFja0JlYW4SEwoLYWN0aXZpdHlQaWQYASABKAUSGAoQY29tbW9uVG90",
            "YWxUaW1lcxgCIAEoBRIVCg12aXBUb3RhbFRpbWVzGAMgASgFEhoKEmNvbW1v",
            "bkdldEJhY2tUaW1lcxgEIAEoBRIXCg92aXBHZXRCYWNrVGltZXMYBSABKAUS",
            "DAoEZGVzYxgGIAEoCSIrCgtBY3RpdmVGdWJlbhIKCgJpZBgBIAEoBRIQCghy",
            "ZWNlaXZlZBgCIAMoBSIcChpSZXFfQ1NfSW5pdEFjdGl2aXR5TWVzc2FnZSK5",
            "AQoaUmVzX1NDX0luaXRBY3Rpdml0eU1lc3NhZ2USEAoIY3VyUG9pbnQYASAB",
            "KAUSKgoKYWN0aXZpdGllcxgCIAMoCzIWLlByb3RvTWVzc2FnZS5BY3Rpdml0",
            "eRItCgdyZXdhcmRzGAMgAygLMhwuUHJvdG9NZXNzYWdlLkFjdGl2aXR5UmV3",
            "YXJkEi4KC2dldEJhY2tCZWFuGAQgAygLMhkuUHJvdG9NZXNzYWdlLkdldEJh",
            "Y2tCZWFuIiwKHVJlcV9DU19HZXRBY3RpdmVSZXdhcmRNZXNzYWdlEgsKA3Bp",
            "ZBgBIAEoBSI/CiJSZXFfQ1NfRW50ZXJGdWJlbkJ5QWN0aXZpdHlNZXNzYWdl",
            "EgsKA3BpZBgBIAEoBRIMCgR0eXBlGAIgASgFIjEKIlJlc19TQ19FbnRlckZ1",
            "YmVuQnlBY3Rpdml0eU1lc3NhZ2USCwoDcGlkGAEgASgFIjwKHlJlcV9DU19Q",
            "YXJ0aWNpcGF0ZUF3YXJkTWVzc2FnZRILCgNwaWQYASABKAUSDQoFaW5kZXgY",
            "AiABKAUiPAoeUmVzX1NDX1BhcnRpY2lwYXRlQXdhcmRNZXNzYWdlEgsKA3Bp",
            "ZBgBIAEoBRINCgVpbmRleBgCIAEoBSJZChtSZXFfQ1NfR2V0QmFja1Jld2Fy",
            "ZE1lc3NhZ2USCwoDcGlkGAEgASgFEhcKD2dldEJhY2tDb3N0VHlwZRgCIAEo",
            "BRIUCgxnZXRiYWNrVGltZXMYAyABKAUiMgoQRXhlcmNpc2VCb3NzSW5mbxIP",
            "CgdmdWJlbklkGAEgASgFEg0KBXNjb3JlGAIgASgFIioKHFJlcV9DU19CdXlB",
            "Y3Rpdml0eU51bU1lc3NhZ2USCgoCaWQYASABKAUiPQocUmVzX1NDX0J1eUFj",
            "dGl2aXR5TnVtTWVzc2FnZRIKCgJpZBgBIAEoBRIRCgl2aXBCdXlOdW0YAiAB",
            "KAUiJAoVUmVxX0NTX0J1eVRpbWVNZXNzYWdlEgsKA3BpZBgBIAEoBSIyChVS",
            "ZXNfU0NfQnV5VGltZU1lc3NhZ2USCwoDcGlkGAEgASgFEgwKBHRpbWUYAiAB",
            "KAMiKAoKSWRBbmRTY29yZRILCgNwaWQYASABKAUSDQoFc2NvcmUYAiABKAVC",
            "MQoeY29tLnNhbmRUb3dlci5tZXNzYWdlLmxpdmVuZXNzQg9MaXZlbmVzc01l",
            "c3NhZ2ViBnByb3RvMw=="));
      // An empty dependency array is passed, so no other descriptors are linked. The entry order
      // must match the message order in the descriptor, because classes read MessageTypes by fixed
      // index: Activity uses 0 and ActivityReward uses 1. The leading null registers no enum
      // types. The trailing nulls mean no oneofs, nested enums or nested types.
      // Req_CS_InitActivityMessage passes null property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Activity), global::ProtoMessage.Activity.Parser, new[]{ "Pid", "AchvTimes", "Points", "VipBuyNum", "GoldNum", "DiamondNum", "CdTime", "ActiveFuben", "IdAndScore" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ActivityReward), global::ProtoMessage.ActivityReward.Parser, new[]{ "Pid", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.GetBackBean), global::ProtoMessage.GetBackBean.Parser, new[]{ "ActivityPid", "CommonTotalTimes", "VipTotalTimes", "CommonGetBackTimes", "VipGetBackTimes", "Desc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ActiveFuben), global::ProtoMessage.ActiveFuben.Parser, new[]{ "Id", "Received" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_InitActivityMessage), global::ProtoMessage.Req_CS_InitActivityMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_InitActivityMessage), global::ProtoMessage.Res_SC_InitActivityMessage.Parser, new[]{ "CurPoint", "Activities", "Rewards", "GetBackBean" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetActiveRewardMessage), global::ProtoMessage.Req_CS_GetActiveRewardMessage.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_EnterFubenByActivityMessage), global::ProtoMessage.Req_CS_EnterFubenByActivityMessage.Parser, new[]{ "Pid", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_EnterFubenByActivityMessage), global::ProtoMessage.Res_SC_EnterFubenByActivityMessage.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_ParticipateAwardMessage), global::ProtoMessage.Req_CS_ParticipateAwardMessage.Parser, new[]{ "Pid", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_ParticipateAwardMessage), global::ProtoMessage.Res_SC_ParticipateAwardMessage.Parser, new[]{ "Pid", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_GetBackRewardMessage), global::ProtoMessage.Req_CS_GetBackRewardMessage.Parser, new[]{ "Pid", "GetBackCostType", "GetbackTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.ExerciseBossInfo), global::ProtoMessage.ExerciseBossInfo.Parser, new[]{ "FubenId", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyActivityNumMessage), global::ProtoMessage.Req_CS_BuyActivityNumMessage.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_BuyActivityNumMessage), global::ProtoMessage.Res_SC_BuyActivityNumMessage.Parser, new[]{ "Id", "VipBuyNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyTimeMessage), global::ProtoMessage.Req_CS_BuyTimeMessage.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SC_BuyTimeMessage), global::ProtoMessage.Res_SC_BuyTimeMessage.Parser, new[]{ "Pid", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.IdAndScore), global::ProtoMessage.IdAndScore.Parser, new[]{ "Pid", "Score" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Message with seven scalar fields (numbers 1 to 7, two of them 64-bit) and two repeated message
  /// lists (numbers 8 and 9).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Activity : pb::IMessage<Activity> {
    /// <summary>
    /// Shared by all callers. The factory lambda makes an empty Activity, which the parser then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Activity> _parser = new pb::MessageParser<Activity>(() => new Activity());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Activity() {
    }

    /// <summary>
    /// Scalars are copied by value. The two repeated lists are cloned so the copy owns separate
    /// list objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Activity(Activity other) : this() {
      pid_ = other.pid_;
      achvTimes_ = other.achvTimes_;
      points_ = other.points_;
      vipBuyNum_ = other.vipBuyNum_;
      goldNum_ = other.goldNum_;
      diamondNum_ = other.diamondNum_;
      cdTime_ = other.cdTime_;
      // Without Clone, both messages would hold the same list, and adding to one would show up in
      // the other.
      activeFuben_ = other.activeFuben_.Clone();
      idAndScore_ = other.idAndScore_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Activity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry registered in LivenessMessageReflection's static
      // constructor.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Activity Clone() {
      return new Activity(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar with default 0. A zero is never written to the wire, so a receiver cannot tell
    /// "set to 0" from "not set".
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "achvTimes" field.</summary>
    public const int AchvTimesFieldNumber = 2;
    private int achvTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchvTimes {
      get { return achvTimes_; }
      set {
        achvTimes_ = value;
      }
    }

    /// <summary>Field number for the "points" field.</summary>
    public const int PointsFieldNumber = 3;
    /// <summary>
    /// Stored as long and encoded as an int64 varint under tag 24 (field 3, wire type 0).
    /// </summary>
    private long points_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Points {
      get { return points_; }
      set {
        points_ = value;
      }
    }

    /// <summary>Field number for the "vipBuyNum" field.</summary>
    public const int VipBuyNumFieldNumber = 4;
    private int vipBuyNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipBuyNum {
      get { return vipBuyNum_; }
      set {
        vipBuyNum_ = value;
      }
    }

    /// <summary>Field number for the "goldNum" field.</summary>
    public const int GoldNumFieldNumber = 5;
    private int goldNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoldNum {
      get { return goldNum_; }
      set {
        goldNum_ = value;
      }
    }

    /// <summary>Field number for the "diamondNum" field.</summary>
    public const int DiamondNumFieldNumber = 6;
    private int diamondNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiamondNum {
      get { return diamondNum_; }
      set {
        diamondNum_ = value;
      }
    }

    /// <summary>Field number for the "cdTime" field.</summary>
    public const int CdTimeFieldNumber = 7;
    /// <summary>
    /// Also 64-bit, written with WriteInt64 under tag 56 (field 7, wire type 0).
    /// </summary>
    private long cdTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CdTime {
      get { return cdTime_; }
      set {
        cdTime_ = value;
      }
    }

    /// <summary>Field number for the "activeFuben" field.</summary>
    public const int ActiveFubenFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 shifted left by 3, OR wire type 2 (length-delimited): 8*8+2 = 66. Each
    /// element goes out as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ActiveFuben> _repeated_activeFuben_codec
        = pb::FieldCodec.ForMessage(66, global::ProtoMessage.ActiveFuben.Parser);
    /// <summary>
    /// Readonly with no setter: callers change the list's contents, never the list object. Merging
    /// appends to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ActiveFuben> activeFuben_ = new pbc::RepeatedField<global::ProtoMessage.ActiveFuben>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ActiveFuben> ActiveFuben {
      get { return activeFuben_; }
    }

    /// <summary>Field number for the "idAndScore" field.</summary>
    public const int IdAndScoreFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9*8+2, meaning field 9, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.IdAndScore> _repeated_idAndScore_codec
        = pb::FieldCodec.ForMessage(74, global::ProtoMessage.IdAndScore.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.IdAndScore> idAndScore_ = new pbc::RepeatedField<global::ProtoMessage.IdAndScore>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.IdAndScore> IdAndScore {
      get { return idAndScore_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for any object that is not an Activity, and the typed overload then
      // returns false.
      return Equals(other as Activity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Activity other) {
      // Null comes first so the field comparisons below never dereference a null other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference means equal, so the field-by-field checks are skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (AchvTimes != other.AchvTimes) return false;
      if (Points != other.Points) return false;
      if (VipBuyNum != other.VipBuyNum) return false;
      if (GoldNum != other.GoldNum) return false;
      if (DiamondNum != other.DiamondNum) return false;
      if (CdTime != other.CdTime) return false;
      // RepeatedField equality compares count and then elements in order, so the same items in a
      // different order count as unequal.
      if(!activeFuben_.Equals(other.activeFuben_)) return false;
      if(!idAndScore_.Equals(other.idAndScore_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero scalar. Zero fields are skipped, which
      // keeps equal messages hashing equally. Example: only Pid = 5 gives 1 ^ 5 = 4.
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (AchvTimes != 0) hash ^= AchvTimes.GetHashCode();
      if (Points != 0L) hash ^= Points.GetHashCode();
      if (VipBuyNum != 0) hash ^= VipBuyNum.GetHashCode();
      if (GoldNum != 0) hash ^= GoldNum.GetHashCode();
      if (DiamondNum != 0) hash ^= DiamondNum.GetHashCode();
      if (CdTime != 0L) hash ^= CdTime.GetHashCode();
      // The lists are always mixed in, even when empty.
      hash ^= activeFuben_.GetHashCode();
      hash ^= idAndScore_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for debugging and logs; this is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Zero scalars are left out, matching the
    /// checks in CalculateSize. Each tag is field number * 8 + wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        // 8 = field 1 * 8 + 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (AchvTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AchvTimes);
      }
      if (Points != 0L) {
        // 64-bit varint; values needing more than 32 bits still take at most 10 bytes.
        output.WriteRawTag(24);
        output.WriteInt64(Points);
      }
      if (VipBuyNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(VipBuyNum);
      }
      if (GoldNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(GoldNum);
      }
      if (DiamondNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DiamondNum);
      }
      if (CdTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CdTime);
      }
      // The repeated fields come after the scalars. Each element is written with its codec's tag
      // (66 or 74) and a length prefix.
      activeFuben_.WriteTo(output, _repeated_activeFuben_codec);
      idAndScore_.WriteTo(output, _repeated_idAndScore_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must follow WriteTo exactly: same conditions, same fields. The 1 counts the tag byte,
      // since field numbers 1 to 15 fit their tag in one byte. Example: Pid = 300 needs a 2-byte
      // varint, so it adds 3. A negative int32 is sign-extended to 10 bytes, so Pid = -1 adds 11.
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (AchvTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchvTimes);
      }
      if (Points != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Points);
      }
      if (VipBuyNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipBuyNum);
      }
      if (GoldNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoldNum);
      }
      if (DiamondNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiamondNum);
      }
      if (CdTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CdTime);
      }
      // The list adds the tag, length prefix and body size for each element, using the same codec
      // WriteTo uses.
      size += activeFuben_.CalculateSize(_repeated_activeFuben_codec);
      size += idAndScore_.CalculateSize(_repeated_idAndScore_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Activity other) {
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so a merge never overwrites a value here with 0. Example:
      // this.Pid = 5, other.Pid = 0 leaves Pid at 5.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.AchvTimes != 0) {
        AchvTimes = other.AchvTimes;
      }
      if (other.Points != 0L) {
        Points = other.Points;
      }
      if (other.VipBuyNum != 0) {
        VipBuyNum = other.VipBuyNum;
      }
      if (other.GoldNum != 0) {
        GoldNum = other.GoldNum;
      }
      if (other.DiamondNum != 0) {
        DiamondNum = other.DiamondNum;
      }
      if (other.CdTime != 0L) {
        CdTime = other.CdTime;
      }
      // Repeated fields are concatenated, not replaced: merging two 2-element lists leaves this
      // one with 4.
      activeFuben_.Add(other.activeFuben_);
      idAndScore_.Add(other.idAndScore_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears again
      // simply overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and dropped, so fields this class doesn't know don't stop
          // parsing but are not kept for re-serialization.
          default:
            input.SkipLastField();
            break;
          // Field 1, varint. Repeated occurrences of a scalar replace the earlier value.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            AchvTimes = input.ReadInt32();
            break;
          }
          case 24: {
            Points = input.ReadInt64();
            break;
          }
          case 32: {
            VipBuyNum = input.ReadInt32();
            break;
          }
          case 40: {
            GoldNum = input.ReadInt32();
            break;
          }
          case 48: {
            DiamondNum = input.ReadInt32();
            break;
          }
          case 56: {
            CdTime = input.ReadInt64();
            break;
          }
          case 66: {
            // Adds the decoded entries to the end of the existing list rather than clearing it
            // first.
            activeFuben_.AddEntriesFrom(input, _repeated_activeFuben_codec);
            break;
          }
          case 74: {
            idAndScore_.AddEntriesFrom(input, _repeated_idAndScore_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with two int32 fields, pid (1) and state (2); it has no repeated fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ActivityReward : pb::IMessage<ActivityReward> {
    /// <summary>
    /// One parser shared by all callers; it builds empty instances and then merges input into them.
    /// </summary>
    private static readonly pb::MessageParser<ActivityReward> _parser = new pb::MessageParser<ActivityReward>(() => new ActivityReward());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityReward(ActivityReward other) : this() {
      // Both fields are value types, so the copy shares nothing with the source.
      pid_ = other.pid_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActivityReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry registered in LivenessMessageReflection's static constructor.
      get { return global::ProtoMessage.LivenessMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityReward Clone() {
      return new ActivityReward(this);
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

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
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
      // A non-ActivityReward object becomes null here, and the typed overload then returns false.
      return Equals(other as ActivityReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityReward other) {
      // The null and reference-identity checks run before any field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: Pid = 2, State = 3 gives 1 ^ 2 = 3, then 3 ^ 3 = 0. Different field values can
      // collide, which only costs extra Equals calls.
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 are fields 1 and 2 with varint wire type. Zero values are left off the wire.
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: Pid = 1, State = 2 gives (1+1) + (1+1) = 4 bytes, the same count WriteTo
      // produces.
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityReward other) {
      if (other == null) {
        return;
      }
      // Only non-zero values from other are copied; zeros leave this instance's values unchanged.
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. Any tag other than 8 or 16 is
      // skipped and discarded.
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
            State = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
