#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
  #region Messages
  /// <summary>
  /// Pairs a 64-bit role id with an int ride state. Both are proto3 scalars, so a value of 0 cannot
  /// be told apart from a field that was never set.
  /// </summary>
  public sealed class RideState : pb::IMessage<RideState> {
    /// <summary>
    /// The parser's factory yields a fresh RideState for each parse, which ParseFrom then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RideState> _parser = new pb::MessageParser<RideState>(() => new RideState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RideState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by its position in the shared file descriptor's message list, so this
      // index must keep pointing at RideState if that list changes.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideState(RideState other) : this() {
      roleID_ = other.roleID_;
      rideState_ = other.rideState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideState Clone() {
      return new RideState(this);
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "RideState" field.</summary>
    public const int RideState_FieldNumber = 2;
    private int rideState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RideState_ {
      get { return rideState_; }
      set {
        rideState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-RideState argument becomes null through the as cast and therefore compares unequal.
      return Equals(other as RideState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RideState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (RideState_ != other.RideState_) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-default fields, so any two messages that Equals calls
      // equal also get equal hashes.
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (RideState_ != 0) hash ^= RideState_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for logging and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type. Zero fields are skipped,
      // so an all-default RideState writes no bytes at all.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (RideState_ != 0) {
        // Tag 16 is (2 << 3) | 0. For example, RoleID 5 with RideState_ 3 produces the four bytes
        // 08 05 10 03.
        output.WriteRawTag(16);
        output.WriteInt32(RideState_);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must use the same skip conditions as WriteTo, so that a length prefix a parent computes
      // from this matches the bytes actually written. The 1 is the single tag byte, which suffices
      // for field numbers below 16. Example: RoleID 5 and RideState_ 3 give (1+1)+(1+1)=4. A
      // negative RideState_ such as -1 is sign-extended to a 10-byte varint, costing 11 bytes for
      // that field.
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (RideState_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RideState_);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RideState other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.RideState_ != 0) {
        RideState_ = other.RideState_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, which ends the loop. Unknown tags, including fields from a newer schema,
      // are skipped and not stored, so writing the message out again drops them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag simply overwrites, so the last occurrence of a scalar field on the
            // wire wins.
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            RideState_ = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a role id, an optional nested BuffInfo and an int buff state. The nested message is a
  /// reference, so its presence is tracked by null rather than by value.
  /// </summary>
  public sealed class BuffState : pb::IMessage<BuffState> {
    private static readonly pb::MessageParser<BuffState> _parser = new pb::MessageParser<BuffState>(() => new BuffState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same positional lookup as RideState; index 38 must stay BuffState's slot in the shared
      // descriptor.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffState(BuffState other) : this() {
      roleID_ = other.roleID_;
      // Deep-copies BuffInfo through its Clone, so the copy and the source never share the nested
      // instance. The scalars are copied directly.
      BuffInfo = other.buffInfo_ != null ? other.BuffInfo.Clone() : null;
      buffState_ = other.buffState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffState Clone() {
      return new BuffState(this);
    }

    /// <summary>Field number for the "RoleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "BuffInfo" field.</summary>
    public const int BuffInfoFieldNumber = 2;
    /// <summary>
    /// Null means absent. WriteTo, CalculateSize and GetHashCode test this backing field directly,
    /// and Equals treats two nulls as equal.
    /// </summary>
    private global::ProtoMessage.BuffInfo buffInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BuffInfo BuffInfo {
      get { return buffInfo_; }
      set {
        buffInfo_ = value;
      }
    }

    /// <summary>Field number for the "BuffState" field.</summary>
    public const int BuffState_FieldNumber = 3;
    private int buffState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffState_ {
      get { return buffState_; }
      set {
        buffState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      // object.Equals returns true when both sides are null and otherwise calls BuffInfo's own
      // Equals, so the nested content is compared rather than object identity.
      if (!object.Equals(BuffInfo, other.BuffInfo)) return false;
      if (BuffState_ != other.BuffState_) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // The nested hash is mixed in only when BuffInfo is present, which stays consistent with
      // Equals, where null equals only null.
      if (buffInfo_ != null) hash ^= BuffInfo.GetHashCode();
      if (BuffState_ != 0) hash ^= BuffState_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (buffInfo_ != null) {
        // Tag 18 is (2 << 3) | 2, the length-delimited wire type. WriteMessage writes the nested
        // size and then its bytes, so a non-null BuffInfo is emitted even when all of its own
        // fields hold defaults.
        output.WriteRawTag(18);
        output.WriteMessage(BuffInfo);
      }
      if (BuffState_ != 0) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(BuffState_);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (buffInfo_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, mirroring what
        // WriteMessage puts on the wire.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffInfo);
      }
      if (BuffState_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffState_);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffState other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.buffInfo_ != null) {
        // An empty local instance is created for the recursive merge to fill. Assigning other's
        // instance directly would make both messages share, and later mutate, one BuffInfo.
        if (buffInfo_ == null) {
          buffInfo_ = new global::ProtoMessage.BuffInfo();
        }
        BuffInfo.MergeFrom(other.BuffInfo);
      }
      if (other.BuffState_ != 0) {
        BuffState_ = other.BuffState_;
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
            RoleID = input.ReadInt64();
            break;
          }
          case 18: {
            // If BuffInfo appears more than once on the wire, later occurrences merge into the
            // same instance instead of replacing it.
            if (buffInfo_ == null) {
              buffInfo_ = new global::ProtoMessage.BuffInfo();
            }
            input.ReadMessage(buffInfo_);
            break;
          }
          case 24: {
            BuffState_ = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one scene actor: integer position (Px, Py, Pz), integer direction (Dx, Dy, Dz),
  /// health, and five optional nested detail messages. None of these code paths makes the nested
  /// messages exclusive, so any or all of them may be set at once.
  /// </summary>
  public sealed class ActorInfo : pb::IMessage<ActorInfo> {
    private static readonly pb::MessageParser<ActorInfo> _parser = new pb::MessageParser<ActorInfo>(() => new ActorInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup again; index 39 must stay ActorInfo's slot in the shared descriptor.
      get { return global::ProtoMessage.SceneLogicMessageReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorInfo(ActorInfo other) : this() {
      // Scalars are copied by value. Each nested message present in other is cloned, so the copy
      // owns independent instances, and absent ones stay null.
      px_ = other.px_;
      py_ = other.py_;
      pz_ = other.pz_;
      dx_ = other.dx_;
      dy_ = other.dy_;
      dz_ = other.dz_;
      health_ = other.health_;
      PlayerInfo = other.playerInfo_ != null ? other.PlayerInfo.Clone() : null;
      MonsterInfo = other.monsterInfo_ != null ? other.MonsterInfo.Clone() : null;
      CollectionInfo = other.collectionInfo_ != null ? other.CollectionInfo.Clone() : null;
      DropInfo = other.dropInfo_ != null ? other.DropInfo.Clone() : null;
      PetInfo = other.petInfo_ != null ? other.PetInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorInfo Clone() {
      return new ActorInfo(this);
    }

    /// <summary>Field number for the "Px" field.</summary>
    public const int PxFieldNumber = 2;
    /// <summary>
    /// Field numbers start at 2 here because PlayerInfo, declared further down, holds field number
    /// 1. Wire order and tags follow field numbers, not declaration order.
    /// </summary>
    private int px_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Px {
      get { return px_; }
      set {
        px_ = value;
      }
    }

    /// <summary>Field number for the "Py" field.</summary>
    public const int PyFieldNumber = 3;
    private int py_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Py {
      get { return py_; }
      set {
        py_ = value;
      }
    }

    /// <summary>Field number for the "Pz" field.</summary>
    public const int PzFieldNumber = 4;
    private int pz_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pz {
      get { return pz_; }
      set {
        pz_ = value;
      }
    }

    /// <summary>Field number for the "Dx" field.</summary>
    public const int DxFieldNumber = 5;
    private int dx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dx {
      get { return dx_; }
      set {
        dx_ = value;
      }
    }

    /// <summary>Field number for the "Dy" field.</summary>
    public const int DyFieldNumber = 6;
    private int dy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dy {
      get { return dy_; }
      set {
        dy_ = value;
      }
    }

    /// <summary>Field number for the "Dz" field.</summary>
    public const int DzFieldNumber = 7;
    private int dz_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dz {
      get { return dz_; }
      set {
        dz_ = value;
      }
    }

    /// <summary>Field number for the "Health" field.</summary>
    public const int HealthFieldNumber = 9;
    /// <summary>
    /// Health is field number 9, which falls between MonsterInfo (8) and CollectionInfo (10). That
    /// is why WriteTo emits Health after MonsterInfo.
    /// </summary>
    private int health_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    /// <summary>Field number for the "PlayerInfo" field.</summary>
    public const int PlayerInfoFieldNumber = 1;
    private global::ProtoMessage.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    /// <summary>Field number for the "MonsterInfo" field.</summary>
    public const int MonsterInfoFieldNumber = 8;
    private global::ProtoMessage.MonsterInfo monsterInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.MonsterInfo MonsterInfo {
      get { return monsterInfo_; }
      set {
        monsterInfo_ = value;
      }
    }

    /// <summary>Field number for the "CollectionInfo" field.</summary>
    public const int CollectionInfoFieldNumber = 10;
    private global::ProtoMessage.CollectionInfo collectionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.CollectionInfo CollectionInfo {
      get { return collectionInfo_; }
      set {
        collectionInfo_ = value;
      }
    }

    /// <summary>Field number for the "DropInfo" field.</summary>
    public const int DropInfoFieldNumber = 11;
    private global::ProtoMessage.DropInfo dropInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.DropInfo DropInfo {
      get { return dropInfo_; }
      set {
        dropInfo_ = value;
      }
    }

    /// <summary>Field number for the "PetInfo" field.</summary>
    public const int PetInfoFieldNumber = 12;
    /// <summary>
    /// Exposed as PetInfo but typed BloodElfInfo. The copy, merge and parse paths all clone or
    /// create BloodElfInfo for this field.
    /// </summary>
    private global::ProtoMessage.BloodElfInfo petInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ProtoMessage.BloodElfInfo PetInfo {
      get { return petInfo_; }
      set {
        petInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first, then each nested message by value through object.Equals. The
      // first mismatch returns false.
      if (Px != other.Px) return false;
      if (Py != other.Py) return false;
      if (Pz != other.Pz) return false;
      if (Dx != other.Dx) return false;
      if (Dy != other.Dy) return false;
      if (Dz != other.Dz) return false;
      if (Health != other.Health) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      if (!object.Equals(MonsterInfo, other.MonsterInfo)) return false;
      if (!object.Equals(CollectionInfo, other.CollectionInfo)) return false;
      if (!object.Equals(DropInfo, other.DropInfo)) return false;
      if (!object.Equals(PetInfo, other.PetInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same rule as the other messages: zero scalars and null sub-messages add nothing to the
      // hash.
      int hash = 1;
      if (Px != 0) hash ^= Px.GetHashCode();
      if (Py != 0) hash ^= Py.GetHashCode();
      if (Pz != 0) hash ^= Pz.GetHashCode();
      if (Dx != 0) hash ^= Dx.GetHashCode();
      if (Dy != 0) hash ^= Dy.GetHashCode();
      if (Dz != 0) hash ^= Dz.GetHashCode();
      if (Health != 0) hash ^= Health.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      if (monsterInfo_ != null) hash ^= MonsterInfo.GetHashCode();
      if (collectionInfo_ != null) hash ^= CollectionInfo.GetHashCode();
      if (dropInfo_ != null) hash ^= DropInfo.GetHashCode();
      if (petInfo_ != null) hash ^= PetInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, 1 through 12. PlayerInfo's tag 10,
      // which is (1 << 3) | 2, therefore comes before the position fields even though PlayerInfo
      // is declared after them.
      if (playerInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerInfo);
      }
      if (Px != 0) {
        // Tags 16 through 56 are fields 2 to 7 as varints, each (n << 3) | 0. For example, Px 300
        // writes tag 16 followed by the two-byte varint for 300, three bytes in all.
        output.WriteRawTag(16);
        output.WriteInt32(Px);
      }
      if (Py != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Py);
      }
      if (Pz != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Pz);
      }
      if (Dx != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Dx);
      }
      if (Dy != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Dy);
      }
      if (Dz != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Dz);
      }
      if (monsterInfo_ != null) {
        // Tag 66 is (8 << 3) | 2, the length-delimited nested MonsterInfo.
        output.WriteRawTag(66);
        output.WriteMessage(MonsterInfo);
      }
      if (Health != 0) {
        // Tag 72 is (9 << 3) | 0, Health as a varint.
        output.WriteRawTag(72);
        output.WriteInt32(Health);
      }
      if (collectionInfo_ != null) {
        // Tags 82, 90 and 98 are fields 10, 11 and 12, all length-delimited nested messages.
        output.WriteRawTag(82);
        output.WriteMessage(CollectionInfo);
      }
      if (dropInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DropInfo);
      }
      if (petInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(PetInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums the same terms WriteTo writes, in a different order, which does not change the total.
      // Every tag fits in one byte because the highest field number is 12. Example: Px 300 and
      // Health 100 with no nested messages give (1+2)+(1+1)=5.
      int size = 0;
      if (Px != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Px);
      }
      if (Py != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Py);
      }
      if (Pz != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pz);
      }
      if (Dx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dx);
      }
      if (Dy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dy);
      }
      if (Dz != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dz);
      }
      if (Health != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Health);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      if (monsterInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterInfo);
      }
      if (collectionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectionInfo);
      }
      if (dropInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropInfo);
      }
      if (petInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PetInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorInfo other) {
      if (other == null) {
        return;
      }
      if (other.Px != 0) {
        Px = other.Px;
      }
      if (other.Py != 0) {
        Py = other.Py;
      }
      if (other.Pz != 0) {
        Pz = other.Pz;
      }
      if (other.Dx != 0) {
        Dx = other.Dx;
      }
      if (other.Dy != 0) {
        Dy = other.Dy;
      }
      if (other.Dz != 0) {
        Dz = other.Dz;
      }
      if (other.Health != 0) {
        Health = other.Health;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          playerInfo_ = new global::ProtoMessage.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
      if (other.monsterInfo_ != null) {
        if (monsterInfo_ == null) {
          monsterInfo_ = new global::ProtoMessage.MonsterInfo();
        }
        MonsterInfo.MergeFrom(other.MonsterInfo);
      }
      if (other.collectionInfo_ != null) {
        if (collectionInfo_ == null) {
          collectionInfo_ = new global::ProtoMessage.CollectionInfo();
        }
        CollectionInfo.MergeFrom(other.CollectionInfo);
      }
      if (other.dropInfo_ != null) {
        if (dropInfo_ == null) {
          dropInfo_ = new global::ProtoMessage.DropInfo();
        }
        DropInfo.MergeFrom(other.DropInfo);
      }
      if (other.petInfo_ != null) {
        if (petInfo_ == null) {
          petInfo_ = new global::ProtoMessage.BloodElfInfo();
        }
        PetInfo.MergeFrom(other.PetInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Dispatch is on the full tag, including the wire type. A field sent with an unexpected wire
      // type, such as Px arriving as tag 18, matches no case and is skipped by the default branch
      // rather than misread.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Nested messages are read in place, merging into any instance already present from an
            // earlier occurrence or an earlier merge.
            if (playerInfo_ == null) {
              playerInfo_ = new global::ProtoMessage.PlayerInfo();
            }
            input.ReadMessage(playerInfo_);
            break;
          }
          case 16: {
            Px = input.ReadInt32();
            break;
          }
          case 24: {
            Py = input.ReadInt32();
            break;
          }
          case 32: {
            Pz = input.ReadInt32();
            break;
          }
          case 40: {
            Dx = input.ReadInt32();
            break;
          }
          case 48: {
            Dy = input.ReadInt32();
            break;
          }
          case 56: {
            Dz = input.ReadInt32();
            break;
          }
          case 66: {
            if (monsterInfo_ == null) {
              monsterInfo_ = new global::ProtoMessage.MonsterInfo();
            }
            input.ReadMessage(monsterInfo_);
            break;
          }
          case 72: {
            Health = input.ReadInt32();
            break;
          }
          case 82: {
            if (collectionInfo_ == null) {
              collectionInfo_ = new global::ProtoMessage.CollectionInfo();
            }
            input.ReadMessage(collectionInfo_);
            break;
          }
          case 90: {
            if (dropInfo_ == null) {
              dropInfo_ = new global::ProtoMessage.DropInfo();
            }
            input.ReadMessage(dropInfo_);
            break;
          }
          case 98: {
            if (petInfo_ == null) {
              petInfo_ = new global::ProtoMessage.BloodElfInfo();
            }
            input.ReadMessage(petInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
