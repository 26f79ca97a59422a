/*
 * Defines protobuf message classes for a mail feature: a MailItem record, plus request and
 * response pairs for listing a role's mails and for deleting mails by ID. Each class pairs a
 * static MessageParser with a descriptor looked up by position in MailMessageReflection, and keeps
 * one private field per proto field behind a property. Every class follows the same cycle: WriteTo
 * emits present fields in field-number order, CalculateSize predicts exactly the bytes WriteTo
 * will produce, and MergeFrom(CodedInputStream) reads tags until the input ends. Res_CS_MailList
 * and Res_CS_DeleteMail nest MailItem values through MailItem.Parser, and MailItem nests GoodsItem
 * values the same way. Scalars at their default value are never written, so zero, empty string and
 * false all round-trip as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Messages
  public sealed partial class MailItem : pb::IMessage<MailItem> {
    /// <summary>
    /// One shared parser for every caller; its factory lambda hands each parse a fresh empty
    /// MailItem to merge into, so no state carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<MailItem> _parser = new pb::MessageParser<MailItem>(() => new MailItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor; the indices 0 to
      // 4 used by the classes below must stay in step with the order of the messages there, or
      // reflection and JSON output would describe the wrong fields.
      get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage, such as JsonFormatter, reaches
      // the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem() {
    }

    /// <summary>
    /// Copy constructor used by Clone: scalars and strings are copied by assignment, which is
    /// enough since strings are immutable, while both repeated fields go through
    /// RepeatedField.Clone so the copy owns its own lists and adding to one never changes the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem(MailItem other) : this() {
      mailID_ = other.mailID_;
      sender_ = other.sender_;
      title_ = other.title_;
      date_ = other.date_;
      content_ = other.content_;
      state_ = other.state_;
      annexList_ = other.annexList_.Clone();
      inscription_ = other.inscription_;
      placeholder_ = other.placeholder_.Clone();
    }

    /// <summary>
    /// Returns a new instance through the copy constructor, so the result is independent of this
    /// one at the list level.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem Clone() {
      return new MailItem(this);
    }

    /// <summary>Field number for the "mailID" field.</summary>
    public const int MailIDFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, and WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// a zero ID as unset.
    /// </summary>
    private long mailID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MailID {
      get { return mailID_; }
      set {
        mailID_ = value;
      }
    }

    /// <summary>Field number for the "sender" field.</summary>
    public const int SenderFieldNumber = 2;
    /// <summary>
    /// Strings start as empty rather than null and each string setter rejects null through
    /// CheckNotNull, which throws ArgumentNullException; the Length checks elsewhere in the class
    /// depend on these fields never being null.
    /// </summary>
    private string sender_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sender {
      get { return sender_; }
      set {
        sender_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "date" field.</summary>
    public const int DateFieldNumber = 4;
    /// <summary>
    /// Stored as a plain 64-bit integer with no unit conversion in this class; like MailID, zero
    /// counts as unset and is not written.
    /// </summary>
    private long date_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Date {
      get { return date_; }
      set {
        date_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 5;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 6;
    /// <summary>
    /// Plain int32 with no meaning given to particular values here; zero is the default and is not
    /// written.
    /// </summary>
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "annexList" field.</summary>
    public const int AnnexListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left three bits with wire type 2 (length-delimited): 7 &lt;&lt; 3
    /// | 2 = 58. Each GoodsItem is written as its own length-prefixed entry and parsed back with
    /// GoodsItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.GoodsItem> _repeated_annexList_codec
        = pb::FieldCodec.ForMessage(58, global::ProtoMessage.GoodsItem.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the contents with Add, Remove
    /// or Clear but cannot replace the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ProtoMessage.GoodsItem> annexList_ = new pbc::RepeatedField<global::ProtoMessage.GoodsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.GoodsItem> AnnexList {
      get { return annexList_; }
    }

    /// <summary>Field number for the "inscription" field.</summary>
    public const int InscriptionFieldNumber = 8;
    private string inscription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Inscription {
      get { return inscription_; }
      set {
        inscription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "placeholder" field.</summary>
    public const int PlaceholderFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9 &lt;&lt; 3 | 2; each string is written as a separate length-delimited entry
    /// carrying that tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_placeholder_codec
        = pb::FieldCodec.ForString(74);
    private readonly pbc::RepeatedField<string> placeholder_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Placeholder {
      get { return placeholder_; }
    }

    /// <summary>
    /// The as cast turns any object that is not a MailItem, null included, into null, which the
    /// typed overload then rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailItem);
    }

    /// <summary>
    /// Compares every field in field-number order and returns at the first difference. Repeated
    /// fields compare element by element through RepeatedField.Equals, so the same goods in a
    /// different order make two items unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailID != other.MailID) return false;
      // String != compares contents ordinally, not references, so two separately decoded but
      // identical senders count as equal.
      if (Sender != other.Sender) return false;
      if (Title != other.Title) return false;
      if (Date != other.Date) return false;
      if (Content != other.Content) return false;
      if (State != other.State) return false;
      if(!annexList_.Equals(other.annexList_)) return false;
      if (Inscription != other.Inscription) return false;
      if(!placeholder_.Equals(other.placeholder_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar, so a default field adds
      // nothing and any two instances Equals calls equal get the same hash. The repeated fields
      // are always mixed in, even when empty.
      int hash = 1;
      if (MailID != 0L) hash ^= MailID.GetHashCode();
      if (Sender.Length != 0) hash ^= Sender.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Date != 0L) hash ^= Date.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      hash ^= annexList_.GetHashCode();
      if (Inscription.Length != 0) hash ^= Inscription.GetHashCode();
      hash ^= placeholder_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; this text is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each present field as its tag followed by its value, in ascending field-number order.
    /// A scalar equal to its default writes nothing, and an empty repeated field writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailID != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt64(MailID);
      }
      if (Sender.Length != 0) {
        // Tag 18 = 2 << 3 | 2 marks a length-delimited string; fields 3, 5 and 8 follow the same
        // rule, giving 26, 42 and 66.
        output.WriteRawTag(18);
        output.WriteString(Sender);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Title);
      }
      if (Date != 0L) {
        // Tag 32 = 4 << 3 | 0, a varint; State below uses 48 = 6 << 3 | 0.
        output.WriteRawTag(32);
        output.WriteInt64(Date);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Content);
      }
      if (State != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(State);
      }
      // Written between fields 6 and 8 to keep field-number order; the codec supplies tag 58 and a
      // length prefix for each element.
      annexList_.WriteTo(output, _repeated_annexList_codec);
      if (Inscription.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Inscription);
      }
      // Each placeholder string goes out with its own tag 74, so an empty string in the list is
      // still written as a zero-length entry.
      placeholder_.WriteTo(output, _repeated_placeholder_codec);
    }

    /// <summary>
    /// Must return exactly the byte count WriteTo produces, using the same presence tests, because
    /// callers size buffers from it. The 1 + counts a single tag byte, which holds because every
    /// field number here is below 16; for example MailID = 300 needs a two-byte varint, so it costs
    /// 1 + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailID);
      }
      if (Sender.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sender);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Date != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Date);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      // The repeated codec counts each element's tag and length bytes itself, so no extra 1 + is
      // added here.
      size += annexList_.CalculateSize(_repeated_annexList_codec);
      if (Inscription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Inscription);
      }
      size += placeholder_.CalculateSize(_repeated_placeholder_codec);
      return size;
    }

    /// <summary>
    /// Proto3 merge: a non-default scalar or non-empty string in other overwrites this one, a
    /// default leaves this value alone, and repeated fields are appended rather than replaced.
    /// Merging the same source twice therefore duplicates its attachments and placeholders.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailItem other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      if (other.MailID != 0L) {
        MailID = other.MailID;
      }
      if (other.Sender.Length != 0) {
        Sender = other.Sender;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Date != 0L) {
        Date = other.Date;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.State != 0) {
        State = other.State;
      }
      // Add with a collection appends all of other's elements after the current ones.
      annexList_.Add(other.annexList_);
      if (other.Inscription.Length != 0) {
        Inscription = other.Inscription;
      }
      placeholder_.Add(other.placeholder_);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input. Each known tag sets its
    /// field, so when a scalar appears twice the later value wins, while repeated tags append. A
    /// tag not listed, including a known field number sent with an unexpected wire type, falls to
    /// default and is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField uses the wire type of the tag just read to step over its value,
            // keeping the loop aligned on the next tag; the skipped data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            MailID = input.ReadInt64();
            break;
          }
          case 18: {
            Sender = input.ReadString();
            break;
          }
          case 26: {
            Title = input.ReadString();
            break;
          }
          case 32: {
            Date = input.ReadInt64();
            break;
          }
          case 42: {
            Content = input.ReadString();
            break;
          }
          case 48: {
            State = input.ReadInt32();
            break;
          }
          case 58: {
            // Reads one length-delimited GoodsItem for this occurrence of tag 58 and appends it.
            annexList_.AddEntriesFrom(input, _repeated_annexList_codec);
            break;
          }
          case 66: {
            Inscription = input.ReadString();
            break;
          }
          case 74: {
            // Appends one string per occurrence of tag 74, so order on the wire becomes list
            // order.
            placeholder_.AddEntriesFrom(input, _repeated_placeholder_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_MailList : pb::IMessage<Req_CS_MailList> {
    /// <summary>
    /// Same parser pattern as MailItem; this request carries only a role ID.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_MailList> _parser = new pb::MessageParser<Req_CS_MailList>(() => new Req_CS_MailList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_MailList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the descriptor's message list.
      get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MailList() {
    }

    /// <summary>
    /// Only one scalar to copy, so the clone shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MailList(Req_CS_MailList other) : this() {
      roleID_ = other.roleID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_MailList Clone() {
      return new Req_CS_MailList(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the unset value, so a request for role 0 serializes to an empty
    /// message.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_MailList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_MailList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when RoleID is 0, the same as for an empty message.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits tag 8 and a varint, or nothing at all when RoleID is 0; CalculateSize mirrors this
      // test.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        // For example RoleID = 1 gives 1 + 1 = 2 bytes; a negative RoleID encodes as a ten-byte
        // varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_MailList other) {
      if (other == null) {
        return;
      }
      // Only a non-zero RoleID overwrites, so merging a default instance changes nothing.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are stepped over, so input carrying extra fields still parses and keeps
            // only the role ID.
            input.SkipLastField();
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_MailList : pb::IMessage<Res_CS_MailList> {
    /// <summary>
    /// Response carrying a role ID and a list of MailItem entries.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_MailList> _parser = new pb::MessageParser<Res_CS_MailList>(() => new Res_CS_MailList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_MailList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list.
      get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MailList() {
    }

    /// <summary>
    /// RepeatedField.Clone gives the copy its own list of mail items.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MailList(Res_CS_MailList other) : this() {
      roleID_ = other.roleID_;
      mailList_ = other.mailList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_MailList Clone() {
      return new Res_CS_MailList(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mailList" field.</summary>
    public const int MailListFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2 &lt;&lt; 3 | 2; each MailItem is written as a length-prefixed nested message and
    /// read back with MailItem.Parser, whose parse runs MailItem's own MergeFrom on those bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MailItem> _repeated_mailList_codec
        = pb::FieldCodec.ForMessage(18, global::ProtoMessage.MailItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MailItem> mailList_ = new pbc::RepeatedField<global::ProtoMessage.MailItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MailItem> MailList {
      get { return mailList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_MailList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_MailList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      // Lists are equal only with the same count and each MailItem equal in the same position,
      // using MailItem.Equals.
      if(!mailList_.Equals(other.mailList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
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
      // Each mail item is written after field 1 with its own tag 18 and length prefix.
      mailList_.WriteTo(output, _repeated_mailList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      // Sums each item's tag, length prefix and MailItem.CalculateSize.
      size += mailList_.CalculateSize(_repeated_mailList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_MailList other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Appends the mail items of other; a zero RoleID in other leaves this one unchanged.
      mailList_.Add(other.mailList_);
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
            // Each occurrence of tag 18 adds one decoded MailItem to the end of the list.
            mailList_.AddEntriesFrom(input, _repeated_mailList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Req_CS_DeleteMail : pb::IMessage<Req_CS_DeleteMail> {
    /// <summary>
    /// Request naming a role and the IDs of the mails it targets.
    /// </summary>
    private static readonly pb::MessageParser<Req_CS_DeleteMail> _parser = new pb::MessageParser<Req_CS_DeleteMail>(() => new Req_CS_DeleteMail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Req_CS_DeleteMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteMail(Req_CS_DeleteMail other) : this() {
      roleID_ = other.roleID_;
      mailIDList_ = other.mailIDList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Req_CS_DeleteMail Clone() {
      return new Req_CS_DeleteMail(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "mailIDList" field.</summary>
    public const int MailIDListFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2 &lt;&lt; 3 | 2 makes the IDs packed: one tag and one length prefix, then all the
    /// varints back to back, rather than one tag per ID.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_mailIDList_codec
        = pb::FieldCodec.ForInt64(18);
    private readonly pbc::RepeatedField<long> mailIDList_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> MailIDList {
      get { return mailIDList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Req_CS_DeleteMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Req_CS_DeleteMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if(!mailIDList_.Equals(other.mailIDList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      hash ^= mailIDList_.GetHashCode();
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
      // An empty list writes nothing; a non-empty one writes tag 18, the total byte length, then
      // each ID. For example IDs 5 and 300 give 1 tag byte, 1 length byte and 1 + 2 value bytes, 5
      // bytes in all.
      mailIDList_.WriteTo(output, _repeated_mailIDList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      // The packed codec includes the tag and length prefix in this count, and returns 0 for an
      // empty list.
      size += mailIDList_.CalculateSize(_repeated_mailIDList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Req_CS_DeleteMail other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Appends other's IDs without removing duplicates, so the same ID can appear twice after a
      // merge.
      mailIDList_.Add(other.mailIDList_);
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
          // Both encodings of field 2 are accepted: 18 is the packed form WriteTo produces, and 16
          // = 2 << 3 | 0 is one unpacked varint per tag. AddEntriesFrom reads whichever form the
          // tag names, so mixed input still collects every ID.
          case 18:
          case 16: {
            mailIDList_.AddEntriesFrom(input, _repeated_mailIDList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class Res_CS_DeleteMail : pb::IMessage<Res_CS_DeleteMail> {
    /// <summary>
    /// Response carrying the role ID, a success flag and a list of mails.
    /// </summary>
    private static readonly pb::MessageParser<Res_CS_DeleteMail> _parser = new pb::MessageParser<Res_CS_DeleteMail>(() => new Res_CS_DeleteMail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Res_CS_DeleteMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor's message list.
      get { return global::ProtoMessage.MailMessageReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DeleteMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DeleteMail(Res_CS_DeleteMail other) : this() {
      roleID_ = other.roleID_;
      success_ = other.success_;
      mailList_ = other.mailList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Res_CS_DeleteMail Clone() {
      return new Res_CS_DeleteMail(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so a receiver cannot tell an explicit false from
    /// an absent field.
    /// </summary>
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    /// <summary>Field number for the "mailList" field.</summary>
    public const int MailListFieldNumber = 3;
    /// <summary>
    /// Field 3 here, so the tag is 26 = 3 &lt;&lt; 3 | 2 rather than the 18 used in
    /// Res_CS_MailList; each codec tag must match its own message's field number.
    /// </summary>
    private static readonly pb::FieldCodec<global::ProtoMessage.MailItem> _repeated_mailList_codec
        = pb::FieldCodec.ForMessage(26, global::ProtoMessage.MailItem.Parser);
    private readonly pbc::RepeatedField<global::ProtoMessage.MailItem> mailList_ = new pbc::RepeatedField<global::ProtoMessage.MailItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ProtoMessage.MailItem> MailList {
      get { return mailList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Res_CS_DeleteMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Res_CS_DeleteMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleID != other.RoleID) return false;
      if (Success != other.Success) return false;
      if(!mailList_.Equals(other.mailList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      // Only a true Success changes the hash.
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
        // Tag 16 = 2 << 3 | 0; the bool goes out as a one-byte varint.
        output.WriteRawTag(16);
        output.WriteBool(Success);
      }
      mailList_.WriteTo(output, _repeated_mailList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (Success != false) {
        // One tag byte plus one value byte, since a true bool always encodes as the single byte 1.
        size += 1 + 1;
      }
      size += mailList_.CalculateSize(_repeated_mailList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Res_CS_DeleteMail other) {
      if (other == null) {
        return;
      }
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      // Merging can set Success to true but never back to false, because a false source counts as
      // default and is skipped.
      if (other.Success != false) {
        Success = other.Success;
      }
      mailList_.Add(other.mailList_);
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
          case 16: {
            // A later tag 16 in the same input replaces an earlier one, so the last value read
            // wins.
            Success = input.ReadBool();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one decoded MailItem to the end of the list.
            mailList_.AddEntriesFrom(input, _repeated_mailList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
