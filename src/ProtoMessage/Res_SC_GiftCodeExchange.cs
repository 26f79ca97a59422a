/*
 * Carries one int32 status value, ErrorID, as protobuf field 1. Parser builds an empty instance,
 * and MergeFrom(CodedInputStream) fills it. Before sending, a caller uses CalculateSize for the
 * buffer length and WriteTo for the bytes. Zero is the proto3 default, so a zero ErrorID is never
 * written or merged, and an empty instance encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

#region Messages
public sealed class Res_SC_GiftCodeExchange : pb::IMessage<Res_SC_GiftCodeExchange> {
        private static readonly pb::MessageParser<Res_SC_GiftCodeExchange> _parser = new pb::MessageParser<Res_SC_GiftCodeExchange>(() => new Res_SC_GiftCodeExchange());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_GiftCodeExchange() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_GiftCodeExchange(Res_SC_GiftCodeExchange other) : this() {
          errorID_ = other.errorID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Res_SC_GiftCodeExchange> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Takes entry 10 of the ShopMessageReflection file descriptor's message list, so this
          // position must match where the schema declares this message.
          get { return global::ProtoMessage.ShopMessageReflection.Descriptor.MessageTypes[10]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_GiftCodeExchange Clone() {
          return new Res_SC_GiftCodeExchange(this);
        }

        /// <summary>Field number for the "errorID" field.</summary>
        public const int ErrorIDFieldNumber = 1;
        private int errorID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ErrorID {
          get { return errorID_; }
          set {
            errorID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Res_SC_GiftCodeExchange);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_SC_GiftCodeExchange other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ErrorID != other.ErrorID) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Starting at 1 and skipping zero keeps a default instance at hash 1. It also keeps
          // equal instances on equal hashes, because Equals compares the same single value.
          if (ErrorID != 0) hash ^= ErrorID.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Example: ErrorID 5 writes the two bytes 0x08 0x05. Tag 8 is (field 1 << 3) | varint
          // wire type 0.
          if (ErrorID != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(ErrorID);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ErrorID != 0) {
            // The 1 counts the tag byte, since tag 8 fits in one varint byte. ErrorID 300 gives 1
            // + 2 = 3. A negative ErrorID is sign-extended to a 10-byte varint, so -1 gives 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorID);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_SC_GiftCodeExchange other) {
          if (other == null) {
            return;
          }
          // Merging can set ErrorID but never clear it. A source holding 0 leaves the current
          // value untouched.
          if (other.ErrorID != 0) {
            ErrorID = other.ErrorID;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, or at the end of the length limit around an
          // embedded message, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // A repeated tag 8 overwrites the earlier value, so the last occurrence on the wire
            // wins.
            case 8: {
              ErrorID = input.ReadInt32();
              break;
            }
          }
        }
        }

}

#endregion

}

#endregion Designer generated code
