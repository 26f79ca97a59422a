/*
 * Defines four protobuf message classes for mail traffic, plus a static holder that builds the
 * file descriptor for a separate set of maze messages. The four messages are: a request naming a
 * role and a list of mail IDs; a response carrying a role, a success flag and a list of mail
 * items; a request naming one role and one mail; and a notice with no fields. Each message class
 * writes its non-default fields to a CodedOutputStream under fixed wire tags, and CalculateSize
 * computes the same byte count. MergeFrom reads the fields back by switching on those tags. Clone
 * and the copy constructor produce independent copies, Equals and GetHashCode compare field
 * values, and the static Parser creates fresh instances when decoding. The maze holder's static
 * constructor decodes its embedded descriptor bytes once and binds each described message to its
 * CLR type and parser.
 */
#region Designer generated code

using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {
    /// <summary>
    /// Request for a role (RoleID, field 1) and a list of mail IDs (MailIDList, field 2); each is
    /// written only when non-zero or non-empty, so a fresh instance serializes to zero bytes.
    /// </summary>
    public sealed class Req_CS_GetGoods : pb::IMessage<Req_CS_GetGoods> {
        /// <summary>
        /// Shared, stateless parser whose factory creates an empty Req_CS_GetGoods and then fills
        /// it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<Req_CS_GetGoods> _parser = new pb::MessageParser<Req_CS_GetGoods>(() => new Req_CS_GetGoods());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Req_CS_GetGoods> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Position 5 in the mail file descriptor's message list; this index has to follow the
            // declaration order of messages there, or reflection and JSON formatting would
            // describe the wrong message.
            get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_GetGoods() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_GetGoods(Req_CS_GetGoods other) : this() {
            roleID_ = other.roleID_;
            // The list is cloned rather than shared, so adding IDs to the copy leaves this
            // instance's list unchanged.
            mailIDList_ = other.mailIDList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_GetGoods Clone() {
            // Delegates to the copy constructor, so Clone and copying stay in step when fields
            // change.
            return new Req_CS_GetGoods(this);
        }

        /// <summary>
        /// Field number 1 with varint wire type 0 gives tag (1 &lt;&lt; 3) | 0 = 8, the value
        /// written in WriteTo and matched in MergeFrom.
        /// </summary>
        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
            get { return roleID_; }
            set {
                roleID_ = value;
            }
        }

        public const int MailIDListFieldNumber = 2;
        /// <summary>
        /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, so the IDs
        /// are written packed: one tag, a byte length, then the varints back to back.
        /// </summary>
        private static readonly pb::FieldCodec<long> _repeated_mailIDList_codec
            = pb::FieldCodec.ForInt64(18);
        /// <summary>
        /// Readonly and exposed only through a getter, so callers edit the list in place; the
        /// reference never changes and is never null.
        /// </summary>
        private readonly pbc::RepeatedField<long> mailIDList_ = new pbc::RepeatedField<long>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<long> MailIDList {
            get { return mailIDList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as cast yields null for any other type, which the typed overload turns into
            // false.
            return Equals(other as Req_CS_GetGoods);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_CS_GetGoods other) {
            // Null is never equal; the same-reference check then skips field comparison entirely.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RoleID != other.RoleID) return false;
            // RepeatedField equality compares count and each element in order, so [1, 2] and [2,
            // 1] are unequal.
            if (!mailIDList_.Equals(other.mailIDList_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Skipping the default 0 mirrors WriteTo, and XOR onto the seed 1 gives equal hashes
            // to messages that Equals calls equal.
            if (RoleID != 0L) hash ^= RoleID.GetHashCode();
            hash ^= mailIDList_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as JSON text for logs and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // A zero RoleID is not written; a reader treats the missing field as 0, so nothing is
            // lost.
            if (RoleID != 0L) {
                output.WriteRawTag(8);
                // Written as a varint; a negative long always takes 10 bytes because it is
                // sign-extended to 64 bits.
                output.WriteInt64(RoleID);
            }
            // An empty list writes nothing; otherwise tag 18, the packed byte length and each ID
            // follow.
            mailIDList_.WriteTo(output, _repeated_mailIDList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (RoleID != 0L) {
                // One byte for tag 8 plus the varint length; for example, RoleID 300 needs 2
                // varint bytes, giving 3. This must match exactly what WriteTo emits.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
            }
            // Includes the tag and length prefix of the packed list, or adds 0 when the list is
            // empty.
            size += mailIDList_.CalculateSize(_repeated_mailIDList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_CS_GetGoods other) {
            // A null source leaves this message unchanged instead of throwing.
            if (other == null) {
                return;
            }
            // Only non-zero values overwrite, so a merge can never reset RoleID back to 0.
            if (other.RoleID != 0L) {
                RoleID = other.RoleID;
            }
            // IDs are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
            mailIDList_.Add(other.mailIDList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; each pass handles
            // one field.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unknown tags are skipped, so input carrying fields this class does not
                        // declare still parses.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // A repeated occurrence overwrites, so the last RoleID in the stream wins.
                        RoleID = input.ReadInt64();
                        break;
                    }
                    // Both encodings of field 2 are accepted, 18 for a packed run of IDs and 16
                    // for a single unpacked ID; either way the entries are appended.
                    case 18:
                    case 16: {
                        mailIDList_.AddEntriesFrom(input, _repeated_mailIDList_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Response holding RoleID (field 1), a Success flag (field 2) and a list of MailItem messages
    /// (field 3).
    /// </summary>
    public sealed class Res_CS_GetGoods : pb::IMessage<Res_CS_GetGoods> {
        private static readonly pb::MessageParser<Res_CS_GetGoods> _parser = new pb::MessageParser<Res_CS_GetGoods>(() => new Res_CS_GetGoods());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Res_CS_GetGoods> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 6 in the mail descriptor's message list, the entry after Req_CS_GetGoods.
            get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_CS_GetGoods() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_CS_GetGoods(Res_CS_GetGoods other) : this() {
            roleID_ = other.roleID_;
            success_ = other.success_;
            // Cloning the list gives the copy its own collection of mail items.
            mailList_ = other.mailList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_CS_GetGoods Clone() {
            return new Res_CS_GetGoods(this);
        }

        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
            get { return roleID_; }
            set {
                roleID_ = value;
            }
        }

        public const int SuccessFieldNumber = 2;
        private bool success_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Success {
            get { return success_; }
            set {
                success_ = value;
            }
        }

        public const int MailListFieldNumber = 3;
        private static readonly pb::FieldCodec<global::ProtoMessage.MailItem> _repeated_mailList_codec
            = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MailItem.Parser);
        private readonly pbc::RepeatedField<global::ProtoMessage.MailItem> mailList_ = new pbc::RepeatedField<global::ProtoMessage.MailItem>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::ProtoMessage.MailItem> MailList {
            get { return mailList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Res_CS_GetGoods);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_CS_GetGoods other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RoleID != other.RoleID) return false;
            if (Success != other.Success) return false;
            // MailItem entries are compared with their own Equals, element by element in order.
            if (!mailList_.Equals(other.mailList_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (RoleID != 0L) hash ^= RoleID.GetHashCode();
            // False is the default and is left out of the hash, matching the rule in WriteTo.
            if (Success != false) hash ^= Success.GetHashCode();
            hash ^= mailList_.GetHashCode();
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
            if (Success != false) {
                // Tag 16 is field 2 with the varint wire type; true is encoded as the single byte
                // 1.
                output.WriteRawTag(16);
                output.WriteBool(Success);
            }
            mailList_.WriteTo(output, _repeated_mailList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (RoleID != 0L) {
                // Same varint sizing as in the request: one tag byte plus 1 to 10 value bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
            }
            if (Success != false) {
                // A bool always takes one varint byte, so one tag byte plus one value byte gives
                // 2.
                size += 1 + 1;
            }
            // For each item, this counts the tag byte, the length prefix and the item's own size;
            // an empty list adds 0.
            size += mailList_.CalculateSize(_repeated_mailList_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Res_CS_GetGoods other) {
            if (other == null) {
                return;
            }
            if (other.RoleID != 0L) {
                RoleID = other.RoleID;
            }
            // Because only true is copied, a merge can set Success but never clear it.
            if (other.Success != false) {
                Success = other.Success;
            }
            // Items are appended, so merging two responses concatenates their mail lists.
            mailList_.Add(other.mailList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        RoleID = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        Success = input.ReadBool();
                        break;
                    }
                    // Each occurrence of tag 26 adds one MailItem parsed from the following
                    // length-delimited bytes.
                    case 26: {
                        mailList_.AddEntriesFrom(input, _repeated_mailList_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Request naming one role (field 1) and one mail (field 2), both 64-bit integers.
    /// </summary>
    public sealed class Req_CS_ReadMail : pb::IMessage<Req_CS_ReadMail> {
        private static readonly pb::MessageParser<Req_CS_ReadMail> _parser = new pb::MessageParser<Req_CS_ReadMail>(() => new Req_CS_ReadMail());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Req_CS_ReadMail> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 7 in the mail descriptor's message list.
            get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_ReadMail() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_ReadMail(Req_CS_ReadMail other) : this() {
            roleID_ = other.roleID_;
            mailID_ = other.mailID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Req_CS_ReadMail Clone() {
            return new Req_CS_ReadMail(this);
        }

        public const int RoleIDFieldNumber = 1;
        private long roleID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long RoleID {
            get { return roleID_; }
            set {
                roleID_ = value;
            }
        }

        public const int MailIDFieldNumber = 2;
        private long mailID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long MailID {
            get { return mailID_; }
            set {
                mailID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Req_CS_ReadMail);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Req_CS_ReadMail other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RoleID != other.RoleID) return false;
            if (MailID != other.MailID) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (RoleID != 0L) hash ^= RoleID.GetHashCode();
            if (MailID != 0L) hash ^= MailID.GetHashCode();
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
            if (MailID != 0L) {
                // Tag 16 is field 2, MailID, as a varint; a zero MailID is omitted just like
                // RoleID.
                output.WriteRawTag(16);
                output.WriteInt64(MailID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (RoleID != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
            }
            if (MailID != 0L) {
                // Example: RoleID 1 and MailID 300 give (1 + 1) + (1 + 2) = 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Req_CS_ReadMail other) {
            if (other == null) {
                return;
            }
            if (other.RoleID != 0L) {
                RoleID = other.RoleID;
            }
            if (other.MailID != 0L) {
                // As with RoleID, a zero MailID in the source counts as unset and does not
                // overwrite.
                MailID = other.MailID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        RoleID = input.ReadInt64();
                        break;
                    }
                    // Here tag 16 means MailID, while in Res_CS_GetGoods the same tag means
                    // Success; tags only carry meaning within one message type.
                    case 16: {
                        MailID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message with no fields: every instance serializes to zero bytes, equals every other non-null
    /// instance, and hashes to 1.
    /// </summary>
    public sealed class Res_SC_NewMail : pb::IMessage<Res_SC_NewMail> {
        private static readonly pb::MessageParser<Res_SC_NewMail> _parser = new pb::MessageParser<Res_SC_NewMail>(() => new Res_SC_NewMail());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Res_SC_NewMail> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 8 in the mail descriptor's message list.
            get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_NewMail() {
        }

        /// <summary>
        /// Nothing to copy, since the class holds no fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_NewMail(Res_SC_NewMail other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Res_SC_NewMail Clone() {
            return new Res_SC_NewMail(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as Res_SC_NewMail);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Res_SC_NewMail other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // With no fields there is nothing to compare, so any two non-null instances are equal.
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes no bytes; an empty payload is a valid encoding of this message.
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
        public void MergeFrom(Res_SC_NewMail other) {
            if (other == null) {
                return;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Every field in the input is skipped, so any well-formed bytes are
                        // consumed and discarded.
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}

namespace ProtoMessage {
    /// <summary>Holder for reflection information generated from MazeMessage.proto</summary>
    public static class MazeMessageReflection {

        #region Descriptor
        /// <summary>File descriptor for MazeMessage.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // Returns the descriptor built once by the static constructor.
            get { return descriptor; }
        }
        /// <summary>
        /// Set only in the static constructor, which the runtime runs before the first access to
        /// Descriptor.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once; reading the CommonTypes and BattleMessage descriptors below triggers their
        /// own static setup first, since this descriptor depends on both.
        /// </summary>
        static MazeMessageReflection() {
            // The embedded descriptor is Base64 text split into string pieces, which are joined
            // and decoded to bytes before parsing.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChFNYXplTWVzc2FnZS5wcm90bxIMUHJvdG9NZXNzYWdlGhFDb21tb25UeXBl",
                  "cy5wcm90bxoTQmF0dGxlTWVzc2FnZS5wcm90byIOCgxSZXFfTWF6ZVZpZXci",
                  "bgoMUmVzX01hemVWaWV3EigKCG1hemVJbmZvGAEgAygLMhYuUHJvdG9NZXNz",
                  "YWdlLk1hemVJbmZvEhMKC3JlZnJlc2hUaW1lGAIgASgDEg4KBmlzRnJlZRgD",
                  "IAEoCBIPCgdmcmVlTnVtGAQgASgFIhUKE1JlcV9SZWZyZXNoTWF6ZVZpZXci",
                  "TQoTUmVzX1JlZnJlc2hNYXplVmlldxIMCgRjb2RlGAEgASgFEigKCG1hemVJ",
                  "bmZvGAIgAygLMhYuUHJvdG9NZXNzYWdlLk1hemVJbmZvIiQKFVJlcV9JbnRv",
                  "TWF6ZU1hcEJhdHRsZRILCgN1aWQYASABKAMiHgoPUmVxX0ludG9NYXplTWFw",
                  "EgsKA3VpZBgBIAEoAyJHCg9SZXNfSW50b01hemVNYXASDAoEY29kZRgBIAEo",
                  "BRImCgdtYXplTWFwGAIgASgLMhUuUHJvdG9NZXNzYWdlLk1hemVNYXAiKgoS",
                  "UmVxX01vdmVGb3JNYXplTWFwEgkKAXgYASABKAUSCQoBeRgCIAEoBSJ/ChJS",
                  "ZXNfTW92ZUZvck1hemVNYXASDAoEY29kZRgBIAEoBRIrCgpyZXdhcmRMaXN0",
                  "GAIgAygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRlbRIuCgttb25zdGVyVGVt",
                  "cBgDIAMoCzIZLlByb3RvTWVzc2FnZS5Nb25zdGVyVGVtcCJOChFSZXNfU2V0",
                  "dGxlTWF6ZU1hcBIMCgRjb2RlGAEgASgFEisKCnJld2FyZExpc3QYAiADKAsy",
                  "Fy5Qcm90b01lc3NhZ2UuR29vZHNJdGVtIhEKD1JlcV9RdWl0TWF6ZU1hcCIf",
                  "Cg9SZXNfUXVpdE1hemVNYXASDAoEY29kZRgBIAEoBSIkCghNYXplSW5mbxIL",
                  "CgNwaWQYASABKAUSCwoDdWlkGAIgASgDIk8KB01hemVNYXASKgoJbWF6ZVBv",
                  "aW50GAEgAygLMhcuUHJvdG9NZXNzYWdlLk1hemVQb2ludBILCgNjb2wYAiAB",
                  "KAUSCwoDcm93GAMgASgFIoMBCglNYXplUG9pbnQSCQoBeBgBIAEoBRIJCgF5",
                  "GAIgASgFEgoKAnVwGAMgASgIEgwKBGRvd24YBCABKAgSDAoEbGVmdBgFIAEo",
                  "CBINCgVyaWdodBgGIAEoCBIpCghtYXplRXZlbhgIIAEoCzIXLlByb3RvTWVz",
                  "c2FnZS5NYXplRXZlbnQipwEKCU1hemVFdmVudBIuCglldmVudFR5cGUYASAB",
                  "KA4yGy5Qcm90b01lc3NhZ2UuRXZlbnRUeXBlRW51bRINCgVwYXJhbRgCIAEo",
                  "BRIrCgpyZXdhcmRMaXN0GAQgAygLMhcuUHJvdG9NZXNzYWdlLkdvb2RzSXRl",
                  "bRIuCgttb25zdGVyVGVtcBgFIAMoCzIZLlByb3RvTWVzc2FnZS5Nb25zdGVy",
                  "VGVtcCIaCgtSZXFfU2FvRGFuZxILCgN1aWQYASABKAMigwEKC1Jlc19TYW9E",
                  "YW5nEgwKBGNvZGUYASABKAUSKwoKcmV3YXJkTGlzdBgCIAMoCzIXLlByb3Rv",
                  "TWVzc2FnZS5Hb29kc0l0ZW0SKAoIbWF6ZUluZm8YAyABKAsyFi5Qcm90b01l",
                  "c3NhZ2UuTWF6ZUluZm8SDwoHZnJlZU51bRgEIAEoBSIZChdSZXFfU2FvZGFu",
                  "Z01vbnN0ZXJQb2ludCJUChdSZXNfU2FvZGFuZ01vbnN0ZXJQb2ludBIMCgRj",
                  "b2RlGAEgASgFEisKCnJld2FyZExpc3QYAiADKAsyFy5Qcm90b01lc3NhZ2Uu",
                  "R29vZHNJdGVtQikKGmNvbS5zYW5kVG93ZXIubWVzc2FnZS5tYXplQgtNYXpl",
                  "TWVzc2FnZWIGcHJvdG8z"));
            // This call parses the bytes and links them to the CommonTypes and BattleMessage
            // descriptors. It pairs each described message with the entry at the same position in
            // the list below: the CLR type, its parser, and property names in field order, such as
            // X, Y, Up, Down, Left, Right and MazeEven for MazePoint. Entries whose name array is
            // null hold no fields. The list's order must match the message order in the descriptor
            // bytes, or types would be bound to the wrong descriptions.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::ProtoMessage.CommonTypesReflection.Descriptor, global::ProtoMessage.BattleMessageReflection.Descriptor, },

                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_MazeView), global::ProtoMessage.Req_MazeView.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MazeView), global::ProtoMessage.Res_MazeView.Parser, new[]{ "MazeInfo", "RefreshTime", "IsFree", "FreeNum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_RefreshMazeView), global::ProtoMessage.Req_RefreshMazeView.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_RefreshMazeView), global::ProtoMessage.Res_RefreshMazeView.Parser, new[]{ "Code", "MazeInfo" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_IntoMazeMapBattle), global::ProtoMessage.Req_IntoMazeMapBattle.Parser, new[]{ "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_IntoMazeMap), global::ProtoMessage.Req_IntoMazeMap.Parser, new[]{ "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_IntoMazeMap), global::ProtoMessage.Res_IntoMazeMap.Parser, new[]{ "Code", "MazeMap" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_MoveForMazeMap), global::ProtoMessage.Req_MoveForMazeMap.Parser, new[]{ "X", "Y" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_MoveForMazeMap), global::ProtoMessage.Res_MoveForMazeMap.Parser, new[]{ "Code", "RewardList", "MonsterTemp" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SettleMazeMap), global::ProtoMessage.Res_SettleMazeMap.Parser, new[]{ "Code", "RewardList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_QuitMazeMap), global::ProtoMessage.Req_QuitMazeMap.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_QuitMazeMap), global::ProtoMessage.Res_QuitMazeMap.Parser, new[]{ "Code" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MazeInfo), global::ProtoMessage.MazeInfo.Parser, new[]{ "Pid", "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MazeMap), global::ProtoMessage.MazeMap.Parser, new[]{ "MazePoint", "Col", "Row" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MazePoint), global::ProtoMessage.MazePoint.Parser, new[]{ "X", "Y", "Up", "Down", "Left", "Right", "MazeEven" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.MazeEvent), global::ProtoMessage.MazeEvent.Parser, new[]{ "EventType", "Param", "RewardList", "MonsterTemp" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SaoDang), global::ProtoMessage.Req_SaoDang.Parser, new[]{ "Uid" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SaoDang), global::ProtoMessage.Res_SaoDang.Parser, new[]{ "Code", "RewardList", "MazeInfo", "FreeNum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_SaodangMonsterPoint), global::ProtoMessage.Req_SaodangMonsterPoint.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_SaodangMonsterPoint), global::ProtoMessage.Res_SaodangMonsterPoint.Parser, new[]{ "Code", "RewardList" }, null, null, null)
                }));
        }
        #endregion
    }
}
#pragma warning restore 0414, 1591
#endregion Designer generated code
