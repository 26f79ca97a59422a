/*
 * Defines three Google.Protobuf messages: an empty player-sight request, a sight-change notice
 * holding actors that came into view and ids that left it, and a broadcast batch holding ten lists
 * of movement, skill, damage, death, birth, ride, buff, sight and navigation entries. Each class
 * pairs a static Parser, which builds an empty instance and fills it through
 * MergeFrom(CodedInputStream), with WriteTo and CalculateSize. WriteTo and CalculateSize must walk
 * the same fields with the same codecs, so that a buffer or length prefix sized in advance matches
 * the bytes actually written. Every field is a repeated list, so merging appends entries, and
 * equality and hashing follow list contents.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
  #region Messages
  /// <summary>
  /// 玩家视野改变（消息20201）
  /// </summary>
  public sealed class Req_CS_PlayerSight : pb::IMessage<Req_CS_PlayerSight>
  {
    /// <summary>
    /// The factory only creates empty instances; Parser.ParseFrom starts from one of them and fills
    /// it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_PlayerSight> _parser = new pb::MessageParser<Req_CS_PlayerSight>(() => new Req_CS_PlayerSight());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_PlayerSight> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 selects this type from the message list of the SceneLogicMessageReflection file
      // descriptor, so it has to match this message's position in that list or reflection and JSON
      // output would describe another type.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface property to the static descriptor, so code holding only an IMessage
      // sees the same descriptor as code using the class.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PlayerSight() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so a copy is just a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PlayerSight(Req_CS_PlayerSight other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_PlayerSight Clone() {
      return new Req_CS_PlayerSight(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_PlayerSight);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_PlayerSight other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Having no fields, any two non-null instances count as equal; only null is rejected.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is the constant 1 for every instance, which keeps it consistent with Equals
      // treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, and CalculateSize below returns 0 to match, so the encoded form of this
    /// request is zero bytes long.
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
    public void MergeFrom(Req_CS_PlayerSight other) {
      // A null source is ignored rather than throwing, and a non-null one has no fields to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a truncated or malformed
      // stream makes the stream calls throw instead.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag falls here, and SkipLastField consumes and drops that field's value, so
            // any payload is read through but nothing is kept.
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// 玩家视野发生变化通知自己（消息20202）
  /// </summary>
  public sealed class Syn_SC_PlayerSight : pb::IMessage<Syn_SC_PlayerSight>
  {
    private static readonly pb::MessageParser<Syn_SC_PlayerSight> _parser = new pb::MessageParser<Syn_SC_PlayerSight>(() => new Syn_SC_PlayerSight());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Syn_SC_PlayerSight> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 must match this message's position in the file descriptor's message list, just as
      // the neighbouring types use 27 and 29.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_SC_PlayerSight() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_SC_PlayerSight(Syn_SC_PlayerSight other) : this() {
      // The copy receives its own lists from Clone, so a later Add or Clear on either message
      // leaves the other's lists unchanged.
      sightInList_ = other.sightInList_.Clone();
      sightOutList_ = other.sightOutList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Syn_SC_PlayerSight Clone() {
      return new Syn_SC_PlayerSight(this);
    }

    /// <summary>Field number for the "sightInList" field.</summary>
    public const int SightInListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type, so each ActorInfo
    /// is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ActorInfo> _repeated_sightInList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.ActorInfo.Parser);
    /// <summary>
    /// The list is created once and never replaced outside the copy constructor; callers fill it
    /// through the getter, since there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.ActorInfo> sightInList_ = new pbc::RepeatedField<global::ProtoMessage.ActorInfo>();
    /// <summary>
    /// 视野内玩家列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ActorInfo> SightInList {
      // The getter hands out the live list, so changes made through it change this message
      // directly.
      get { return sightInList_; }
    }

    /// <summary>Field number for the "sightOutList" field.</summary>
    public const int SightOutListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so the int64 ids are written packed: one tag, one total
    /// length, then the varints. For ids [1, 300] that is a 1-byte tag, a 1-byte length, 1 byte for
    /// 1 and 2 bytes for 300, 5 bytes in all. An empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_sightOutList_codec
        = pb::FieldCodec.ForInt64(18);
    private readonly pbc::RepeatedField<long> sightOutList_ = new pbc::RepeatedField<long>();
    /// <summary>
    /// 视野外玩家列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> SightOutList {
      get { return sightOutList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Syn_SC_PlayerSight);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Syn_SC_PlayerSight other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the counts and then the elements in order, so the same
      // actors listed in a different order make the messages unequal.
      if(!sightInList_.Equals(other.sightInList_)) return false;
      if(!sightOutList_.Equals(other.sightOutList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The two list hashes are combined with XOR, so messages that are equal by Equals always
      // produce the same hash.
      hash ^= sightInList_.GetHashCode();
      hash ^= sightOutList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order. An empty list contributes no bytes, so a message with
      // both lists empty encodes to zero bytes.
      sightInList_.WriteTo(output, _repeated_sightInList_codec);
      sightOutList_.WriteTo(output, _repeated_sightOutList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list is sized with the same codec that WriteTo uses, so the total matches the bytes
      // written, including the packed length prefix for the id list.
      size += sightInList_.CalculateSize(_repeated_sightInList_codec);
      size += sightOutList_.CalculateSize(_repeated_sightOutList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Syn_SC_PlayerSight other) {
      if (other == null) {
        return;
      }
      // Add(RepeatedField) appends the other message's entries after the existing ones, so merging
      // concatenates rather than replaces: merging a source holding [A] into a message holding [B]
      // leaves [B, A].
      sightInList_.Add(other.sightInList_);
      sightOutList_.Add(other.sightOutList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and discarded, so extra fields from a peer do not stop
          // parsing but are lost if this message is written out again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence adds one ActorInfo, so actors spread across several
            // occurrences accumulate in arrival order.
            sightInList_.AddEntriesFrom(input, _repeated_sightInList_codec);
            break;
          }
          // Both encodings of field 2 are accepted. Tag 16 is (2 << 3) | 0, a single unpacked
          // varint, and 18 is a packed block; AddEntriesFrom reads either, so both encodings yield
          // the same list.
          case 16:
          case 18: {
            sightOutList_.AddEntriesFrom(input, _repeated_sightOutList_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 玩家行为数据（消息25001）
  /// </summary>
  public sealed class Brc_ActionSync : pb::IMessage<Brc_ActionSync>
  {
    private static readonly pb::MessageParser<Brc_ActionSync> _parser = new pb::MessageParser<Brc_ActionSync>(() => new Brc_ActionSync());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Brc_ActionSync> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 must match this message's position in the file descriptor's message list.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_ActionSync() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_ActionSync(Brc_ActionSync other) : this() {
      // Each of the ten lists is replaced with a clone, so the copy shares no list with the source
      // and later edits on one stay invisible to the other.
      movementList_ = other.movementList_.Clone();
      useSkillList_ = other.useSkillList_.Clone();
      damageList_ = other.damageList_.Clone();
      deathList_ = other.deathList_.Clone();
      birthList_ = other.birthList_.Clone();
      rideStateList_ = other.rideStateList_.Clone();
      buffStateList_ = other.buffStateList_.Clone();
      sightInList_ = other.sightInList_.Clone();
      sightOutList_ = other.sightOutList_.Clone();
      movementNavList_ = other.movementNavList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Brc_ActionSync Clone() {
      return new Brc_ActionSync(this);
    }

    /// <summary>Field number for the "movementList" field.</summary>
    public const int MovementListFieldNumber = 1;
    /// <summary>
    /// Tags for fields 1 through 10 follow (n &lt;&lt; 3) | 2 and give 10, 18, 26, 34, 42, 50, 58,
    /// 66, 74, 82; the codec for each field has to carry the tag that MergeFrom switches on.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.Movement> _repeated_movementList_codec
        = pb::FieldCodec.ForMessage(10, global::ProtoMessage.Movement.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Movement> movementList_ = new pbc::RepeatedField<global::ProtoMessage.Movement>();
    /// <summary>
    /// 位移数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Movement> MovementList {
      get { return movementList_; }
    }

    /// <summary>Field number for the "useSkillList" field.</summary>
    public const int UseSkillListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ProtoMessage.UseSkill> _repeated_useSkillList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.UseSkill.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.UseSkill> useSkillList_ = new pbc::RepeatedField<global::ProtoMessage.UseSkill>();
    /// <summary>
    /// 使用技能数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.UseSkill> UseSkillList {
      get { return useSkillList_; }
    }

    /// <summary>Field number for the "damageList" field.</summary>
    public const int DamageListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::ProtoMessage.Damage> _repeated_damageList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.Damage.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Damage> damageList_ = new pbc::RepeatedField<global::ProtoMessage.Damage>();
    /// <summary>
    /// 伤害数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Damage> DamageList {
      get { return damageList_; }
    }

    /// <summary>Field number for the "deathList" field.</summary>
    public const int DeathListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::ProtoMessage.Death> _repeated_deathList_codec
        = pb::FieldCodec.ForMessage(34, global::ProtoMessage.Death.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Death> deathList_ = new pbc::RepeatedField<global::ProtoMessage.Death>();
    /// <summary>
    /// 死亡数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Death> DeathList {
      get { return deathList_; }
    }

    /// <summary>Field number for the "birthList" field.</summary>
    public const int BirthListFieldNumber = 5;
    private static readonly pb::FieldCodec<global::ProtoMessage.Birth> _repeated_birthList_codec
        = pb::FieldCodec.ForMessage(42, global::ProtoMessage.Birth.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.Birth> birthList_ = new pbc::RepeatedField<global::ProtoMessage.Birth>();
    /// <summary>
    /// 出生数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.Birth> BirthList {
      get { return birthList_; }
    }

    /// <summary>Field number for the "rideStateList" field.</summary>
    public const int RideStateListFieldNumber = 6;
    private static readonly pb::FieldCodec<global::ProtoMessage.RideState> _repeated_rideStateList_codec
        = pb::FieldCodec.ForMessage(50, global::ProtoMessage.RideState.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.RideState> rideStateList_ = new pbc::RepeatedField<global::ProtoMessage.RideState>();
    /// <summary>
    /// 上下坐骑数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.RideState> RideStateList {
      get { return rideStateList_; }
    }

    /// <summary>Field number for the "buffStateList" field.</summary>
    public const int BuffStateListFieldNumber = 7;
    private static readonly pb::FieldCodec<global::ProtoMessage.BuffState> _repeated_buffStateList_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.BuffState.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.BuffState> buffStateList_ = new pbc::RepeatedField<global::ProtoMessage.BuffState>();
    /// <summary>
    /// buff数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.BuffState> BuffStateList {
      get { return buffStateList_; }
    }

    /// <summary>Field number for the "sightInList" field.</summary>
    public const int SightInListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2, so each ActorInfo here is a length-delimited entry, just as in
    /// the sight notice but under field 8 instead of 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.ActorInfo> _repeated_sightInList_codec
        = pb::FieldCodec.ForMessage(66, global::ProtoMessage.ActorInfo.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.ActorInfo> sightInList_ = new pbc::RepeatedField<global::ProtoMessage.ActorInfo>();
    /// <summary>
    /// 视野内玩家列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.ActorInfo> SightInList {
      get { return sightInList_; }
    }

    /// <summary>Field number for the "sightOutList" field.</summary>
    public const int SightOutListFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2, so these ids are written packed. Three ids [5, 6, 7] encode as
    /// a 1-byte tag, a 1-byte length of 3, then three 1-byte varints, 5 bytes in total.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_sightOutList_codec
        = pb::FieldCodec.ForInt64(74);
    private readonly pbc::RepeatedField<long> sightOutList_ = new pbc::RepeatedField<long>();
    /// <summary>
    /// 视野外玩家列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> SightOutList {
      get { return sightOutList_; }
    }

    /// <summary>Field number for the "movementNavList" field.</summary>
    public const int MovementNavListFieldNumber = 10;
    private static readonly pb::FieldCodec<global::ProtoMessage.MovementNav> _repeated_movementNavList_codec
        = pb::FieldCodec.ForMessage(82, global::ProtoMessage.MovementNav.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MovementNav> movementNavList_ = new pbc::RepeatedField<global::ProtoMessage.MovementNav>();
    /// <summary>
    /// navMesh位移数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MovementNav> MovementNavList {
      get { return movementNavList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Brc_ActionSync);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Brc_ActionSync other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are checked one at a time and the first mismatch returns false; two messages are
      // equal only if all ten lists hold equal elements in the same order.
      if(!movementList_.Equals(other.movementList_)) return false;
      if(!useSkillList_.Equals(other.useSkillList_)) return false;
      if(!damageList_.Equals(other.damageList_)) return false;
      if(!deathList_.Equals(other.deathList_)) return false;
      if(!birthList_.Equals(other.birthList_)) return false;
      if(!rideStateList_.Equals(other.rideStateList_)) return false;
      if(!buffStateList_.Equals(other.buffStateList_)) return false;
      if(!sightInList_.Equals(other.sightInList_)) return false;
      if(!sightOutList_.Equals(other.sightOutList_)) return false;
      if(!movementNavList_.Equals(other.movementNavList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR over the ten list hashes; equal messages always get equal hashes, though unequal ones
      // may collide.
      hash ^= movementList_.GetHashCode();
      hash ^= useSkillList_.GetHashCode();
      hash ^= damageList_.GetHashCode();
      hash ^= deathList_.GetHashCode();
      hash ^= birthList_.GetHashCode();
      hash ^= rideStateList_.GetHashCode();
      hash ^= buffStateList_.GetHashCode();
      hash ^= sightInList_.GetHashCode();
      hash ^= sightOutList_.GetHashCode();
      hash ^= movementNavList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field-number order. The reader does not depend on that order, because
      // MergeFrom dispatches on each tag as it arrives, so interleaved fields also parse.
      movementList_.WriteTo(output, _repeated_movementList_codec);
      useSkillList_.WriteTo(output, _repeated_useSkillList_codec);
      damageList_.WriteTo(output, _repeated_damageList_codec);
      deathList_.WriteTo(output, _repeated_deathList_codec);
      birthList_.WriteTo(output, _repeated_birthList_codec);
      rideStateList_.WriteTo(output, _repeated_rideStateList_codec);
      buffStateList_.WriteTo(output, _repeated_buffStateList_codec);
      sightInList_.WriteTo(output, _repeated_sightInList_codec);
      sightOutList_.WriteTo(output, _repeated_sightOutList_codec);
      movementNavList_.WriteTo(output, _repeated_movementNavList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The total is the sum of the per-list sizes computed with the same codecs as WriteTo. Empty
      // lists add 0, so an empty batch sizes to 0 and writes nothing.
      size += movementList_.CalculateSize(_repeated_movementList_codec);
      size += useSkillList_.CalculateSize(_repeated_useSkillList_codec);
      size += damageList_.CalculateSize(_repeated_damageList_codec);
      size += deathList_.CalculateSize(_repeated_deathList_codec);
      size += birthList_.CalculateSize(_repeated_birthList_codec);
      size += rideStateList_.CalculateSize(_repeated_rideStateList_codec);
      size += buffStateList_.CalculateSize(_repeated_buffStateList_codec);
      size += sightInList_.CalculateSize(_repeated_sightInList_codec);
      size += sightOutList_.CalculateSize(_repeated_sightOutList_codec);
      size += movementNavList_.CalculateSize(_repeated_movementNavList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Brc_ActionSync other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Every list is appended to, never replaced or deduplicated, so merging two batches keeps
      // all entries of both, with this message's entries first.
      movementList_.Add(other.movementList_);
      useSkillList_.Add(other.useSkillList_);
      damageList_.Add(other.damageList_);
      deathList_.Add(other.deathList_);
      birthList_.Add(other.birthList_);
      rideStateList_.Add(other.rideStateList_);
      buffStateList_.Add(other.buffStateList_);
      sightInList_.Add(other.sightInList_);
      sightOutList_.Add(other.sightOutList_);
      movementNavList_.Add(other.movementNavList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading continues until ReadTag returns 0 at the end of the input, so repeated occurrences
      // of any field keep appending to the matching list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside the ten known fields are consumed and dropped, so they do not survive a
            // later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence holds one Movement entry, which is parsed and appended.
            movementList_.AddEntriesFrom(input, _repeated_movementList_codec);
            break;
          }
          case 18: {
            useSkillList_.AddEntriesFrom(input, _repeated_useSkillList_codec);
            break;
          }
          case 26: {
            damageList_.AddEntriesFrom(input, _repeated_damageList_codec);
            break;
          }
          case 34: {
            deathList_.AddEntriesFrom(input, _repeated_deathList_codec);
            break;
          }
          case 42: {
            birthList_.AddEntriesFrom(input, _repeated_birthList_codec);
            break;
          }
          case 50: {
            rideStateList_.AddEntriesFrom(input, _repeated_rideStateList_codec);
            break;
          }
          case 58: {
            buffStateList_.AddEntriesFrom(input, _repeated_buffStateList_codec);
            break;
          }
          case 66: {
            sightInList_.AddEntriesFrom(input, _repeated_sightInList_codec);
            break;
          }
          // Field 9 is accepted in both forms: 74 is the packed block and 72, which is (9 << 3) |
          // 0, is a single unpacked varint. Both append to the same id list.
          case 74:
          case 72: {
            sightOutList_.AddEntriesFrom(input, _repeated_sightOutList_codec);
            break;
          }
          case 82: {
            // Tag 82 is field 10, the last known field; each occurrence appends one MovementNav
            // entry.
            movementNavList_.AddEntriesFrom(input, _repeated_movementNavList_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
