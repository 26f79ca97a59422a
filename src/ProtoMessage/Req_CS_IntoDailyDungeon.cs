/*
 * A protobuf message with no fields, so it carries nothing but its type. It serializes to zero
 * bytes, any two non-null instances are equal and hash alike, and decoding skips every field it
 * meets. Its descriptor is the first message type of DailyMessageReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
#region Messages
public sealed class Req_CS_IntoDailyDungeon : pb::IMessage<Req_CS_IntoDailyDungeon> {
  private static readonly pb::MessageParser<Req_CS_IntoDailyDungeon> _parser = new pb::MessageParser<Req_CS_IntoDailyDungeon>(() => new Req_CS_IntoDailyDungeon());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_IntoDailyDungeon() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_IntoDailyDungeon(Req_CS_IntoDailyDungeon other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Req_CS_IntoDailyDungeon> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 follows the order in which messages are declared in the schema that
    // DailyMessageReflection describes, so changing that order changes which descriptor this
    // returns.
    get { return DailyMessageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Req_CS_IntoDailyDungeon Clone() {
    return new Req_CS_IntoDailyDungeon(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Req_CS_IntoDailyDungeon);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Req_CS_IntoDailyDungeon other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any non-null instance equals this one.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // A constant hash keeps GetHashCode consistent with Equals, under which all instances are
    // equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // No fields means a zero-length payload, which matches WriteTo writing nothing.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Req_CS_IntoDailyDungeon other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input. Every tag goes to SkipLastField, so any field in the
    // input is discarded and not kept for later serialization.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}
#endregion
}
#endregion
