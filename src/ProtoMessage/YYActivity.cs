/*
 * Defines two protobuf message classes for Google.Protobuf: YYActivity, which carries scalar,
 * enum, repeated and nested-message fields, and ItemExchageInfo, which holds an int-to-int map and
 * sits inside YYActivity as field 19. Each class is parsed by its static Parser through
 * MergeFrom(CodedInputStream), written by sizing with CalculateSize and then calling WriteTo,
 * deep-copied with Clone, and combined with MergeFrom(other). Across these paths, a scalar or enum
 * left at zero and a nested message left null count as absent: they are not written, sized, hashed
 * or copied by a merge. The static parser and codec instances are shared by every instance of the
 * class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class YYActivity : pb::IMessage<YYActivity> {
    /// <summary>
    /// Shared by every instance; its factory returns an empty YYActivity, and the parser fills it
    /// through MergeFrom(CodedInputStream), so each parse starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<YYActivity> _parser = new pb::MessageParser<YYActivity>(() => new YYActivity());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<YYActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the message types in YYActivityReflection.Descriptor, which must be this
      // message's position there; reflection-based code such as JsonFormatter reads field names
      // and numbers from this descriptor.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets callers that only hold an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public YYActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public YYActivity(YYActivity other) : this() {
      pid_ = other.pid_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      openType_ = other.openType_;
      openLevel_ = other.openLevel_;
      activityType_ = other.activityType_;
      packInfos_ = other.packInfos_.Clone();
      SignInfos = other.signInfos_ != null ? other.SignInfos.Clone() : null;
      SevenDaysInfos = other.sevenDaysInfos_ != null ? other.SevenDaysInfos.Clone() : null;
      seniorSummonCardCreditActivity_ = other.seniorSummonCardCreditActivity_.Clone();
      summonCardGiftActivity_ = other.summonCardGiftActivity_.Clone();
      totalCredit_ = other.totalCredit_;
      MonthCardInfo = other.monthCardInfo_ != null ? other.MonthCardInfo.Clone() : null;
      firstChargeState_ = other.firstChargeState_;
      OnlinePackInfo = other.onlinePackInfo_ != null ? other.OnlinePackInfo.Clone() : null;
      SevenDayTargetsTreasureInfo = other.sevenDayTargetsTreasureInfo_ != null ? other.SevenDayTargetsTreasureInfo.Clone() : null;
      AccumulateRechargeInfo = other.accumulateRechargeInfo_ != null ? other.AccumulateRechargeInfo.Clone() : null;
      InvestmentPlanInfo = other.investmentPlanInfo_ != null ? other.InvestmentPlanInfo.Clone() : null;
      ItemExchageInfo = other.itemExchageInfo_ != null ? other.ItemExchageInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public YYActivity Clone() {
      // Delegates to the copy constructor, so Clone is a deep copy with the same null handling.
      return new YYActivity(this);
    }

    /// <summary>
    /// On the wire field 1 uses tag 8, which is 1 &lt;&lt; 3 with wire type 0 (varint); fields 2 to
    /// 6 follow the same rule, giving tags 16, 24, 32, 40 and 48.
    /// </summary>
    public const int PidFieldNumber = 1;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    public const int StartTimeFieldNumber = 2;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    public const int EndTimeFieldNumber = 3;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    public const int OpenTypeFieldNumber = 4;
    private int openType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenType {
      get { return openType_; }
      set {
        openType_ = value;
      }
    }

    public const int OpenLevelFieldNumber = 5;
    private int openLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenLevel {
      get { return openLevel_; }
      set {
        openLevel_ = value;
      }
    }

    public const int ActivityTypeFieldNumber = 6;
    private int activityType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityType {
      get { return activityType_; }
      set {
        activityType_ = value;
      }
    }

    public const int PackInfosFieldNumber = 7;
    private static readonly pb::FieldCodec<global::ProtoMessage.PackInfo> _repeated_packInfos_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.PackInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the list in place; it is never
    /// null, and an absent field is simply an empty list.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.PackInfo> packInfos_ = new pbc::RepeatedField<global::ProtoMessage.PackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.PackInfo> PackInfos {
      get { return packInfos_; }
    }

    public const int SignInfosFieldNumber = 8;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// methods test this backing field rather than the property.
    /// </summary>
    private global::ProtoMessage.Res_SignView signInfos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Res_SignView SignInfos {
      get { return signInfos_; }
      set {
        signInfos_ = value;
      }
    }

    public const int SevenDaysInfosFieldNumber = 9;
    private global::ProtoMessage.Res_7DaysInfo sevenDaysInfos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.Res_7DaysInfo SevenDaysInfos {
      get { return sevenDaysInfos_; }
      set {
        sevenDaysInfos_ = value;
      }
    }

    public const int SeniorSummonCardCreditActivityFieldNumber = 10;
    private static readonly pb::FieldCodec<global::ProtoMessage.SeniorSummonCardCreditActivity> _repeated_seniorSummonCardCreditActivity_codec
        = pb::FieldCodec.ForMessage(82, global::ProtoMessage.SeniorSummonCardCreditActivity.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SeniorSummonCardCreditActivity> seniorSummonCardCreditActivity_ = new pbc::RepeatedField<global::ProtoMessage.SeniorSummonCardCreditActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SeniorSummonCardCreditActivity> SeniorSummonCardCreditActivity {
      get { return seniorSummonCardCreditActivity_; }
    }

    public const int SummonCardGiftActivityFieldNumber = 11;
    private static readonly pb::FieldCodec<global::ProtoMessage.SummonCardGiftActivity> _repeated_summonCardGiftActivity_codec
        = pb::FieldCodec.ForMessage(90, global::ProtoMessage.SummonCardGiftActivity.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.SummonCardGiftActivity> summonCardGiftActivity_ = new pbc::RepeatedField<global::ProtoMessage.SummonCardGiftActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.SummonCardGiftActivity> SummonCardGiftActivity {
      get { return summonCardGiftActivity_; }
    }

    public const int TotalCreditFieldNumber = 12;
    private int totalCredit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCredit {
      get { return totalCredit_; }
      set {
        totalCredit_ = value;
      }
    }

    public const int MonthCardInfoFieldNumber = 13;
    private global::ProtoMessage.MonthCardInfo monthCardInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MonthCardInfo MonthCardInfo {
      get { return monthCardInfo_; }
      set {
        monthCardInfo_ = value;
      }
    }

    public const int FirstChargeStateFieldNumber = 14;
    /// <summary>
    /// An enum whose numeric value is 0 counts as unset: it is not written, not sized, not hashed
    /// and not copied by MergeFrom(other).
    /// </summary>
    private global::ProtoMessage.PackStateEnum firstChargeState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PackStateEnum FirstChargeState {
      get { return firstChargeState_; }
      set {
        firstChargeState_ = value;
      }
    }

    public const int OnlinePackInfoFieldNumber = 15;
    private global::ProtoMessage.OnlinePackInfo onlinePackInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.OnlinePackInfo OnlinePackInfo {
      get { return onlinePackInfo_; }
      set {
        onlinePackInfo_ = value;
      }
    }

    /// <summary>
    /// From field 16 on the tag no longer fits one varint byte: 16 &lt;&lt; 3 | 2 = 130, which
    /// takes two bytes (130, 1), hence the two-byte raw tags in WriteTo and the 2 added in
    /// CalculateSize for fields 16 to 19.
    /// </summary>
    public const int SevenDayTargetsTreasureInfoFieldNumber = 16;
    private global::ProtoMessage.SevenDayTargetsTreasureInfo sevenDayTargetsTreasureInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.SevenDayTargetsTreasureInfo SevenDayTargetsTreasureInfo {
      get { return sevenDayTargetsTreasureInfo_; }
      set {
        sevenDayTargetsTreasureInfo_ = value;
      }
    }

    public const int AccumulateRechargeInfoFieldNumber = 17;
    private global::ProtoMessage.AccumulateRechargeInfo accumulateRechargeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.AccumulateRechargeInfo AccumulateRechargeInfo {
      get { return accumulateRechargeInfo_; }
      set {
        accumulateRechargeInfo_ = value;
      }
    }

    public const int InvestmentPlanInfoFieldNumber = 18;
    private global::ProtoMessage.InvestmentPlanInfo investmentPlanInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.InvestmentPlanInfo InvestmentPlanInfo {
      get { return investmentPlanInfo_; }
      set {
        investmentPlanInfo_ = value;
      }
    }

    public const int ItemExchageInfoFieldNumber = 19;
    private global::ProtoMessage.ItemExchageInfo itemExchageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.ItemExchageInfo ItemExchageInfo {
      get { return itemExchageInfo_; }
      set {
        itemExchageInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object that is not a YYActivity into null, which the typed overload
      // reports as unequal.
      return Equals(other as YYActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(YYActivity other) {
      // Compares every field in declaration order and stops at the first difference; lists compare
      // element by element through RepeatedField.Equals, and nested messages go through
      // object.Equals, so two nulls are equal but a null and an empty instance are not.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (OpenType != other.OpenType) return false;
      if (OpenLevel != other.OpenLevel) return false;
      if (ActivityType != other.ActivityType) return false;
      if(!packInfos_.Equals(other.packInfos_)) return false;
      if (!object.Equals(SignInfos, other.SignInfos)) return false;
      if (!object.Equals(SevenDaysInfos, other.SevenDaysInfos)) return false;
      if(!seniorSummonCardCreditActivity_.Equals(other.seniorSummonCardCreditActivity_)) return false;
      if(!summonCardGiftActivity_.Equals(other.summonCardGiftActivity_)) return false;
      if (TotalCredit != other.TotalCredit) return false;
      if (!object.Equals(MonthCardInfo, other.MonthCardInfo)) return false;
      if (FirstChargeState != other.FirstChargeState) return false;
      if (!object.Equals(OnlinePackInfo, other.OnlinePackInfo)) return false;
      if (!object.Equals(SevenDayTargetsTreasureInfo, other.SevenDayTargetsTreasureInfo)) return false;
      if (!object.Equals(AccumulateRechargeInfo, other.AccumulateRechargeInfo)) return false;
      if (!object.Equals(InvestmentPlanInfo, other.InvestmentPlanInfo)) return false;
      if (!object.Equals(ItemExchageInfo, other.ItemExchageInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar and each present message,
      // while the three lists always contribute; the skipped values are exactly the absent ones,
      // so messages that Equals finds equal get the same hash.
      int hash = 1;
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (OpenType != 0) hash ^= OpenType.GetHashCode();
      if (OpenLevel != 0) hash ^= OpenLevel.GetHashCode();
      if (ActivityType != 0) hash ^= ActivityType.GetHashCode();
      hash ^= packInfos_.GetHashCode();
      if (signInfos_ != null) hash ^= SignInfos.GetHashCode();
      if (sevenDaysInfos_ != null) hash ^= SevenDaysInfos.GetHashCode();
      hash ^= seniorSummonCardCreditActivity_.GetHashCode();
      hash ^= summonCardGiftActivity_.GetHashCode();
      if (TotalCredit != 0) hash ^= TotalCredit.GetHashCode();
      if (monthCardInfo_ != null) hash ^= MonthCardInfo.GetHashCode();
      if (FirstChargeState != 0) hash ^= FirstChargeState.GetHashCode();
      if (onlinePackInfo_ != null) hash ^= OnlinePackInfo.GetHashCode();
      if (sevenDayTargetsTreasureInfo_ != null) hash ^= SevenDayTargetsTreasureInfo.GetHashCode();
      if (accumulateRechargeInfo_ != null) hash ^= AccumulateRechargeInfo.GetHashCode();
      if (investmentPlanInfo_ != null) hash ^= InvestmentPlanInfo.GetHashCode();
      if (itemExchageInfo_ != null) hash ^= ItemExchageInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging through
      // JsonFormatter.ToDiagnosticString.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Pid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      if (OpenType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(OpenType);
      }
      if (OpenLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OpenLevel);
      }
      if (ActivityType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ActivityType);
      }
      // Writes one tagged element per PackInfo and nothing at all for an empty list, keeping field
      // 7 between fields 6 and 8 in the output.
      packInfos_.WriteTo(output, _repeated_packInfos_codec);
      if (signInfos_ != null) {
        output.WriteRawTag(66);
        // WriteMessage writes the nested message's length as a varint and then its body.
        output.WriteMessage(SignInfos);
      }
      if (sevenDaysInfos_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SevenDaysInfos);
      }
      seniorSummonCardCreditActivity_.WriteTo(output, _repeated_seniorSummonCardCreditActivity_codec);
      summonCardGiftActivity_.WriteTo(output, _repeated_summonCardGiftActivity_codec);
      if (TotalCredit != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TotalCredit);
      }
      if (monthCardInfo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MonthCardInfo);
      }
      if (FirstChargeState != 0) {
        output.WriteRawTag(112);
        // The enum goes on the wire as its int value, encoded as a varint like an int32.
        output.WriteEnum((int) FirstChargeState);
      }
      if (onlinePackInfo_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(OnlinePackInfo);
      }
      if (sevenDayTargetsTreasureInfo_ != null) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(SevenDayTargetsTreasureInfo);
      }
      if (accumulateRechargeInfo_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(AccumulateRechargeInfo);
      }
      if (investmentPlanInfo_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(InvestmentPlanInfo);
      }
      if (itemExchageInfo_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ItemExchageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (OpenType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenType);
      }
      if (OpenLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenLevel);
      }
      if (ActivityType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityType);
      }
      // The repeated codec counts each element's tag, length prefix and body, and gives 0 for an
      // empty list.
      size += packInfos_.CalculateSize(_repeated_packInfos_codec);
      if (signInfos_ != null) {
        // ComputeMessageSize covers the length prefix plus the nested body; the added 1 is the
        // one-byte tag 66.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SignInfos);
      }
      if (sevenDaysInfos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SevenDaysInfos);
      }
      size += seniorSummonCardCreditActivity_.CalculateSize(_repeated_seniorSummonCardCreditActivity_codec);
      size += summonCardGiftActivity_.CalculateSize(_repeated_summonCardGiftActivity_codec);
      if (TotalCredit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCredit);
      }
      if (monthCardInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonthCardInfo);
      }
      if (FirstChargeState != 0) {
        // Sized from the enum's int value, the same value WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FirstChargeState);
      }
      if (onlinePackInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OnlinePackInfo);
      }
      if (sevenDayTargetsTreasureInfo_ != null) {
        // The 2 is the two-byte tag (130, 1) for field 16.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SevenDayTargetsTreasureInfo);
      }
      if (accumulateRechargeInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AccumulateRechargeInfo);
      }
      if (investmentPlanInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InvestmentPlanInfo);
      }
      if (itemExchageInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ItemExchageInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(YYActivity other) {
      if (other == null) {
        return;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.OpenType != 0) {
        OpenType = other.OpenType;
      }
      if (other.OpenLevel != 0) {
        OpenLevel = other.OpenLevel;
      }
      if (other.ActivityType != 0) {
        ActivityType = other.ActivityType;
      }
      // Appends other's elements after the existing ones; they are added by reference, so this
      // list and other's list share the same PackInfo objects.
      packInfos_.Add(other.packInfos_);
      if (other.signInfos_ != null) {
        // Creates an empty instance only when this side has none, then merges into it, so any
        // fields already set here that other leaves at default survive.
        if (signInfos_ == null) {
          signInfos_ = new global::ProtoMessage.Res_SignView();
        }
        SignInfos.MergeFrom(other.SignInfos);
      }
      if (other.sevenDaysInfos_ != null) {
        if (sevenDaysInfos_ == null) {
          sevenDaysInfos_ = new global::ProtoMessage.Res_7DaysInfo();
        }
        SevenDaysInfos.MergeFrom(other.SevenDaysInfos);
      }
      // Both summon lists append other's elements by reference, like PackInfos.
      seniorSummonCardCreditActivity_.Add(other.seniorSummonCardCreditActivity_);
      summonCardGiftActivity_.Add(other.summonCardGiftActivity_);
      if (other.TotalCredit != 0) {
        TotalCredit = other.TotalCredit;
      }
      if (other.monthCardInfo_ != null) {
        if (monthCardInfo_ == null) {
          monthCardInfo_ = new global::ProtoMessage.MonthCardInfo();
        }
        MonthCardInfo.MergeFrom(other.MonthCardInfo);
      }
      // Copied only when other's enum is nonzero, matching the scalar rule above.
      if (other.FirstChargeState != 0) {
        FirstChargeState = other.FirstChargeState;
      }
      if (other.onlinePackInfo_ != null) {
        if (onlinePackInfo_ == null) {
          onlinePackInfo_ = new global::ProtoMessage.OnlinePackInfo();
        }
        OnlinePackInfo.MergeFrom(other.OnlinePackInfo);
      }
      if (other.sevenDayTargetsTreasureInfo_ != null) {
        if (sevenDayTargetsTreasureInfo_ == null) {
          sevenDayTargetsTreasureInfo_ = new global::ProtoMessage.SevenDayTargetsTreasureInfo();
        }
        SevenDayTargetsTreasureInfo.MergeFrom(other.SevenDayTargetsTreasureInfo);
      }
      if (other.accumulateRechargeInfo_ != null) {
        if (accumulateRechargeInfo_ == null) {
          accumulateRechargeInfo_ = new global::ProtoMessage.AccumulateRechargeInfo();
        }
        AccumulateRechargeInfo.MergeFrom(other.AccumulateRechargeInfo);
      }
      if (other.investmentPlanInfo_ != null) {
        if (investmentPlanInfo_ == null) {
          investmentPlanInfo_ = new global::ProtoMessage.InvestmentPlanInfo();
        }
        InvestmentPlanInfo.MergeFrom(other.InvestmentPlanInfo);
      }
      if (other.itemExchageInfo_ != null) {
        if (itemExchageInfo_ == null) {
          itemExchageInfo_ = new global::ProtoMessage.ItemExchageInfo();
        }
        ItemExchageInfo.MergeFrom(other.ItemExchageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips the value of the tag just read; fields this class does not know are dropped
            // and are not written back by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar field appears more than once in the input, the last value read wins.
            Pid = input.ReadInt32();
            break;
          }
          case 16: {
            StartTime = input.ReadInt64();
            break;
          }
          case 24: {
            EndTime = input.ReadInt64();
            break;
          }
          case 32: {
            OpenType = input.ReadInt32();
            break;
          }
          case 40: {
            OpenLevel = input.ReadInt32();
            break;
          }
          case 48: {
            ActivityType = input.ReadInt32();
            break;
          }
          case 58: {
            // Each occurrence of tag 58 appends one PackInfo, so elements accumulate in input
            // order and are added to any already present.
            packInfos_.AddEntriesFrom(input, _repeated_packInfos_codec);
            break;
          }
          case 66: {
            // A second occurrence of the same message field merges into the instance built by the
            // first instead of replacing it.
            if (signInfos_ == null) {
              signInfos_ = new global::ProtoMessage.Res_SignView();
            }
            input.ReadMessage(signInfos_);
            break;
          }
          case 74: {
            if (sevenDaysInfos_ == null) {
              sevenDaysInfos_ = new global::ProtoMessage.Res_7DaysInfo();
            }
            input.ReadMessage(sevenDaysInfos_);
            break;
          }
          case 82: {
            // Appends one element per occurrence of tag 82, in input order.
            seniorSummonCardCreditActivity_.AddEntriesFrom(input, _repeated_seniorSummonCardCreditActivity_codec);
            break;
          }
          case 90: {
            // Appends one element per occurrence of tag 90, in input order.
            summonCardGiftActivity_.AddEntriesFrom(input, _repeated_summonCardGiftActivity_codec);
            break;
          }
          case 96: {
            TotalCredit = input.ReadInt32();
            break;
          }
          case 106: {
            if (monthCardInfo_ == null) {
              monthCardInfo_ = new global::ProtoMessage.MonthCardInfo();
            }
            input.ReadMessage(monthCardInfo_);
            break;
          }
          case 112: {
            // Any int on the wire is cast and stored, including a value with no named
            // PackStateEnum member.
            firstChargeState_ = (global::ProtoMessage.PackStateEnum) input.ReadEnum();
            break;
          }
          case 122: {
            if (onlinePackInfo_ == null) {
              onlinePackInfo_ = new global::ProtoMessage.OnlinePackInfo();
            }
            input.ReadMessage(onlinePackInfo_);
            break;
          }
          case 130: {
            // Tag 130 is the decoded varint from the bytes (130, 1), field 16 with wire type 2;
            // cases 138, 146 and 154 are fields 17 to 19 in the same way.
            if (sevenDayTargetsTreasureInfo_ == null) {
              sevenDayTargetsTreasureInfo_ = new global::ProtoMessage.SevenDayTargetsTreasureInfo();
            }
            input.ReadMessage(sevenDayTargetsTreasureInfo_);
            break;
          }
          case 138: {
            if (accumulateRechargeInfo_ == null) {
              accumulateRechargeInfo_ = new global::ProtoMessage.AccumulateRechargeInfo();
            }
            input.ReadMessage(accumulateRechargeInfo_);
            break;
          }
          case 146: {
            if (investmentPlanInfo_ == null) {
              investmentPlanInfo_ = new global::ProtoMessage.InvestmentPlanInfo();
            }
            input.ReadMessage(investmentPlanInfo_);
            break;
          }
          case 154: {
            if (itemExchageInfo_ == null) {
              itemExchageInfo_ = new global::ProtoMessage.ItemExchageInfo();
            }
            input.ReadMessage(itemExchageInfo_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ItemExchageInfo : pb::IMessage<ItemExchageInfo> {
    /// <summary>
    /// Shared parser whose factory returns an empty map message that MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<ItemExchageInfo> _parser = new pb::MessageParser<ItemExchageInfo>(() => new ItemExchageInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemExchageInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the message types in YYActivityReflection.Descriptor, which must be this
      // message's position there.
      get { return global::ProtoMessage.YYActivityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchageInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchageInfo(ItemExchageInfo other) : this() {
      // Cloning the map copies every entry, and since keys and values are ints the copy is fully
      // independent of other.
      itemRemainCounts_ = other.itemRemainCounts_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchageInfo Clone() {
      return new ItemExchageInfo(this);
    }

    public const int ItemRemainCountsFieldNumber = 1;
    private static readonly pbc::MapField<int, int>.Codec _map_itemRemainCounts_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// Readonly and never null; an absent map is an empty map, and callers change it in place
    /// through ItemRemainCounts.
    /// </summary>
    private readonly pbc::MapField<int, int> itemRemainCounts_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ItemRemainCounts {
      get { return itemRemainCounts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemExchageInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemExchageInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!ItemRemainCounts.Equals(other.ItemRemainCounts)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The map's hash is XORed into 1, so an empty map still contributes its own hash.
      int hash = 1;
      hash ^= ItemRemainCounts.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged entry per key-value pair and nothing when the map is empty.
      itemRemainCounts_.WriteTo(output, _map_itemRemainCounts_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts each entry's tag, length prefix, key and value, matching what WriteTo emits.
      size += itemRemainCounts_.CalculateSize(_map_itemRemainCounts_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemExchageInfo other) {
      if (other == null) {
        return;
      }
      // Copies each of other's entries through MapField.Add, which throws an ArgumentException
      // when the key already exists here instead of overwriting it.
      itemRemainCounts_.Add(other.itemRemainCounts_);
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
            // Each occurrence of tag 10 stores one entry by key assignment, so a key repeated in
            // the input keeps the last value read, and a key or value missing from an entry is
            // read as 0.
            itemRemainCounts_.AddEntriesFrom(input, _map_itemRemainCounts_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
