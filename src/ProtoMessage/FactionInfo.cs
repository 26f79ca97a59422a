/*
 * Defines FactionInfo, a protobuf message that holds one faction's scalar details plus an optional
 * nested FactionMemberOrApplyInfo, and implements the Google.Protobuf IMessage contract for it.
 * Data comes in through the static Parser or MergeFrom(CodedInputStream), which dispatch on wire
 * tags. It goes out through WriteTo, whose byte count CalculateSize gives beforehand. Every scalar
 * field follows proto3 defaults: zero, false and empty strings are never written, hashed or
 * merged, so an unset field and one set to its default look the same on the wire. Clone, Equals,
 * GetHashCode, WriteTo and both MergeFrom methods all walk the same fourteen fields, so a field
 * added to one has to be added to all of them.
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
  ///帮派信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FactionInfo : pb::IMessage<FactionInfo> {
    /// <summary>
    /// One parser instance is shared by all callers; its factory lambda gives each parse a fresh,
    /// empty FactionInfo to merge bytes into.
    /// </summary>
    private static readonly pb::MessageParser<FactionInfo> _parser = new pb::MessageParser<FactionInfo>(() => new FactionInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FactionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type of the FactionMessageReflection file descriptor;
      // reflection-based code such as JsonFormatter in ToString reads field names and numbers from
      // it.
      get { return global::ProtoMessage.FactionMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionInfo(FactionInfo other) : this() {
      // Copies every field of other; the string fields are shared, which is harmless because .NET
      // strings are immutable.
      factionID_ = other.factionID_;
      name_ = other.name_;
      level_ = other.level_;
      avataID_ = other.avataID_;
      announcement_ = other.announcement_;
      chairmanRoleID_ = other.chairmanRoleID_;
      chairmanName_ = other.chairmanName_;
      createTime_ = other.createTime_;
      memberNum_ = other.memberNum_;
      factionBossDailyCount_ = other.factionBossDailyCount_;
      curBossID_ = other.curBossID_;
      openBoss_ = other.openBoss_;
      exp_ = other.exp_;
      // The nested message is cloned rather than shared, so editing the copy's MyFactionInfo
      // leaves other untouched; a null stays null.
      MyFactionInfo = other.myFactionInfo_ != null ? other.MyFactionInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FactionInfo Clone() {
      return new FactionInfo(this);
    }

    /// <summary>Field number for the "FactionID" field.</summary>
    public const int FactionIDFieldNumber = 1;
    /// <summary>
    /// The field number, not the declaration order, fixes the wire tag as number &lt;&lt; 3 | wire
    /// type, so FactionID (field 1, varint) is written as tag 8.
    /// </summary>
    private long factionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FactionID {
      get { return factionID_; }
      set {
        factionID_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Assigning null throws ArgumentNullException, which keeps Name non-null so the
        // Name.Length checks in WriteTo, CalculateSize, MergeFrom and GetHashCode always have a
        // string; the same check guards Announcement and ChairmanName.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "AvataID" field.</summary>
    public const int AvataIDFieldNumber = 4;
    private int avataID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvataID {
      get { return avataID_; }
      set {
        avataID_ = value;
      }
    }

    /// <summary>Field number for the "Announcement" field.</summary>
    public const int AnnouncementFieldNumber = 5;
    private string announcement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Announcement {
      get { return announcement_; }
      set {
        announcement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChairmanRoleID" field.</summary>
    public const int ChairmanRoleIDFieldNumber = 6;
    private long chairmanRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ChairmanRoleID {
      get { return chairmanRoleID_; }
      set {
        chairmanRoleID_ = value;
      }
    }

    /// <summary>Field number for the "ChairmanName" field.</summary>
    public const int ChairmanNameFieldNumber = 9;
    /// <summary>
    /// ChairmanName is field 9 while CreateTime is field 7, so WriteTo emits CreateTime first even
    /// though it is declared after ChairmanName here.
    /// </summary>
    private string chairmanName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChairmanName {
      get { return chairmanName_; }
      set {
        chairmanName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CreateTime" field.</summary>
    public const int CreateTimeFieldNumber = 7;
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "MemberNum" field.</summary>
    public const int MemberNumFieldNumber = 10;
    private int memberNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberNum {
      get { return memberNum_; }
      set {
        memberNum_ = value;
      }
    }

    /// <summary>Field number for the "FactionBossDailyCount" field.</summary>
    public const int FactionBossDailyCountFieldNumber = 11;
    private int factionBossDailyCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FactionBossDailyCount {
      get { return factionBossDailyCount_; }
      set {
        factionBossDailyCount_ = value;
      }
    }

    /// <summary>Field number for the "CurBossID" field.</summary>
    public const int CurBossIDFieldNumber = 12;
    private int curBossID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurBossID {
      get { return curBossID_; }
      set {
        curBossID_ = value;
      }
    }

    /// <summary>Field number for the "OpenBoss" field.</summary>
    public const int OpenBossFieldNumber = 13;
    private bool openBoss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OpenBoss {
      get { return openBoss_; }
      set {
        openBoss_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 15;
    /// <summary>
    /// Exp is field 15, the highest number in this message, and MyFactionInfo is 14; both still fit
    /// a one-byte tag because field numbers up to 15 do.
    /// </summary>
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "MyFactionInfo" field.</summary>
    public const int MyFactionInfoFieldNumber = 14;
    private global::ProtoMessage.FactionMemberOrApplyInfo myFactionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.FactionMemberOrApplyInfo MyFactionInfo {
      get { return myFactionInfo_; }
      set {
        // Unlike the string setters this one accepts null, which means the nested message is
        // absent; WriteTo, CalculateSize and GetHashCode then skip it.
        myFactionInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a FactionInfo becomes null through the as cast and so compares
      // unequal.
      return Equals(other as FactionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FactionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FactionID != other.FactionID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (AvataID != other.AvataID) return false;
      if (Announcement != other.Announcement) return false;
      if (ChairmanRoleID != other.ChairmanRoleID) return false;
      if (ChairmanName != other.ChairmanName) return false;
      if (CreateTime != other.CreateTime) return false;
      if (MemberNum != other.MemberNum) return false;
      if (FactionBossDailyCount != other.FactionBossDailyCount) return false;
      if (CurBossID != other.CurBossID) return false;
      if (OpenBoss != other.OpenBoss) return false;
      if (Exp != other.Exp) return false;
      // object.Equals treats two null nested messages as equal, one null as unequal, and otherwise
      // calls FactionMemberOrApplyInfo's own Equals.
      if (!object.Equals(MyFactionInfo, other.MyFactionInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a message with every field
      // at its default hashes to 1; skipping defaults keeps the hash in line with Equals, which
      // sees an unset field and a default one as the same value.
      int hash = 1;
      if (FactionID != 0L) hash ^= FactionID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (AvataID != 0) hash ^= AvataID.GetHashCode();
      if (Announcement.Length != 0) hash ^= Announcement.GetHashCode();
      if (ChairmanRoleID != 0L) hash ^= ChairmanRoleID.GetHashCode();
      if (ChairmanName.Length != 0) hash ^= ChairmanName.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (MemberNum != 0) hash ^= MemberNum.GetHashCode();
      if (FactionBossDailyCount != 0) hash ^= FactionBossDailyCount.GetHashCode();
      if (CurBossID != 0) hash ^= CurBossID.GetHashCode();
      if (OpenBoss != false) hash ^= OpenBoss.GetHashCode();
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      if (myFactionInfo_ != null) hash ^= MyFactionInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text for debugging through JsonFormatter.ToDiagnosticString, not the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, as a one-byte tag followed by
      // its value; for example FactionID = 300 writes tag 8 and then the varint 0xAC 0x02, three
      // bytes in all.
      if (FactionID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(FactionID);
      }
      if (Name.Length != 0) {
        // 18 is field 2 << 3 | 2; wire type 2 is length-delimited, so WriteString emits the UTF-8
        // byte count before the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (AvataID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AvataID);
      }
      if (Announcement.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Announcement);
      }
      if (ChairmanRoleID != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(ChairmanRoleID);
      }
      // Fields go out in ascending field number, so CreateTime (7) precedes ChairmanName (9) here
      // although CalculateSize visits them in the other order.
      if (CreateTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CreateTime);
      }
      if (ChairmanName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ChairmanName);
      }
      if (MemberNum != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MemberNum);
      }
      if (FactionBossDailyCount != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(FactionBossDailyCount);
      }
      if (CurBossID != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(CurBossID);
      }
      // A bool is one varint byte, which is why CalculateSize adds a fixed 1 + 1 for it.
      if (OpenBoss != false) {
        output.WriteRawTag(104);
        output.WriteBool(OpenBoss);
      }
      if (myFactionInfo_ != null) {
        // Tag 114 is 14 << 3 | 2; WriteMessage writes the nested message's length first, then its
        // fields.
        output.WriteRawTag(114);
        output.WriteMessage(MyFactionInfo);
      }
      if (Exp != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FactionID != 0L) {
        // Each present field costs one tag byte plus its encoded value, and the total has to match
        // what WriteTo emits. For example FactionID = 300 adds 1 + 2 = 3 bytes. A negative Level
        // adds 1 + 10 because negative int32 values are sign-extended to ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FactionID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (AvataID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvataID);
      }
      if (Announcement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Announcement);
      }
      if (ChairmanRoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChairmanRoleID);
      }
      if (ChairmanName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChairmanName);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (MemberNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberNum);
      }
      if (FactionBossDailyCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FactionBossDailyCount);
      }
      if (CurBossID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurBossID);
      }
      if (OpenBoss != false) {
        size += 1 + 1;
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      if (myFactionInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MyFactionInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FactionInfo other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message, so merging can set fields but never reset
      // one to zero, false or empty; merging a source whose Level is 0 leaves the current Level as
      // it was.
      if (other.FactionID != 0L) {
        FactionID = other.FactionID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.AvataID != 0) {
        AvataID = other.AvataID;
      }
      if (other.Announcement.Length != 0) {
        Announcement = other.Announcement;
      }
      if (other.ChairmanRoleID != 0L) {
        ChairmanRoleID = other.ChairmanRoleID;
      }
      if (other.ChairmanName.Length != 0) {
        ChairmanName = other.ChairmanName;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.MemberNum != 0) {
        MemberNum = other.MemberNum;
      }
      if (other.FactionBossDailyCount != 0) {
        FactionBossDailyCount = other.FactionBossDailyCount;
      }
      if (other.CurBossID != 0) {
        CurBossID = other.CurBossID;
      }
      if (other.OpenBoss != false) {
        OpenBoss = other.OpenBoss;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
      }
      // The nested message is merged field by field into the existing instance rather than
      // replaced, and an empty one is created first if this message has none.
      if (other.myFactionInfo_ != null) {
        if (myFactionInfo_ == null) {
          myFactionInfo_ = new global::ProtoMessage.FactionMemberOrApplyInfo();
        }
        MyFactionInfo.MergeFrom(other.MyFactionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a scalar field appears
      // more than once, its last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped, and so is a known field number arriving with
            // another wire type, because the cases match whole tag values; dropped fields are not
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            FactionID = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            AvataID = input.ReadInt32();
            break;
          }
          case 42: {
            Announcement = input.ReadString();
            break;
          }
          case 48: {
            ChairmanRoleID = input.ReadInt64();
            break;
          }
          case 56: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 74: {
            ChairmanName = input.ReadString();
            break;
          }
          case 80: {
            MemberNum = input.ReadInt32();
            break;
          }
          case 88: {
            FactionBossDailyCount = input.ReadInt32();
            break;
          }
          case 96: {
            CurBossID = input.ReadInt32();
            break;
          }
          case 104: {
            OpenBoss = input.ReadBool();
            break;
          }
          case 114: {
            // As in MergeFrom(FactionInfo), repeated occurrences of tag 114 merge into the same
            // nested instance instead of replacing it.
            if (myFactionInfo_ == null) {
              myFactionInfo_ = new global::ProtoMessage.FactionMemberOrApplyInfo();
            }
            input.ReadMessage(myFactionInfo_);
            break;
          }
          case 120: {
            Exp = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
