/*
 * Holds one login response as a protobuf message and converts it to and from the protobuf binary
 * wire format. Single values sit in private fields behind properties, while list fields are
 * RepeatedField instances, each paired with a static codec that fixes its wire tag. WriteTo and
 * CalculateSize walk the same fields under the same rule of skipping default values, so the size
 * reported before writing matches the bytes written. MergeFrom(CodedInputStream) reverses WriteTo
 * by switching on each tag it reads. The copy constructor, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads each handle every field, so a new field has to be
 * added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>
  /// Being sealed, no subclass can add state that Equals, GetHashCode or the wire methods would
  /// miss. Implementing IMessage&lt;Res_SC_LoginMessage&gt; lets Google.Protobuf parse, merge and
  /// format it generically, and the debugger attribute repeated on each member makes the debugger
  /// step over these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Res_SC_LoginMessage : pb::IMessage<Res_SC_LoginMessage> {
    /// <summary>
    /// The factory builds an empty instance, and parsing then fills it through
    /// MergeFrom(CodedInputStream), so a parsed message starts from all defaults: zero, false,
    /// empty strings and empty lists.
    /// </summary>
    private static readonly pb::MessageParser<Res_SC_LoginMessage> _parser = new pb::MessageParser<Res_SC_LoginMessage>(() => new Res_SC_LoginMessage());
    /// <summary>
    /// Entry point for decoding, as in Parser.ParseFrom(bytes); each parse yields a new message
    /// instead of changing an existing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_SC_LoginMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Index 4 selects the fifth message type of the file descriptor held by
    /// LoginMessagesReflection. The index must stay in step with the order of messages in that
    /// descriptor, or reflection and JSON output will describe a different message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ProtoMessage.LoginMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: numbers 0, bools false, strings empty and lists empty.
    /// WriteTo writes none of these defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoginMessage() {
    }

    /// <summary>
    /// Backs Clone. Numbers, bools and strings are assigned directly, which is enough because
    /// strings are immutable. Each list gets its own RepeatedField through Clone, so adding to or
    /// removing from the copy's lists leaves the source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoginMessage(Res_SC_LoginMessage other) : this() {
      code_ = other.code_;
      roleId_ = other.roleId_;
      rolePid_ = other.rolePid_;
      name_ = other.name_;
      level_ = other.level_;
      gameID_ = other.gameID_;
      userID_ = other.userID_;
      serverID_ = other.serverID_;
      exp_ = other.exp_;
      // Reassigning a readonly list is allowed here because it happens inside a constructor; the
      // empty list made by the field initializer is replaced by the clone.
      cardInfo_ = other.cardInfo_.Clone();
      cardIds_ = other.cardIds_.Clone();
      formation_ = other.formation_.Clone();
      chapterPace_ = other.chapterPace_;
      hookChapter_ = other.hookChapter_;
      goodItems_ = other.goodItems_.Clone();
      vipLevel_ = other.vipLevel_;
      landTime_ = other.landTime_;
      createTime_ = other.createTime_;
      sessionID_ = other.sessionID_;
      maxCardBag_ = other.maxCardBag_;
      nextJuniorCallFreeTime_ = other.nextJuniorCallFreeTime_;
      nextSeniorCallFreeTime_ = other.nextSeniorCallFreeTime_;
      isFirstCharge_ = other.isFirstCharge_;
      spotGoldTime_ = other.spotGoldTime_;
      headId_ = other.headId_;
      guideId_ = other.guideId_;
      chargeItem_ = other.chargeItem_.Clone();
      smallMonthCardTime_ = other.smallMonthCardTime_;
      bigMonthCardTime_ = other.bigMonthCardTime_;
      curTowerFloor_ = other.curTowerFloor_;
      unLockGuideIds_ = other.unLockGuideIds_.Clone();
      maxAcceptChapterId_ = other.maxAcceptChapterId_;
      currentChapterId_ = other.currentChapterId_;
      unLockGuideIds2_ = other.unLockGuideIds2_.Clone();
      isLoginMsg_ = other.isLoginMsg_;
    }

    /// <summary>
    /// Meets the copy contract of IMessage&lt;T&gt; through the copy constructor, so list changes
    /// on the result do not reach this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_SC_LoginMessage Clone() {
      return new Res_SC_LoginMessage(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Tag 8 is (1 &lt;&lt; 3) | 0, meaning field 1 as a varint. Because 0 is never written, a
    /// reader cannot tell a Code of 0 from an absent Code.
    /// </summary>
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 2;
    /// <summary>
    /// Encoded as an int64 varint under tag 16, which is (2 &lt;&lt; 3) | 0.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "RolePid" field.</summary>
    public const int RolePidFieldNumber = 3;
    private int rolePid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RolePid {
      get { return rolePid_; }
      set {
        rolePid_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom need no null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null throws an ArgumentNullException, which keeps name_ non-null. To clear the name,
        // assign an empty string instead; that also drops it from the written output.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 5;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "GameID" field.</summary>
    public const int GameIDFieldNumber = 6;
    private int gameID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameID {
      get { return gameID_; }
      set {
        gameID_ = value;
      }
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 7;
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        // Same rule as Name: null throws, and an empty string leaves the field out when writing.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ServerID" field.</summary>
    public const int ServerIDFieldNumber = 8;
    private int serverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerID {
      get { return serverID_; }
      set {
        serverID_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 9;
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "CardInfo" field.</summary>
    public const int CardInfoFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2. Each CardInfo element is written as its own length-delimited
    /// record under field 11, and the given parser builds each element while reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.CardInfo> _repeated_cardInfo_codec
        = pb::FieldCodec.ForMessage(90, global::ProtoMessage.CardInfo.Parser);
    /// <summary>
    /// Created once and never replaced after construction. Readers and writers reach the list
    /// through this field, so its contents are the only state that changes.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.CardInfo> cardInfo_ = new pbc::RepeatedField<global::ProtoMessage.CardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.CardInfo> CardInfo {
      get { return cardInfo_; }
    }

    /// <summary>Field number for the "CardIds" field.</summary>
    public const int CardIdsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, so the int list is written packed: one length prefix followed
    /// by all the varints. The reader also accepts the unpacked tag 96; see MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cardIds_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> cardIds_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// No setter is exposed. Callers change the list in place (Add, Clear, indexer), and the list
    /// object itself can never be swapped out or set to null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CardIds {
      get { return cardIds_; }
    }

    /// <summary>Field number for the "formation" field.</summary>
    public const int FormationFieldNumber = 13;
    /// <summary>
    /// Tag 106 is (13 &lt;&lt; 3) | 2, giving one length-delimited FormationType record per
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.FormationType> _repeated_formation_codec
        = pb::FieldCodec.ForMessage(106, global::ProtoMessage.FormationType.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.FormationType> formation_ = new pbc::RepeatedField<global::ProtoMessage.FormationType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.FormationType> Formation {
      get { return formation_; }
    }

    /// <summary>Field number for the "ChapterPace" field.</summary>
    public const int ChapterPaceFieldNumber = 14;
    private int chapterPace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterPace {
      get { return chapterPace_; }
      set {
        chapterPace_ = value;
      }
    }

    /// <summary>Field number for the "HookChapter" field.</summary>
    public const int HookChapterFieldNumber = 15;
    private int hookChapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HookChapter {
      get { return hookChapter_; }
      set {
        hookChapter_ = value;
      }
    }

    /// <summary>Field number for the "GoodItems" field.</summary>
    public const int GoodItemsFieldNumber = 16;
    /// <summary>
    /// Tag 130 is (16 &lt;&lt; 3) | 2. Field 16 is the first one here whose tag needs two bytes on
    /// the wire, and the codec covers that for every element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_goodItems_codec
        = pb::FieldCodec.ForMessage(130, global::ProtoMessage.GoodsItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> goodItems_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> GoodItems {
      get { return goodItems_; }
    }

    /// <summary>Field number for the "VipLevel" field.</summary>
    public const int VipLevelFieldNumber = 17;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    /// <summary>Field number for the "LandTime" field.</summary>
    public const int LandTimeFieldNumber = 18;
    private long landTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LandTime {
      get { return landTime_; }
      set {
        landTime_ = value;
      }
    }

    /// <summary>Field number for the "CreateTime" field.</summary>
    public const int CreateTimeFieldNumber = 19;
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "SessionID" field.</summary>
    public const int SessionIDFieldNumber = 20;
    private int sessionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SessionID {
      get { return sessionID_; }
      set {
        sessionID_ = value;
      }
    }

    /// <summary>Field number for the "MaxCardBag" field.</summary>
    public const int MaxCardBagFieldNumber = 21;
    private int maxCardBag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxCardBag {
      get { return maxCardBag_; }
      set {
        maxCardBag_ = value;
      }
    }

    /// <summary>Field number for the "nextJuniorCallFreeTime" field.</summary>
    public const int NextJuniorCallFreeTimeFieldNumber = 22;
    /// <summary>
    /// Field 22 gives tag 176, which goes out as the bytes 176, 1. Zero is skipped like every other
    /// int64 here.
    /// </summary>
    private long nextJuniorCallFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextJuniorCallFreeTime {
      get { return nextJuniorCallFreeTime_; }
      set {
        nextJuniorCallFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "nextSeniorCallFreeTime" field.</summary>
    public const int NextSeniorCallFreeTimeFieldNumber = 23;
    private long nextSeniorCallFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextSeniorCallFreeTime {
      get { return nextSeniorCallFreeTime_; }
      set {
        nextSeniorCallFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "IsFirstCharge" field.</summary>
    public const int IsFirstChargeFieldNumber = 24;
    /// <summary>
    /// Written as a one-byte varint 1 after its two-byte tag (192, 1); false is the default and is
    /// never written.
    /// </summary>
    private bool isFirstCharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirstCharge {
      get { return isFirstCharge_; }
      set {
        isFirstCharge_ = value;
      }
    }

    /// <summary>Field number for the "SpotGoldTime" field.</summary>
    public const int SpotGoldTimeFieldNumber = 25;
    private long spotGoldTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SpotGoldTime {
      get { return spotGoldTime_; }
      set {
        spotGoldTime_ = value;
      }
    }

    /// <summary>Field number for the "HeadId" field.</summary>
    public const int HeadIdFieldNumber = 60;
    /// <summary>
    /// Field number 60 breaks the sequence of its neighbours, and GuideId (26) follows it. Its tag
    /// 480 takes two bytes, 224 then 3, and WriteTo emits it last so the output stays sorted by
    /// field number.
    /// </summary>
    private int headId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadId {
      get { return headId_; }
      set {
        headId_ = value;
      }
    }

    /// <summary>Field number for the "GuideId" field.</summary>
    public const int GuideIdFieldNumber = 26;
    private int guideId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideId {
      get { return guideId_; }
      set {
        guideId_ = value;
      }
    }

    /// <summary>Field number for the "ChargeItem" field.</summary>
    public const int ChargeItemFieldNumber = 27;
    /// <summary>
    /// Tag 218 is (27 &lt;&lt; 3) | 2, giving one length-delimited ChargeItem record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ChargeItem> _repeated_chargeItem_codec
        = pb::FieldCodec.ForMessage(218, global::ProtoMessage.ChargeItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ChargeItem> chargeItem_ = new pbc::RepeatedField<global::ProtoMessage.ChargeItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ChargeItem> ChargeItem {
      get { return chargeItem_; }
    }

    /// <summary>Field number for the "SmallMonthCardTime" field.</summary>
    public const int SmallMonthCardTimeFieldNumber = 28;
    private long smallMonthCardTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SmallMonthCardTime {
      get { return smallMonthCardTime_; }
      set {
        smallMonthCardTime_ = value;
      }
    }

    /// <summary>Field number for the "BigMonthCardTime" field.</summary>
    public const int BigMonthCardTimeFieldNumber = 29;
    private long bigMonthCardTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BigMonthCardTime {
      get { return bigMonthCardTime_; }
      set {
        bigMonthCardTime_ = value;
      }
    }

    /// <summary>Field number for the "CurTowerFloor" field.</summary>
    public const int CurTowerFloorFieldNumber = 31;
    private int curTowerFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurTowerFloor {
      get { return curTowerFloor_; }
      set {
        curTowerFloor_ = value;
      }
    }

    /// <summary>Field number for the "UnLockGuideIds" field.</summary>
    public const int UnLockGuideIdsFieldNumber = 32;
    /// <summary>
    /// Tag 258 is (32 &lt;&lt; 3) | 2, so the list is written packed; MergeFrom also accepts 256,
    /// the unpacked form.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unLockGuideIds_codec
        = pb::FieldCodec.ForInt32(258);
    private readonly pbc::RepeatedField<int> unLockGuideIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnLockGuideIds {
      get { return unLockGuideIds_; }
    }

    /// <summary>Field number for the "MaxAcceptChapterId" field.</summary>
    public const int MaxAcceptChapterIdFieldNumber = 33;
    private int maxAcceptChapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxAcceptChapterId {
      get { return maxAcceptChapterId_; }
      set {
        maxAcceptChapterId_ = value;
      }
    }

    /// <summary>Field number for the "CurrentChapterId" field.</summary>
    public const int CurrentChapterIdFieldNumber = 34;
    private int currentChapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentChapterId {
      get { return currentChapterId_; }
      set {
        currentChapterId_ = value;
      }
    }

    /// <summary>Field number for the "UnLockGuideIds2" field.</summary>
    public const int UnLockGuideIds2FieldNumber = 35;
    /// <summary>
    /// Tag 282 is (35 &lt;&lt; 3) | 2, packed, with 280 also accepted on read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unLockGuideIds2_codec
        = pb::FieldCodec.ForInt32(282);
    private readonly pbc::RepeatedField<int> unLockGuideIds2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnLockGuideIds2 {
      get { return unLockGuideIds2_; }
    }

    /// <summary>Field number for the "IsLoginMsg" field.</summary>
    public const int IsLoginMsgFieldNumber = 36;
    /// <summary>
    /// Field 36 gives tag 288, written as the bytes 160, 2 followed by a single byte for true.
    /// </summary>
    private bool isLoginMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLoginMsg {
      get { return isLoginMsg_; }
      set {
        isLoginMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_SC_LoginMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_SC_LoginMessage other) {
      // A null argument is never equal, even to a message whose fields are all at their defaults.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true before any field is read.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      if (RoleId != other.RoleId) return false;
      if (RolePid != other.RolePid) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (GameID != other.GameID) return false;
      if (UserID != other.UserID) return false;
      if (ServerID != other.ServerID) return false;
      if (Exp != other.Exp) return false;
      if(!cardInfo_.Equals(other.cardInfo_)) return false;
      if(!cardIds_.Equals(other.cardIds_)) return false;
      if(!formation_.Equals(other.formation_)) return false;
      if (ChapterPace != other.ChapterPace) return false;
      if (HookChapter != other.HookChapter) return false;
      if(!goodItems_.Equals(other.goodItems_)) return false;
      if (VipLevel != other.VipLevel) return false;
      if (LandTime != other.LandTime) return false;
      if (CreateTime != other.CreateTime) return false;
      if (SessionID != other.SessionID) return false;
      if (MaxCardBag != other.MaxCardBag) return false;
      if (NextJuniorCallFreeTime != other.NextJuniorCallFreeTime) return false;
      if (NextSeniorCallFreeTime != other.NextSeniorCallFreeTime) return false;
      if (IsFirstCharge != other.IsFirstCharge) return false;
      if (SpotGoldTime != other.SpotGoldTime) return false;
      if (HeadId != other.HeadId) return false;
      if (GuideId != other.GuideId) return false;
      if(!chargeItem_.Equals(other.chargeItem_)) return false;
      if (SmallMonthCardTime != other.SmallMonthCardTime) return false;
      if (BigMonthCardTime != other.BigMonthCardTime) return false;
      if (CurTowerFloor != other.CurTowerFloor) return false;
      if(!unLockGuideIds_.Equals(other.unLockGuideIds_)) return false;
      if (MaxAcceptChapterId != other.MaxAcceptChapterId) return false;
      if (CurrentChapterId != other.CurrentChapterId) return false;
      if(!unLockGuideIds2_.Equals(other.unLockGuideIds2_)) return false;
      if (IsLoginMsg != other.IsLoginMsg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (RolePid != 0) hash ^= RolePid.GetHashCode();
      // Name is never null because the setter forbids it, so reading Length is safe, and an empty
      // name is skipped like a zero number.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (GameID != 0) hash ^= GameID.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (ServerID != 0) hash ^= ServerID.GetHashCode();
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      hash ^= cardInfo_.GetHashCode();
      hash ^= cardIds_.GetHashCode();
      hash ^= formation_.GetHashCode();
      if (ChapterPace != 0) hash ^= ChapterPace.GetHashCode();
      if (HookChapter != 0) hash ^= HookChapter.GetHashCode();
      hash ^= goodItems_.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      if (LandTime != 0L) hash ^= LandTime.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (SessionID != 0) hash ^= SessionID.GetHashCode();
      if (MaxCardBag != 0) hash ^= MaxCardBag.GetHashCode();
      if (NextJuniorCallFreeTime != 0L) hash ^= NextJuniorCallFreeTime.GetHashCode();
      if (NextSeniorCallFreeTime != 0L) hash ^= NextSeniorCallFreeTime.GetHashCode();
      if (IsFirstCharge != false) hash ^= IsFirstCharge.GetHashCode();
      if (SpotGoldTime != 0L) hash ^= SpotGoldTime.GetHashCode();
      if (HeadId != 0) hash ^= HeadId.GetHashCode();
      if (GuideId != 0) hash ^= GuideId.GetHashCode();
      hash ^= chargeItem_.GetHashCode();
      if (SmallMonthCardTime != 0L) hash ^= SmallMonthCardTime.GetHashCode();
      if (BigMonthCardTime != 0L) hash ^= BigMonthCardTime.GetHashCode();
      if (CurTowerFloor != 0) hash ^= CurTowerFloor.GetHashCode();
      hash ^= unLockGuideIds_.GetHashCode();
      if (MaxAcceptChapterId != 0) hash ^= MaxAcceptChapterId.GetHashCode();
      if (CurrentChapterId != 0) hash ^= CurrentChapterId.GetHashCode();
      hash ^= unLockGuideIds2_.GetHashCode();
      if (IsLoginMsg != false) hash ^= IsLoginMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging. Fields at their default values are
      // left out, as JsonFormatter does by default.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tags are written as their already-encoded bytes rather than computed at run time.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (RoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RoleId);
      }
      if (RolePid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RolePid);
      }
      if (Name.Length != 0) {
        // 34 is (4 << 3) | 2, meaning length-delimited. WriteString emits the UTF-8 byte count,
        // then the bytes.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (GameID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GameID);
      }
      if (UserID.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(UserID);
      }
      if (ServerID != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ServerID);
      }
      if (Exp != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Exp);
      }
      // Each list writes its own tags through its codec. The order 11, 12, 13 keeps the stream
      // sorted by field number.
      cardInfo_.WriteTo(output, _repeated_cardInfo_codec);
      cardIds_.WriteTo(output, _repeated_cardIds_codec);
      formation_.WriteTo(output, _repeated_formation_codec);
      if (ChapterPace != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ChapterPace);
      }
      if (HookChapter != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(HookChapter);
      }
      goodItems_.WriteTo(output, _repeated_goodItems_codec);
      if (VipLevel != 0) {
        // Field 17 makes tag 136 (17 << 3), which needs two varint bytes. 136 & 0x7F is 8, which
        // with the continuation bit becomes 136, and 136 >> 7 is 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(VipLevel);
      }
      if (LandTime != 0L) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(LandTime);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(152, 1);
        output.WriteInt64(CreateTime);
      }
      if (SessionID != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(SessionID);
      }
      if (MaxCardBag != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(MaxCardBag);
      }
      if (NextJuniorCallFreeTime != 0L) {
        output.WriteRawTag(176, 1);
        output.WriteInt64(NextJuniorCallFreeTime);
      }
      if (NextSeniorCallFreeTime != 0L) {
        output.WriteRawTag(184, 1);
        output.WriteInt64(NextSeniorCallFreeTime);
      }
      if (IsFirstCharge != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(IsFirstCharge);
      }
      if (SpotGoldTime != 0L) {
        output.WriteRawTag(200, 1);
        output.WriteInt64(SpotGoldTime);
      }
      // GuideId (26) is written here and HeadId (60) only at the end, so the output stays sorted
      // by field number even though the declarations are not.
      if (GuideId != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(GuideId);
      }
      chargeItem_.WriteTo(output, _repeated_chargeItem_codec);
      if (SmallMonthCardTime != 0L) {
        output.WriteRawTag(224, 1);
        output.WriteInt64(SmallMonthCardTime);
      }
      if (BigMonthCardTime != 0L) {
        output.WriteRawTag(232, 1);
        output.WriteInt64(BigMonthCardTime);
      }
      if (CurTowerFloor != 0) {
        // Field 31 gives tag 248. 248 & 0x7F is 120, which with the continuation bit becomes 248,
        // and 248 >> 7 is 1, so the bytes are 248, 1.
        output.WriteRawTag(248, 1);
        output.WriteInt32(CurTowerFloor);
      }
      unLockGuideIds_.WriteTo(output, _repeated_unLockGuideIds_codec);
      if (MaxAcceptChapterId != 0) {
        // Field 33 gives tag 264. 264 & 0x7F is 8, which becomes 136 with the continuation bit,
        // and 264 >> 7 is 2.
        output.WriteRawTag(136, 2);
        output.WriteInt32(MaxAcceptChapterId);
      }
      if (CurrentChapterId != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(CurrentChapterId);
      }
      unLockGuideIds2_.WriteTo(output, _repeated_unLockGuideIds2_codec);
      if (IsLoginMsg != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(IsLoginMsg);
      }
      if (HeadId != 0) {
        // Field 60 gives tag 480. 480 & 0x7F is 96, which becomes 224 with the continuation bit,
        // and 480 >> 7 is 3. It comes last because it is the highest field number.
        output.WriteRawTag(224, 3);
        output.WriteInt32(HeadId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Field numbers 1 to 15 need one tag byte. For example, Code = 300 takes two varint bytes,
        // so this adds 1 + 2 = 3, while a negative int32 is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (RolePid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RolePid);
      }
      if (Name.Length != 0) {
        // ComputeStringSize includes the length prefix, so a 3-character ASCII name costs 1 (tag)
        // + 1 (length) + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (GameID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
      }
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (ServerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerID);
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      // A list's CalculateSize already counts its own tags, and for packed lists the single length
      // prefix too, so no tag byte is added here.
      size += cardInfo_.CalculateSize(_repeated_cardInfo_codec);
      size += cardIds_.CalculateSize(_repeated_cardIds_codec);
      size += formation_.CalculateSize(_repeated_formation_codec);
      if (ChapterPace != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterPace);
      }
      if (HookChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HookChapter);
      }
      size += goodItems_.CalculateSize(_repeated_goodItems_codec);
      if (VipLevel != 0) {
        // Fields 16 through 2047 need two tag bytes, hence the 2 here and for every later
        // single-value field.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      if (LandTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(LandTime);
      }
      if (CreateTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (SessionID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SessionID);
      }
      if (MaxCardBag != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxCardBag);
      }
      if (NextJuniorCallFreeTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(NextJuniorCallFreeTime);
      }
      if (NextSeniorCallFreeTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(NextSeniorCallFreeTime);
      }
      if (IsFirstCharge != false) {
        // A bool varint is always one byte, so the cost is fixed: 2 tag bytes plus 1.
        size += 2 + 1;
      }
      if (SpotGoldTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(SpotGoldTime);
      }
      // HeadId sits at a different position here than in WriteTo. That changes nothing, because a
      // sum does not depend on order.
      if (HeadId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeadId);
      }
      if (GuideId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideId);
      }
      size += chargeItem_.CalculateSize(_repeated_chargeItem_codec);
      if (SmallMonthCardTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(SmallMonthCardTime);
      }
      if (BigMonthCardTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(BigMonthCardTime);
      }
      if (CurTowerFloor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurTowerFloor);
      }
      size += unLockGuideIds_.CalculateSize(_repeated_unLockGuideIds_codec);
      if (MaxAcceptChapterId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxAcceptChapterId);
      }
      if (CurrentChapterId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentChapterId);
      }
      size += unLockGuideIds2_.CalculateSize(_repeated_unLockGuideIds2_codec);
      if (IsLoginMsg != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_SC_LoginMessage other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.RolePid != 0) {
        RolePid = other.RolePid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.GameID != 0) {
        GameID = other.GameID;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.ServerID != 0) {
        ServerID = other.ServerID;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
      }
      // Add appends each element of the other list after the existing ones and keeps duplicates.
      cardInfo_.Add(other.cardInfo_);
      cardIds_.Add(other.cardIds_);
      formation_.Add(other.formation_);
      if (other.ChapterPace != 0) {
        ChapterPace = other.ChapterPace;
      }
      if (other.HookChapter != 0) {
        HookChapter = other.HookChapter;
      }
      goodItems_.Add(other.goodItems_);
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
      if (other.LandTime != 0L) {
        LandTime = other.LandTime;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.SessionID != 0) {
        SessionID = other.SessionID;
      }
      if (other.MaxCardBag != 0) {
        MaxCardBag = other.MaxCardBag;
      }
      if (other.NextJuniorCallFreeTime != 0L) {
        NextJuniorCallFreeTime = other.NextJuniorCallFreeTime;
      }
      if (other.NextSeniorCallFreeTime != 0L) {
        NextSeniorCallFreeTime = other.NextSeniorCallFreeTime;
      }
      if (other.IsFirstCharge != false) {
        IsFirstCharge = other.IsFirstCharge;
      }
      if (other.SpotGoldTime != 0L) {
        SpotGoldTime = other.SpotGoldTime;
      }
      if (other.HeadId != 0) {
        HeadId = other.HeadId;
      }
      if (other.GuideId != 0) {
        GuideId = other.GuideId;
      }
      chargeItem_.Add(other.chargeItem_);
      if (other.SmallMonthCardTime != 0L) {
        SmallMonthCardTime = other.SmallMonthCardTime;
      }
      if (other.BigMonthCardTime != 0L) {
        BigMonthCardTime = other.BigMonthCardTime;
      }
      if (other.CurTowerFloor != 0) {
        CurTowerFloor = other.CurTowerFloor;
      }
      unLockGuideIds_.Add(other.unLockGuideIds_);
      if (other.MaxAcceptChapterId != 0) {
        MaxAcceptChapterId = other.MaxAcceptChapterId;
      }
      if (other.CurrentChapterId != 0) {
        CurrentChapterId = other.CurrentChapterId;
      }
      unLockGuideIds2_.Add(other.unLockGuideIds2_);
      if (other.IsLoginMsg != false) {
        IsLoginMsg = other.IsLoginMsg;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below, such as a field this class lacks, is skipped whole so
          // parsing can go on. Its data is dropped and will not be written back by WriteTo.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 16: {
            RoleId = input.ReadInt64();
            break;
          }
          case 24: {
            RolePid = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            GameID = input.ReadInt32();
            break;
          }
          case 58: {
            UserID = input.ReadString();
            break;
          }
          case 64: {
            ServerID = input.ReadInt32();
            break;
          }
          case 72: {
            Exp = input.ReadInt64();
            break;
          }
          case 90: {
            cardInfo_.AddEntriesFrom(input, _repeated_cardInfo_codec);
            break;
          }
          // Both encodings of field 12 are accepted: 98 for the packed form (wire type 2) and 96
          // for one varint per element (wire type 0). AddEntriesFrom handles whichever one
          // arrives.
          case 98:
          case 96: {
            cardIds_.AddEntriesFrom(input, _repeated_cardIds_codec);
            break;
          }
          case 106: {
            formation_.AddEntriesFrom(input, _repeated_formation_codec);
            break;
          }
          case 112: {
            ChapterPace = input.ReadInt32();
            break;
          }
          case 120: {
            HookChapter = input.ReadInt32();
            break;
          }
          case 130: {
            goodItems_.AddEntriesFrom(input, _repeated_goodItems_codec);
            break;
          }
          // Case labels use the whole decoded tag value, so field 17 appears as 136 here, while
          // WriteTo emits it as the two bytes 136, 1.
          case 136: {
            VipLevel = input.ReadInt32();
            break;
          }
          case 144: {
            LandTime = input.ReadInt64();
            break;
          }
          case 152: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 160: {
            SessionID = input.ReadInt32();
            break;
          }
          case 168: {
            MaxCardBag = input.ReadInt32();
            break;
          }
          case 176: {
            NextJuniorCallFreeTime = input.ReadInt64();
            break;
          }
          case 184: {
            NextSeniorCallFreeTime = input.ReadInt64();
            break;
          }
          case 192: {
            IsFirstCharge = input.ReadBool();
            break;
          }
          case 200: {
            SpotGoldTime = input.ReadInt64();
            break;
          }
          case 208: {
            GuideId = input.ReadInt32();
            break;
          }
          case 218: {
            chargeItem_.AddEntriesFrom(input, _repeated_chargeItem_codec);
            break;
          }
          case 224: {
            SmallMonthCardTime = input.ReadInt64();
            break;
          }
          case 232: {
            BigMonthCardTime = input.ReadInt64();
            break;
          }
          case 248: {
            CurTowerFloor = input.ReadInt32();
            break;
          }
          // As with CardIds, 258 is the packed form of field 32 and 256 the unpacked form.
          case 258:
          case 256: {
            unLockGuideIds_.AddEntriesFrom(input, _repeated_unLockGuideIds_codec);
            break;
          }
          case 264: {
            MaxAcceptChapterId = input.ReadInt32();
            break;
          }
          case 272: {
            CurrentChapterId = input.ReadInt32();
            break;
          }
          // Field 35 is read in either form: 282 packed, 280 one varint per element.
          case 282:
          case 280: {
            unLockGuideIds2_.AddEntriesFrom(input, _repeated_unLockGuideIds2_codec);
            break;
          }
          case 288: {
            IsLoginMsg = input.ReadBool();
            break;
          }
          // Field 60's tag decodes to 480 (60 << 3) wherever it appears in the input, so fields
          // are matched correctly in any order.
          case 480: {
            HeadId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
