/*
 * Defines the DASetOption message and its nested option payloads on top of Google.Protobuf. A
 * DASetOption carries a handle, an id, an io id and an OptionType value, plus a set of value
 * fields: scalars, a string, bytes and ten message-typed fields. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which loop over decoded tags and route each one to a field, and go
 * out through WriteTo, whose byte count CalculateSize must match field for field. Every class
 * follows proto3 rules: a field at its default (0, false, empty, null) is neither written nor
 * copied by MergeFrom, so it cannot be told apart from an unset field. The nested classes repeat
 * this pattern for their own fields, and FontAlias is used as the element type of
 * PrintFontAlias.FontAliasPairs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {

  /// <summary>
  /// Mutable message type. Every setter writes straight to its backing field and no member takes a
  /// lock, so an instance that one thread changes while another reads or serializes it needs
  /// outside coordination.
  /// </summary>
  public sealed class DASetOption : pb::IMessage<DASetOption> {
    /// <summary>
    /// Shared, stateless parser. Its factory lambda builds an empty DASetOption for each parse, and
    /// MessageParser then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DASetOption> _parser = new pb::MessageParser<DASetOption>(() => new DASetOption());
    /// <summary>
    /// DebuggerNonUserCode, here and on every member below, makes the debugger step over these
    /// members when it is set to debug only user code. Parser is the usual entry point for
    /// decoding, as in DASetOption.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DASetOption> Parser { get { return _parser; } }

    /// <summary>
    /// Static, so reflection-based code such as the JSON formatter used by ToString can reach the
    /// field metadata without an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position: index 15 in the message list of
      // OILinkMessagesReflection's file descriptor. The index must stay in step with the order in
      // which that descriptor lists its messages, or this property would return another message's
      // metadata.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[15]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code that holds
    /// only an IMessage reaches the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its proto3 default: numbers are zero, StringData and ByteData are
    /// empty, Type is Invalid and all message-typed fields are null. An instance built here
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASetOption() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars are copied by value. Strings and ByteData are copied
    /// by reference, which is harmless because both types are immutable. Each message-typed field
    /// gets its own Clone() when present and stays null when the source's field is null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASetOption(DASetOption other) : this() {
      handle_ = other.handle_;
      id_ = other.id_;
      type_ = other.type_;
      byteData_ = other.byteData_;
      boolData_ = other.boolData_;
      wordData_ = other.wordData_;
      dwordData_ = other.dwordData_;
      ioId_ = other.ioId_;
      stringData_ = other.stringData_;
      // Tests the source's backing field for null before calling Clone through the property.
      // Calling Clone on an absent field would throw NullReferenceException.
      TiffOptions = other.tiffOptions_ != null ? other.TiffOptions.Clone() : null;
      DefaultPageSize = other.defaultPageSize_ != null ? other.DefaultPageSize.Clone() : null;
      DefaultPrintMargins = other.defaultPrintMargins_ != null ? other.DefaultPrintMargins.Clone() : null;
      MailHeaderInfo = other.mailHeaderInfo_ != null ? other.MailHeaderInfo.Clone() : null;
      DefaultPrintFont = other.defaultPrintFont_ != null ? other.DefaultPrintFont.Clone() : null;
      PrintFontAlias = other.printFontAlias_ != null ? other.PrintFontAlias.Clone() : null;
      FontFilter = other.fontFilter_ != null ? other.FontFilter.Clone() : null;
      StringList = other.stringList_ != null ? other.StringList.Clone() : null;
      MarginText = other.marginText_ != null ? other.MarginText.Clone() : null;
      // FloatData sits among the message fields because the statements follow field-number order
      // (18, 19, 20). The order has no effect on the result.
      floatData_ = other.floatData_;
      DateOrderOption = other.dateOrderOption_ != null ? other.DateOrderOption.Clone() : null;
    }

    /// <summary>
    /// Returns a separate instance. Assigning to the clone's fields, or to the fields of the nested
    /// messages it cloned, leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASetOption Clone() {
      return new DASetOption(this);
    }

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    /// <summary>
    /// Field 1, sent as an int64 varint. A value of 0 counts as unset and is left off the wire.
    /// </summary>
    private long handle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Field 2, an int32 varint. Negative values are accepted, but on the wire they are
    /// sign-extended to 64 bits and cost 10 bytes each.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Field 3, initialised to 0 (Invalid). C# enums are not range-checked, so the setter and the
    /// parser both accept numbers that have no named OptionType member.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.OptionType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.OptionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "byteData" field.</summary>
    public const int ByteDataFieldNumber = 4;
    /// <summary>
    /// Field 4. It starts as ByteString.Empty instead of null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never need a null test.
    /// </summary>
    private pb::ByteString byteData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString ByteData {
      get { return byteData_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps ByteData non-null, which
        // every Length check in this class relies on. To clear the field, assign ByteString.Empty.
        byteData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "boolData" field.</summary>
    public const int BoolDataFieldNumber = 5;
    /// <summary>
    /// Field 5. Only true is ever written, so a reader cannot tell false from absent.
    /// </summary>
    private bool boolData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoolData {
      get { return boolData_; }
      set {
        boolData_ = value;
      }
    }

    /// <summary>Field number for the "wordData" field.</summary>
    public const int WordDataFieldNumber = 6;
    /// <summary>
    /// Field 6, an int32 varint. The setter stores any int without clamping it to a narrower range.
    /// </summary>
    private int wordData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WordData {
      get { return wordData_; }
      set {
        wordData_ = value;
      }
    }

    /// <summary>Field number for the "dwordData" field.</summary>
    public const int DwordDataFieldNumber = 7;
    /// <summary>
    /// Field 7, an int64 varint, with the same rule as the other numeric fields: zero means absent.
    /// </summary>
    private long dwordData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwordData {
      get { return dwordData_; }
      set {
        dwordData_ = value;
      }
    }

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 8;
    /// <summary>
    /// Field 8, an int32 varint. It is read, written and merged on its own; no member of this class
    /// links it to Id, Handle or Type.
    /// </summary>
    private int ioId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IoId {
      get { return ioId_; }
      set {
        ioId_ = value;
      }
    }

    /// <summary>Field number for the "stringData" field.</summary>
    public const int StringDataFieldNumber = 9;
    /// <summary>
    /// Field 9. It starts as an empty string and is never null. An empty string is treated as
    /// absent.
    /// </summary>
    private string stringData_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringData {
      get { return stringData_; }
      set {
        // Rejects null with ArgumentNullException, so clear the field by assigning "".
        stringData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tiffOptions" field.</summary>
    public const int TiffOptionsFieldNumber = 10;
    /// <summary>
    /// Field 10. Null means absent. Unlike the string and bytes properties, this setter accepts
    /// null, which removes the field from the next WriteTo.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.TiffOptions tiffOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.TiffOptions TiffOptions {
      get { return tiffOptions_; }
      set {
        tiffOptions_ = value;
      }
    }

    /// <summary>Field number for the "defaultPageSize" field.</summary>
    public const int DefaultPageSizeFieldNumber = 11;
    /// <summary>
    /// Field 11. Null is both the initial state and the absent state; assigning null drops the
    /// field from serialization and from equality.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.DefaultPageSize defaultPageSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.DefaultPageSize DefaultPageSize {
      get { return defaultPageSize_; }
      set {
        defaultPageSize_ = value;
      }
    }

    /// <summary>Field number for the "defaultPrintMargins" field.</summary>
    public const int DefaultPrintMarginsFieldNumber = 12;
    /// <summary>
    /// Field 12. The setter stores the reference it is given, so a caller that keeps changing that
    /// object also changes this message.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.DefaultPrintMargins defaultPrintMargins_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.DefaultPrintMargins DefaultPrintMargins {
      get { return defaultPrintMargins_; }
      set {
        defaultPrintMargins_ = value;
      }
    }

    /// <summary>Field number for the "mailHeaderInfo" field.</summary>
    public const int MailHeaderInfoFieldNumber = 13;
    /// <summary>
    /// Field 13, a message-typed field with the same null-as-absent rule as the fields above.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.MailHeaderInfo mailHeaderInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.MailHeaderInfo MailHeaderInfo {
      get { return mailHeaderInfo_; }
      set {
        mailHeaderInfo_ = value;
      }
    }

    /// <summary>Field number for the "defaultPrintFont" field.</summary>
    public const int DefaultPrintFontFieldNumber = 14;
    /// <summary>
    /// Field 14. Nothing here ties this field to Type being Defaultprintfont; any mix of value
    /// fields can be set and all of them are written.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.DefaultPrintFont defaultPrintFont_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.DefaultPrintFont DefaultPrintFont {
      get { return defaultPrintFont_; }
      set {
        defaultPrintFont_ = value;
      }
    }

    /// <summary>Field number for the "printFontAlias" field.</summary>
    public const int PrintFontAliasFieldNumber = 15;
    /// <summary>
    /// Field 15. It holds a message whose own content is a flag plus a list of FontAlias pairs.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.PrintFontAlias printFontAlias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.PrintFontAlias PrintFontAlias {
      get { return printFontAlias_; }
      set {
        printFontAlias_ = value;
      }
    }

    /// <summary>Field number for the "fontFilter" field.</summary>
    public const int FontFilterFieldNumber = 16;
    /// <summary>
    /// Field 16, the first field number that needs a two-byte tag on the wire.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.FontFilter fontFilter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.FontFilter FontFilter {
      get { return fontFilter_; }
      set {
        fontFilter_ = value;
      }
    }

    /// <summary>Field number for the "stringList" field.</summary>
    public const int StringListFieldNumber = 17;
    /// <summary>
    /// Field 17. Its nested type holds only a repeated string, so merging into this field appends
    /// to that list.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.StringList stringList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.StringList StringList {
      get { return stringList_; }
      set {
        stringList_ = value;
      }
    }

    /// <summary>Field number for the "marginText" field.</summary>
    public const int MarginTextFieldNumber = 18;
    /// <summary>
    /// Field 18. Unlike the other message fields, its type is declared directly in the
    /// oilinkmessages namespace rather than in DASetOption.Types.
    /// </summary>
    private global::oilinkmessages.MarginText marginText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.MarginText MarginText {
      get { return marginText_; }
      set {
        marginText_ = value;
      }
    }

    /// <summary>Field number for the "floatData" field.</summary>
    public const int FloatDataFieldNumber = 19;
    /// <summary>
    /// Field 19, encoded as a fixed 4-byte float (wire type 5), not as a varint. -0.0 compares
    /// equal to 0, so it counts as unset and is not written. NaN compares unequal, so it is
    /// written.
    /// </summary>
    private float floatData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatData {
      get { return floatData_; }
      set {
        floatData_ = value;
      }
    }

    /// <summary>Field number for the "dateOrderOption" field.</summary>
    public const int DateOrderOptionFieldNumber = 20;
    /// <summary>
    /// Field 20, the highest field number here. Like fields 16 to 19, its tag takes two bytes.
    /// </summary>
    private global::oilinkmessages.DASetOption.Types.DateOrderOptions dateOrderOption_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption.Types.DateOrderOptions DateOrderOption {
      get { return dateOrderOption_; }
      set {
        dateOrderOption_ = value;
      }
    }

    /// <summary>
    /// Object overload. The 'as' cast turns null or any object that is not a DASetOption into null,
    /// and the typed overload then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DASetOption);
    }

    /// <summary>
    /// Value equality over all 20 fields. It returns at the first mismatch, so the order of the
    /// checks affects only speed, never the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DASetOption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut that skips the field-by-field walk. It also makes x.Equals(x) true
      // without examining any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      // Uses ByteString's own equality operator, which compares the byte contents rather than the
      // references.
      if (ByteData != other.ByteData) return false;
      if (BoolData != other.BoolData) return false;
      if (WordData != other.WordData) return false;
      if (DwordData != other.DwordData) return false;
      if (IoId != other.IoId) return false;
      // C# string inequality is an ordinal comparison of characters, so strings that differ only
      // in case make the messages unequal.
      if (StringData != other.StringData) return false;
      // object.Equals treats two nulls as equal and one null as unequal before calling the nested
      // type's Equals. So an absent nested message differs from a present but empty one, which
      // matches WriteTo writing the empty one.
      if (!object.Equals(TiffOptions, other.TiffOptions)) return false;
      if (!object.Equals(DefaultPageSize, other.DefaultPageSize)) return false;
      if (!object.Equals(DefaultPrintMargins, other.DefaultPrintMargins)) return false;
      if (!object.Equals(MailHeaderInfo, other.MailHeaderInfo)) return false;
      if (!object.Equals(DefaultPrintFont, other.DefaultPrintFont)) return false;
      if (!object.Equals(PrintFontAlias, other.PrintFontAlias)) return false;
      if (!object.Equals(FontFilter, other.FontFilter)) return false;
      if (!object.Equals(StringList, other.StringList)) return false;
      if (!object.Equals(MarginText, other.MarginText)) return false;
      // Exact float comparison. 0 and -0 count as equal, which matches WriteTo and GetHashCode
      // treating both as absent.
      if (FloatData != other.FloatData) return false;
      if (!object.Equals(DateOrderOption, other.DateOrderOption)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-default field. A field at its default adds
    /// nothing, which keeps the hash consistent with Equals. Example: Id = 3 alone gives 1 ^ 3 = 2,
    /// because int.GetHashCode returns the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      // Hashes ByteData only when it is non-empty, so the initial ByteString.Empty and an assigned
      // empty ByteString hash alike, as Equals requires.
      if (ByteData.Length != 0) hash ^= ByteData.GetHashCode();
      if (BoolData != false) hash ^= BoolData.GetHashCode();
      if (WordData != 0) hash ^= WordData.GetHashCode();
      if (DwordData != 0L) hash ^= DwordData.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (StringData.Length != 0) hash ^= StringData.GetHashCode();
      // A present nested message contributes its hash even when it is empty, mirroring Equals,
      // where a present empty message differs from an absent one.
      if (tiffOptions_ != null) hash ^= TiffOptions.GetHashCode();
      if (defaultPageSize_ != null) hash ^= DefaultPageSize.GetHashCode();
      if (defaultPrintMargins_ != null) hash ^= DefaultPrintMargins.GetHashCode();
      if (mailHeaderInfo_ != null) hash ^= MailHeaderInfo.GetHashCode();
      if (defaultPrintFont_ != null) hash ^= DefaultPrintFont.GetHashCode();
      if (printFontAlias_ != null) hash ^= PrintFontAlias.GetHashCode();
      if (fontFilter_ != null) hash ^= FontFilter.GetHashCode();
      if (stringList_ != null) hash ^= StringList.GetHashCode();
      if (marginText_ != null) hash ^= MarginText.GetHashCode();
      if (FloatData != 0F) hash ^= FloatData.GetHashCode();
      if (dateOrderOption_ != null) hash ^= DateOrderOption.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns JSON-style text from JsonFormatter.ToDiagnosticString, meant for logs and the
    /// debugger. It is not the binary wire form, and Parser cannot read it back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order as a varint tag followed by
    /// the value. Each tag is (field number &lt;&lt; 3) | wire type. Handle is field 1 with varint
    /// type 0, giving 8. ByteData is field 4, length-delimited type 2, giving 34. CalculateSize
    /// must count exactly these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipped when 0. A message whose fields are all at their defaults therefore serializes to
      // zero bytes.
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      // The enum is written as its int value in varint form. Invalid (0) is never written.
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      // Wire type 2: WriteBytes emits a varint length and then the raw bytes.
      if (ByteData.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(ByteData);
      }
      // A bool is a one-byte varint. Only true reaches this point, so the value byte is always 1.
      if (BoolData != false) {
        output.WriteRawTag(40);
        output.WriteBool(BoolData);
      }
      if (WordData != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(WordData);
      }
      if (DwordData != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(DwordData);
      }
      if (IoId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(IoId);
      }
      if (StringData.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(StringData);
      }
      // A message field is written whenever it is non-null, even if the nested message is empty;
      // in that case the output is tag 82 followed by a length of 0. Here 82 = 10 << 3 | 2.
      if (tiffOptions_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(TiffOptions);
      }
      if (defaultPageSize_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DefaultPageSize);
      }
      if (defaultPrintMargins_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(DefaultPrintMargins);
      }
      if (mailHeaderInfo_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MailHeaderInfo);
      }
      if (defaultPrintFont_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(DefaultPrintFont);
      }
      if (printFontAlias_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(PrintFontAlias);
      }
      if (fontFilter_ != null) {
        // Field 16 no longer fits in a one-byte tag. 16 << 3 | 2 = 130, whose varint form is the
        // two bytes 130 and 1: the low seven bits with the continuation bit set, then 130 >> 7 =
        // 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(FontFilter);
      }
      if (stringList_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(StringList);
      }
      if (marginText_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MarginText);
      }
      if (FloatData != 0F) {
        // Field 19 with wire type 5: 19 << 3 | 5 = 157, written as the varint bytes 157 and 1. The
        // float that follows always takes 4 little-endian bytes.
        output.WriteRawTag(157, 1);
        output.WriteFloat(FloatData);
      }
      if (dateOrderOption_ != null) {
        // Field 20, length-delimited: 20 << 3 | 2 = 162, written as the bytes 162 and 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(DateOrderOption);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: for every field that WriteTo would emit, adds the tag bytes plus the size
    /// of the encoded value. Helpers such as ToByteArray size their buffer from this result, so a
    /// field written in WriteTo but not counted here makes serialization fail.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // One tag byte for fields 1 to 15. Example: Handle = 300 needs a two-byte varint, because
        // 300 spans nine bits and a varint holds seven bits per byte. The field then costs 1 + 2 =
        // 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (Id != 0) {
        // A negative Id is sign-extended, so ComputeInt32Size returns 10 and the field costs 11
        // bytes. Id = 1 costs only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ByteData.Length != 0) {
        // ComputeBytesSize covers both the length prefix and the data. Five data bytes give 1 + 5
        // = 6, and with this tag byte the field costs 7.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ByteData);
      }
      if (BoolData != false) {
        // A tag byte plus one value byte. WriteBool only ever writes 1 here, because false is
        // skipped.
        size += 1 + 1;
      }
      if (WordData != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WordData);
      }
      if (DwordData != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwordData);
      }
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (StringData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringData);
      }
      if (tiffOptions_ != null) {
        // ComputeMessageSize includes the nested message's length prefix. A present but empty
        // TiffOptions therefore costs 1 tag byte plus a 1-byte zero length, 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TiffOptions);
      }
      if (defaultPageSize_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultPageSize);
      }
      if (defaultPrintMargins_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultPrintMargins);
      }
      if (mailHeaderInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailHeaderInfo);
      }
      if (defaultPrintFont_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultPrintFont);
      }
      if (printFontAlias_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrintFontAlias);
      }
      if (fontFilter_ != null) {
        // From field 16 onward the tag costs two bytes, matching the (130, 1) pair that WriteTo
        // emits.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FontFilter);
      }
      if (stringList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StringList);
      }
      if (marginText_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MarginText);
      }
      if (FloatData != 0F) {
        // Two tag bytes plus a fixed 4-byte float. The size does not depend on the value, since
        // fixed32 is not a varint.
        size += 2 + 4;
      }
      if (dateOrderOption_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DateOrderOption);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A scalar, string or bytes field that is non-default in
    /// other overwrites this one. A nested message is merged field by field instead of being
    /// replaced. Because defaults are skipped, merging can never reset a field. Example: this.Id =
    /// 5, other.Id = 0 → Id stays 5; other.Id = 7 → Id becomes 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DASetOption other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Type is copied only when other's Type is not Invalid. The value fields are merged
      // independently, so the result can combine the Type of one message with values from another.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ByteData.Length != 0) {
        // Shares other's ByteString rather than copying its bytes, which is fine because
        // ByteString is immutable.
        ByteData = other.ByteData;
      }
      if (other.BoolData != false) {
        BoolData = other.BoolData;
      }
      if (other.WordData != 0) {
        WordData = other.WordData;
      }
      if (other.DwordData != 0L) {
        DwordData = other.DwordData;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.StringData.Length != 0) {
        StringData = other.StringData;
      }
      // When other carries TiffOptions, this side creates an empty one if needed and then merges
      // into it. Values already set here survive unless other holds a non-zero value for the same
      // field.
      if (other.tiffOptions_ != null) {
        if (tiffOptions_ == null) {
          // A new object is created rather than other's being adopted, so after the merge the two
          // messages do not share this nested object.
          TiffOptions = new global::oilinkmessages.DASetOption.Types.TiffOptions();
        }
        TiffOptions.MergeFrom(other.TiffOptions);
      }
      if (other.defaultPageSize_ != null) {
        if (defaultPageSize_ == null) {
          DefaultPageSize = new global::oilinkmessages.DASetOption.Types.DefaultPageSize();
        }
        DefaultPageSize.MergeFrom(other.DefaultPageSize);
      }
      if (other.defaultPrintMargins_ != null) {
        if (defaultPrintMargins_ == null) {
          DefaultPrintMargins = new global::oilinkmessages.DASetOption.Types.DefaultPrintMargins();
        }
        DefaultPrintMargins.MergeFrom(other.DefaultPrintMargins);
      }
      if (other.mailHeaderInfo_ != null) {
        if (mailHeaderInfo_ == null) {
          MailHeaderInfo = new global::oilinkmessages.DASetOption.Types.MailHeaderInfo();
        }
        MailHeaderInfo.MergeFrom(other.MailHeaderInfo);
      }
      if (other.defaultPrintFont_ != null) {
        if (defaultPrintFont_ == null) {
          DefaultPrintFont = new global::oilinkmessages.DASetOption.Types.DefaultPrintFont();
        }
        DefaultPrintFont.MergeFrom(other.DefaultPrintFont);
      }
      if (other.printFontAlias_ != null) {
        if (printFontAlias_ == null) {
          PrintFontAlias = new global::oilinkmessages.DASetOption.Types.PrintFontAlias();
        }
        PrintFontAlias.MergeFrom(other.PrintFontAlias);
      }
      if (other.fontFilter_ != null) {
        if (fontFilter_ == null) {
          FontFilter = new global::oilinkmessages.DASetOption.Types.FontFilter();
        }
        FontFilter.MergeFrom(other.FontFilter);
      }
      if (other.stringList_ != null) {
        if (stringList_ == null) {
          StringList = new global::oilinkmessages.DASetOption.Types.StringList();
        }
        // The nested StringList merge appends, so merging the same message twice repeats its
        // strings.
        StringList.MergeFrom(other.StringList);
      }
      if (other.marginText_ != null) {
        if (marginText_ == null) {
          MarginText = new global::oilinkmessages.MarginText();
        }
        MarginText.MergeFrom(other.MarginText);
      }
      // FloatData merges like the integer fields: a 0 or -0 in other leaves the current value in
      // place.
      if (other.FloatData != 0F) {
        FloatData = other.FloatData;
      }
      if (other.dateOrderOption_ != null) {
        if (dateOrderOption_ == null) {
          DateOrderOption = new global::oilinkmessages.DASetOption.Types.DateOrderOptions();
        }
        DateOrderOption.MergeFrom(other.DateOrderOption);
      }
    }

    /// <summary>
    /// Reads fields from the stream into this instance until ReadTag returns 0, which marks the end
    /// of the input or of the current nested message's length limit. Fields may come in any order
    /// and more than once. A repeated scalar keeps its last value, and a repeated message field
    /// merges into the object already held. Parsing into a non-empty instance therefore merges
    /// rather than replaces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // No valid field has tag 0, so a return value of 0 serves as the end marker.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // An unknown tag is skipped according to its wire type and discarded. This class keeps
          // no store of unknown fields, so writing the message back out leaves them out.
          default:
            input.SkipLastField();
            break;
          // Each case value is the whole decoded tag, field number and wire type together. A known
          // field that arrives with a different wire type yields a different number, falls to the
          // default case and is skipped, not converted.
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          // Assigns the backing field directly. The cast keeps numbers that have no OptionType
          // name, so they survive a later WriteTo unchanged.
          case 24: {
            type_ = (global::oilinkmessages.DASetOption.Types.OptionType) input.ReadEnum();
            break;
          }
          case 34: {
            ByteData = input.ReadBytes();
            break;
          }
          case 40: {
            BoolData = input.ReadBool();
            break;
          }
          case 48: {
            WordData = input.ReadInt32();
            break;
          }
          case 56: {
            DwordData = input.ReadInt64();
            break;
          }
          case 64: {
            IoId = input.ReadInt32();
            break;
          }
          // ReadString decodes a length-prefixed UTF-8 string, the string encoding used on the
          // protobuf wire.
          case 74: {
            StringData = input.ReadString();
            break;
          }
          // Creates the nested message only the first time the tag appears. A second tag-82 entry
          // merges into the same object, which matches MergeFrom(DASetOption).
          case 82: {
            if (tiffOptions_ == null) {
              tiffOptions_ = new global::oilinkmessages.DASetOption.Types.TiffOptions();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes and runs
            // the nested message's own MergeFrom(CodedInputStream) inside that limit.
            input.ReadMessage(tiffOptions_);
            break;
          }
          case 90: {
            if (defaultPageSize_ == null) {
              defaultPageSize_ = new global::oilinkmessages.DASetOption.Types.DefaultPageSize();
            }
            input.ReadMessage(defaultPageSize_);
            break;
          }
          case 98: {
            if (defaultPrintMargins_ == null) {
              defaultPrintMargins_ = new global::oilinkmessages.DASetOption.Types.DefaultPrintMargins();
            }
            input.ReadMessage(defaultPrintMargins_);
            break;
          }
          case 106: {
            if (mailHeaderInfo_ == null) {
              mailHeaderInfo_ = new global::oilinkmessages.DASetOption.Types.MailHeaderInfo();
            }
            input.ReadMessage(mailHeaderInfo_);
            break;
          }
          case 114: {
            if (defaultPrintFont_ == null) {
              defaultPrintFont_ = new global::oilinkmessages.DASetOption.Types.DefaultPrintFont();
            }
            input.ReadMessage(defaultPrintFont_);
            break;
          }
          case 122: {
            if (printFontAlias_ == null) {
              printFontAlias_ = new global::oilinkmessages.DASetOption.Types.PrintFontAlias();
            }
            input.ReadMessage(printFontAlias_);
            break;
          }
          // Matches the decoded varint value 130, not the raw bytes. WriteTo emits the two bytes
          // 130 and 1, and ReadTag turns them back into the single number 130.
          case 130: {
            if (fontFilter_ == null) {
              fontFilter_ = new global::oilinkmessages.DASetOption.Types.FontFilter();
            }
            input.ReadMessage(fontFilter_);
            break;
          }
          case 138: {
            if (stringList_ == null) {
              stringList_ = new global::oilinkmessages.DASetOption.Types.StringList();
            }
            input.ReadMessage(stringList_);
            break;
          }
          case 146: {
            if (marginText_ == null) {
              marginText_ = new global::oilinkmessages.MarginText();
            }
            input.ReadMessage(marginText_);
            break;
          }
          // 157 is field 19 with wire type 5. ReadFloat consumes exactly 4 bytes.
          case 157: {
            FloatData = input.ReadFloat();
            break;
          }
          // 162 is field 20, length-delimited, and like the other message fields it is created on
          // first sight and then merged into.
          case 162: {
            if (dateOrderOption_ == null) {
              dateOrderOption_ = new global::oilinkmessages.DASetOption.Types.DateOrderOptions();
            }
            input.ReadMessage(dateOrderOption_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the DASetOption message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Kinds of option value a DASetOption can name. The numbers, not the names, go on the wire,
      /// so renumbering a member changes the meaning of data already encoded. OriginalName keeps
      /// the schema spelling for reflection and JSON output. Nothing in this class checks that the
      /// value field matching Type is the one that is filled.
      /// </summary>
      public enum OptionType {
        /// <summary>
        /// 0 doubles as "not set": WriteTo omits it, MergeFrom does not copy it, and a fresh
        /// instance reads as Invalid.
        /// </summary>
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("BYTES")] Bytes = 1,
        [pbr::OriginalName("BOOL")] Bool = 2,
        [pbr::OriginalName("WORD")] Word = 3,
        [pbr::OriginalName("DWORD")] Dword = 4,
        [pbr::OriginalName("FILE")] File = 5,
        [pbr::OriginalName("STRING")] String = 6,
        [pbr::OriginalName("TIFFOPTIONS")] Tiffoptions = 7,
        [pbr::OriginalName("DEFAULTPAGESIZE")] Defaultpagesize = 8,
        [pbr::OriginalName("DEFAULTPRINTMARGINS")] Defaultprintmargins = 9,
        [pbr::OriginalName("MAILHEADERINFO")] Mailheaderinfo = 10,
        [pbr::OriginalName("DEFAULTPRINTFONT")] Defaultprintfont = 11,
        [pbr::OriginalName("PRINTFONTALIAS")] Printfontalias = 12,
        [pbr::OriginalName("FONTFILTER")] Fontfilter = 13,
        [pbr::OriginalName("STRINGLIST")] Stringlist = 14,
        [pbr::OriginalName("MARGINTEXT")] Margintext = 15,
        /// <summary>
        /// Float = 16 is an enum value only; it is not related to FloatData's field number, 19.
        /// </summary>
        [pbr::OriginalName("FLOAT")] Float = 16,
        [pbr::OriginalName("DATEORDER")] Dateorder = 17,
      }

      /// <summary>
      /// Five int64 values carried in DASetOption field 10. It uses the same scheme as the outer
      /// message, with every field a varint.
      /// </summary>
      public sealed class TiffOptions : pb::IMessage<TiffOptions> {
        private static readonly pb::MessageParser<TiffOptions> _parser = new pb::MessageParser<TiffOptions>(() => new TiffOptions());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<TiffOptions> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[0] of DASetOption's descriptor. Each nested class here looks itself up by
          // its position in that list.
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TiffOptions() {
        }

        /// <summary>
        /// All five fields are value types, so a field-by-field copy gives a fully separate
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TiffOptions(TiffOptions other) : this() {
          dwColorSpace_ = other.dwColorSpace_;
          dwCompression_ = other.dwCompression_;
          dwByteOrder_ = other.dwByteOrder_;
          dwTIFFFlags_ = other.dwTIFFFlags_;
          dwFillOrder_ = other.dwFillOrder_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TiffOptions Clone() {
          return new TiffOptions(this);
        }

        /// <summary>Field number for the "dwColorSpace" field.</summary>
        public const int DwColorSpaceFieldNumber = 1;
        /// <summary>
        /// Field 1, stored as long. Any long is accepted, and negative values encode as 10-byte
        /// varints.
        /// </summary>
        private long dwColorSpace_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwColorSpace {
          get { return dwColorSpace_; }
          set {
            dwColorSpace_ = value;
          }
        }

        /// <summary>Field number for the "dwCompression" field.</summary>
        public const int DwCompressionFieldNumber = 2;
        /// <summary>
        /// Field 2, with the same zero-means-absent rule.
        /// </summary>
        private long dwCompression_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwCompression {
          get { return dwCompression_; }
          set {
            dwCompression_ = value;
          }
        }

        /// <summary>Field number for the "dwByteOrder" field.</summary>
        public const int DwByteOrderFieldNumber = 3;
        private long dwByteOrder_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwByteOrder {
          get { return dwByteOrder_; }
          set {
            dwByteOrder_ = value;
          }
        }

        /// <summary>Field number for the "dwTIFFFlags" field.</summary>
        public const int DwTIFFFlagsFieldNumber = 4;
        /// <summary>
        /// Field 4. The setter stores any long; no bit mask or range is applied.
        /// </summary>
        private long dwTIFFFlags_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwTIFFFlags {
          get { return dwTIFFFlags_; }
          set {
            dwTIFFFlags_ = value;
          }
        }

        /// <summary>Field number for the "dwFillOrder" field.</summary>
        public const int DwFillOrderFieldNumber = 5;
        private long dwFillOrder_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwFillOrder {
          get { return dwFillOrder_; }
          set {
            dwFillOrder_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as TiffOptions);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TiffOptions other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares all five fields by value, returning at the first difference.
          if (DwColorSpace != other.DwColorSpace) return false;
          if (DwCompression != other.DwCompression) return false;
          if (DwByteOrder != other.DwByteOrder) return false;
          if (DwTIFFFlags != other.DwTIFFFlags) return false;
          if (DwFillOrder != other.DwFillOrder) return false;
          return true;
        }

        /// <summary>
        /// long.GetHashCode XORs the high and low 32 bits. DwColorSpace = 1 alone therefore
        /// contributes 1, and the result is 1 ^ 1 = 0. A hash of 0 is an ordinary value here, not a
        /// marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (DwColorSpace != 0L) hash ^= DwColorSpace.GetHashCode();
          if (DwCompression != 0L) hash ^= DwCompression.GetHashCode();
          if (DwByteOrder != 0L) hash ^= DwByteOrder.GetHashCode();
          if (DwTIFFFlags != 0L) hash ^= DwTIFFFlags.GetHashCode();
          if (DwFillOrder != 0L) hash ^= DwFillOrder.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with varint wire type 0, that is n &lt;&lt;
        /// 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (DwColorSpace != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(DwColorSpace);
          }
          if (DwCompression != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(DwCompression);
          }
          if (DwByteOrder != 0L) {
            output.WriteRawTag(24);
            output.WriteInt64(DwByteOrder);
          }
          if (DwTIFFFlags != 0L) {
            output.WriteRawTag(32);
            output.WriteInt64(DwTIFFFlags);
          }
          if (DwFillOrder != 0L) {
            output.WriteRawTag(40);
            output.WriteInt64(DwFillOrder);
          }
        }

        /// <summary>
        /// Each present field costs one tag byte plus its varint, 1 to 10 bytes. Example:
        /// DwCompression = 5 costs 1 + 1 = 2, and DwCompression = -1 costs 1 + 10 = 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (DwColorSpace != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwColorSpace);
          }
          if (DwCompression != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwCompression);
          }
          if (DwByteOrder != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwByteOrder);
          }
          if (DwTIFFFlags != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwTIFFFlags);
          }
          if (DwFillOrder != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwFillOrder);
          }
          return size;
        }

        /// <summary>
        /// A non-zero field in other overwrites the one here. A zero leaves the existing value, so
        /// merging cannot clear a field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TiffOptions other) {
          if (other == null) {
            return;
          }
          if (other.DwColorSpace != 0L) {
            DwColorSpace = other.DwColorSpace;
          }
          if (other.DwCompression != 0L) {
            DwCompression = other.DwCompression;
          }
          if (other.DwByteOrder != 0L) {
            DwByteOrder = other.DwByteOrder;
          }
          if (other.DwTIFFFlags != 0L) {
            DwTIFFFlags = other.DwTIFFFlags;
          }
          if (other.DwFillOrder != 0L) {
            DwFillOrder = other.DwFillOrder;
          }
        }

        /// <summary>
        /// Same loop as the outer parser. When reached through the parent's ReadMessage, the stream
        /// is limited to this message's length, so ReadTag returns 0 at the nested message's end
        /// rather than at the end of the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                DwColorSpace = input.ReadInt64();
                break;
              }
              case 16: {
                DwCompression = input.ReadInt64();
                break;
              }
              case 24: {
                DwByteOrder = input.ReadInt64();
                break;
              }
              case 32: {
                DwTIFFFlags = input.ReadInt64();
                break;
              }
              case 40: {
                DwFillOrder = input.ReadInt64();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Two floats and an int64, carried in DASetOption field 11.
      /// </summary>
      public sealed class DefaultPageSize : pb::IMessage<DefaultPageSize> {
        private static readonly pb::MessageParser<DefaultPageSize> _parser = new pb::MessageParser<DefaultPageSize>(() => new DefaultPageSize());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DefaultPageSize> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[1] in DASetOption's descriptor.
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPageSize() {
        }

        /// <summary>
        /// Floats and a long are value types, so this copy is complete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPageSize(DefaultPageSize other) : this() {
          fHeight_ = other.fHeight_;
          fWidth_ = other.fWidth_;
          wUnits_ = other.wUnits_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPageSize Clone() {
          return new DefaultPageSize(this);
        }

        /// <summary>Field number for the "fHeight" field.</summary>
        public const int FHeightFieldNumber = 1;
        /// <summary>
        /// Field 1, a fixed-width float. 0 and -0 both count as absent.
        /// </summary>
        private float fHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FHeight {
          get { return fHeight_; }
          set {
            fHeight_ = value;
          }
        }

        /// <summary>Field number for the "fWidth" field.</summary>
        public const int FWidthFieldNumber = 2;
        private float fWidth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FWidth {
          get { return fWidth_; }
          set {
            fWidth_ = value;
          }
        }

        /// <summary>Field number for the "wUnits" field.</summary>
        public const int WUnitsFieldNumber = 3;
        /// <summary>
        /// Field 3, an int64 varint, unlike the two fixed-width floats before it.
        /// </summary>
        private long wUnits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long WUnits {
          get { return wUnits_; }
          set {
            wUnits_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DefaultPageSize);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DefaultPageSize other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Exact float comparison with no tolerance: two sizes that differ only by rounding are
          // unequal.
          if (FHeight != other.FHeight) return false;
          if (FWidth != other.FWidth) return false;
          if (WUnits != other.WUnits) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1, like every hash here. Only non-zero fields are folded in.
          int hash = 1;
          if (FHeight != 0F) hash ^= FHeight.GetHashCode();
          if (FWidth != 0F) hash ^= FWidth.GetHashCode();
          if (WUnits != 0L) hash ^= WUnits.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 13 = 1 &lt;&lt; 3 | 5 and 21 = 2 &lt;&lt; 3 | 5 mark fixed32 floats; 24 = 3 &lt;&lt; 3 |
        /// 0 marks the varint WUnits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (FHeight != 0F) {
            output.WriteRawTag(13);
            output.WriteFloat(FHeight);
          }
          if (FWidth != 0F) {
            output.WriteRawTag(21);
            output.WriteFloat(FWidth);
          }
          if (WUnits != 0L) {
            output.WriteRawTag(24);
            output.WriteInt64(WUnits);
          }
        }

        /// <summary>
        /// Each float costs 1 tag byte plus 4 value bytes whatever its magnitude. Both floats set
        /// gives 10 bytes, and WUnits = 1 adds 1 + 1, for 12 in total.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (FHeight != 0F) {
            size += 1 + 4;
          }
          if (FWidth != 0F) {
            size += 1 + 4;
          }
          if (WUnits != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(WUnits);
          }
          return size;
        }

        /// <summary>
        /// A zero height or width in other cannot clear the value here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DefaultPageSize other) {
          if (other == null) {
            return;
          }
          if (other.FHeight != 0F) {
            FHeight = other.FHeight;
          }
          if (other.FWidth != 0F) {
            FWidth = other.FWidth;
          }
          if (other.WUnits != 0L) {
            WUnits = other.WUnits;
          }
        }

        /// <summary>
        /// A float that arrives with varint wire type has tag 8 or 16 instead of 13 or 21, so it is
        /// skipped by the default case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 13: {
                FHeight = input.ReadFloat();
                break;
              }
              case 21: {
                FWidth = input.ReadFloat();
                break;
              }
              case 24: {
                WUnits = input.ReadInt64();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Five int32 values carried in DASetOption field 20. Its descriptor is NestedTypes[2].
      /// </summary>
      public sealed class DateOrderOptions : pb::IMessage<DateOrderOptions> {
        private static readonly pb::MessageParser<DateOrderOptions> _parser = new pb::MessageParser<DateOrderOptions>(() => new DateOrderOptions());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DateOrderOptions> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DateOrderOptions() {
        }

        /// <summary>
        /// All fields are ints, so copying them gives a separate instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DateOrderOptions(DateOrderOptions other) : this() {
          sOrder_ = other.sOrder_;
          sDayDigits_ = other.sDayDigits_;
          sMonthDigits_ = other.sMonthDigits_;
          sYearDigits_ = other.sYearDigits_;
          cDateSep_ = other.cDateSep_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DateOrderOptions Clone() {
          return new DateOrderOptions(this);
        }

        /// <summary>Field number for the "sOrder" field.</summary>
        public const int SOrderFieldNumber = 1;
        /// <summary>
        /// Field 1, an int32 varint. Any int is accepted, since the setter checks no range.
        /// </summary>
        private int sOrder_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SOrder {
          get { return sOrder_; }
          set {
            sOrder_ = value;
          }
        }

        /// <summary>Field number for the "sDayDigits" field.</summary>
        public const int SDayDigitsFieldNumber = 2;
        private int sDayDigits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SDayDigits {
          get { return sDayDigits_; }
          set {
            sDayDigits_ = value;
          }
        }

        /// <summary>Field number for the "sMonthDigits" field.</summary>
        public const int SMonthDigitsFieldNumber = 3;
        private int sMonthDigits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SMonthDigits {
          get { return sMonthDigits_; }
          set {
            sMonthDigits_ = value;
          }
        }

        /// <summary>Field number for the "sYearDigits" field.</summary>
        public const int SYearDigitsFieldNumber = 4;
        private int sYearDigits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SYearDigits {
          get { return sYearDigits_; }
          set {
            sYearDigits_ = value;
          }
        }

        /// <summary>Field number for the "cDateSep" field.</summary>
        public const int CDateSepFieldNumber = 5;
        /// <summary>
        /// Field 5, stored as an int32 like the others, with the same zero-means-absent rule.
        /// </summary>
        private int cDateSep_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CDateSep {
          get { return cDateSep_; }
          set {
            cDateSep_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DateOrderOptions);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DateOrderOptions other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Field-by-field value comparison that stops at the first difference.
          if (SOrder != other.SOrder) return false;
          if (SDayDigits != other.SDayDigits) return false;
          if (SMonthDigits != other.SMonthDigits) return false;
          if (SYearDigits != other.SYearDigits) return false;
          if (CDateSep != other.CDateSep) return false;
          return true;
        }

        /// <summary>
        /// int.GetHashCode is the value itself, and XOR cancels pairs. SOrder = 2 with SDayDigits =
        /// 2 gives 1 ^ 2 ^ 2 = 1, the same as an empty instance. Equal hashes therefore do not
        /// imply Equals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (SOrder != 0) hash ^= SOrder.GetHashCode();
          if (SDayDigits != 0) hash ^= SDayDigits.GetHashCode();
          if (SMonthDigits != 0) hash ^= SMonthDigits.GetHashCode();
          if (SYearDigits != 0) hash ^= SYearDigits.GetHashCode();
          if (CDateSep != 0) hash ^= CDateSep.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8 to 40 step by 8: fields 1 to 5, all varints.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (SOrder != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(SOrder);
          }
          if (SDayDigits != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(SDayDigits);
          }
          if (SMonthDigits != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(SMonthDigits);
          }
          if (SYearDigits != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(SYearDigits);
          }
          if (CDateSep != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(CDateSep);
          }
        }

        /// <summary>
        /// ComputeInt32Size gives 1 byte for 0 to 127, 2 bytes for 128 to 16383, up to 5 for larger
        /// positives and 10 for negatives. Example: SYearDigits = 4 costs 1 + 1 = 2 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SOrder != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SOrder);
          }
          if (SDayDigits != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SDayDigits);
          }
          if (SMonthDigits != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SMonthDigits);
          }
          if (SYearDigits != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SYearDigits);
          }
          if (CDateSep != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CDateSep);
          }
          return size;
        }

        /// <summary>
        /// Overwrite-if-non-zero merge, applied to each of the five ints in turn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DateOrderOptions other) {
          if (other == null) {
            return;
          }
          if (other.SOrder != 0) {
            SOrder = other.SOrder;
          }
          if (other.SDayDigits != 0) {
            SDayDigits = other.SDayDigits;
          }
          if (other.SMonthDigits != 0) {
            SMonthDigits = other.SMonthDigits;
          }
          if (other.SYearDigits != 0) {
            SYearDigits = other.SYearDigits;
          }
          if (other.CDateSep != 0) {
            CDateSep = other.CDateSep;
          }
        }

        /// <summary>
        /// Last occurrence wins for each int. Unknown tags are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                SOrder = input.ReadInt32();
                break;
              }
              case 16: {
                SDayDigits = input.ReadInt32();
                break;
              }
              case 24: {
                SMonthDigits = input.ReadInt32();
                break;
              }
              case 32: {
                SYearDigits = input.ReadInt32();
                break;
              }
              case 40: {
                CDateSep = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Four int64 values carried in DASetOption field 12. Its descriptor is NestedTypes[3].
      /// </summary>
      public sealed class DefaultPrintMargins : pb::IMessage<DefaultPrintMargins> {
        private static readonly pb::MessageParser<DefaultPrintMargins> _parser = new pb::MessageParser<DefaultPrintMargins>(() => new DefaultPrintMargins());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DefaultPrintMargins> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintMargins() {
        }

        /// <summary>
        /// A plain value copy of four longs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintMargins(DefaultPrintMargins other) : this() {
          dwTop_ = other.dwTop_;
          dwBottom_ = other.dwBottom_;
          dwLeft_ = other.dwLeft_;
          dwRight_ = other.dwRight_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintMargins Clone() {
          return new DefaultPrintMargins(this);
        }

        /// <summary>Field number for the "dwTop" field.</summary>
        public const int DwTopFieldNumber = 1;
        /// <summary>
        /// Field 1, an int64 varint. Zero means absent, so a margin of 0 is never written.
        /// </summary>
        private long dwTop_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwTop {
          get { return dwTop_; }
          set {
            dwTop_ = value;
          }
        }

        /// <summary>Field number for the "dwBottom" field.</summary>
        public const int DwBottomFieldNumber = 2;
        private long dwBottom_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwBottom {
          get { return dwBottom_; }
          set {
            dwBottom_ = value;
          }
        }

        /// <summary>Field number for the "dwLeft" field.</summary>
        public const int DwLeftFieldNumber = 3;
        private long dwLeft_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwLeft {
          get { return dwLeft_; }
          set {
            dwLeft_ = value;
          }
        }

        /// <summary>Field number for the "dwRight" field.</summary>
        public const int DwRightFieldNumber = 4;
        private long dwRight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwRight {
          get { return dwRight_; }
          set {
            dwRight_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DefaultPrintMargins);
        }

        /// <summary>
        /// The four fields are compared in field order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DefaultPrintMargins other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (DwTop != other.DwTop) return false;
          if (DwBottom != other.DwBottom) return false;
          if (DwLeft != other.DwLeft) return false;
          if (DwRight != other.DwRight) return false;
          return true;
        }

        /// <summary>
        /// XOR does not record which field a value came from, so swapping the DwLeft and DwRight
        /// values yields the same hash even though Equals reports the two instances as different.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (DwTop != 0L) hash ^= DwTop.GetHashCode();
          if (DwBottom != 0L) hash ^= DwBottom.GetHashCode();
          if (DwLeft != 0L) hash ^= DwLeft.GetHashCode();
          if (DwRight != 0L) hash ^= DwRight.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8, 16, 24 and 32 for fields 1 to 4, all varints.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (DwTop != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(DwTop);
          }
          if (DwBottom != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(DwBottom);
          }
          if (DwLeft != 0L) {
            output.WriteRawTag(24);
            output.WriteInt64(DwLeft);
          }
          if (DwRight != 0L) {
            output.WriteRawTag(32);
            output.WriteInt64(DwRight);
          }
        }

        /// <summary>
        /// Each present field costs 1 tag byte plus 1 to 10 varint bytes. DwTop = 720 takes a
        /// two-byte varint, so it costs 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (DwTop != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwTop);
          }
          if (DwBottom != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwBottom);
          }
          if (DwLeft != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwLeft);
          }
          if (DwRight != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwRight);
          }
          return size;
        }

        /// <summary>
        /// Only non-zero values in other replace the values here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DefaultPrintMargins other) {
          if (other == null) {
            return;
          }
          if (other.DwTop != 0L) {
            DwTop = other.DwTop;
          }
          if (other.DwBottom != 0L) {
            DwBottom = other.DwBottom;
          }
          if (other.DwLeft != 0L) {
            DwLeft = other.DwLeft;
          }
          if (other.DwRight != 0L) {
            DwRight = other.DwRight;
          }
        }

        /// <summary>
        /// Each side is read as an int64 varint. Unknown tags are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                DwTop = input.ReadInt64();
                break;
              }
              case 16: {
                DwBottom = input.ReadInt64();
                break;
              }
              case 24: {
                DwLeft = input.ReadInt64();
                break;
              }
              case 32: {
                DwRight = input.ReadInt64();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Two int64 values and two strings, carried in DASetOption field 13. Its descriptor is
      /// NestedTypes[4].
      /// </summary>
      public sealed class MailHeaderInfo : pb::IMessage<MailHeaderInfo> {
        private static readonly pb::MessageParser<MailHeaderInfo> _parser = new pb::MessageParser<MailHeaderInfo>(() => new MailHeaderInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MailHeaderInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailHeaderInfo() {
        }

        /// <summary>
        /// Strings are immutable, so copying the references yields a separate instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailHeaderInfo(MailHeaderInfo other) : this() {
          dwHeaderID_ = other.dwHeaderID_;
          dwSubtypeID_ = other.dwSubtypeID_;
          wsMimeHeaderName_ = other.wsMimeHeaderName_;
          wsMimeHeaderLabel_ = other.wsMimeHeaderLabel_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MailHeaderInfo Clone() {
          return new MailHeaderInfo(this);
        }

        /// <summary>Field number for the "dwHeaderID" field.</summary>
        public const int DwHeaderIDFieldNumber = 1;
        /// <summary>
        /// Field 1, an int64 varint with the zero-means-absent rule.
        /// </summary>
        private long dwHeaderID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwHeaderID {
          get { return dwHeaderID_; }
          set {
            dwHeaderID_ = value;
          }
        }

        /// <summary>Field number for the "dwSubtypeID" field.</summary>
        public const int DwSubtypeIDFieldNumber = 2;
        private long dwSubtypeID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long DwSubtypeID {
          get { return dwSubtypeID_; }
          set {
            dwSubtypeID_ = value;
          }
        }

        /// <summary>Field number for the "wsMimeHeaderName" field.</summary>
        public const int WsMimeHeaderNameFieldNumber = 3;
        /// <summary>
        /// Field 3. It is never null, and the empty string means absent.
        /// </summary>
        private string wsMimeHeaderName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string WsMimeHeaderName {
          get { return wsMimeHeaderName_; }
          set {
            // Throws ArgumentNullException on null, which keeps the Length checks in WriteTo and
            // CalculateSize safe from null dereferences.
            wsMimeHeaderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "wsMimeHeaderLabel" field.</summary>
        public const int WsMimeHeaderLabelFieldNumber = 4;
        private string wsMimeHeaderLabel_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string WsMimeHeaderLabel {
          get { return wsMimeHeaderLabel_; }
          set {
            wsMimeHeaderLabel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as MailHeaderInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MailHeaderInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (DwHeaderID != other.DwHeaderID) return false;
          if (DwSubtypeID != other.DwSubtypeID) return false;
          // Ordinal string comparison: case and Unicode form differences make the instances
          // unequal.
          if (WsMimeHeaderName != other.WsMimeHeaderName) return false;
          if (WsMimeHeaderLabel != other.WsMimeHeaderLabel) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (DwHeaderID != 0L) hash ^= DwHeaderID.GetHashCode();
          if (DwSubtypeID != 0L) hash ^= DwSubtypeID.GetHashCode();
          // A string's hash is included only when the string is non-empty, so the initial "" and
          // an assigned "" hash alike.
          if (WsMimeHeaderName.Length != 0) hash ^= WsMimeHeaderName.GetHashCode();
          if (WsMimeHeaderLabel.Length != 0) hash ^= WsMimeHeaderLabel.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 26 = 3 &lt;&lt; 3 | 2 and 34 = 4 &lt;&lt; 3 | 2: both strings are length-delimited.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (DwHeaderID != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(DwHeaderID);
          }
          if (DwSubtypeID != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(DwSubtypeID);
          }
          if (WsMimeHeaderName.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(WsMimeHeaderName);
          }
          if (WsMimeHeaderLabel.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(WsMimeHeaderLabel);
          }
        }

        /// <summary>
        /// ComputeStringSize counts the UTF-8 byte length plus its varint prefix. A 3-character
        /// ASCII string costs 1 tag + 1 length + 3 data = 5 bytes. Characters outside ASCII take 2
        /// to 4 UTF-8 bytes each.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (DwHeaderID != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwHeaderID);
          }
          if (DwSubtypeID != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwSubtypeID);
          }
          if (WsMimeHeaderName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(WsMimeHeaderName);
          }
          if (WsMimeHeaderLabel.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(WsMimeHeaderLabel);
          }
          return size;
        }

        /// <summary>
        /// A non-empty string in other replaces the one here. An empty string there cannot blank
        /// one out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MailHeaderInfo other) {
          if (other == null) {
            return;
          }
          if (other.DwHeaderID != 0L) {
            DwHeaderID = other.DwHeaderID;
          }
          if (other.DwSubtypeID != 0L) {
            DwSubtypeID = other.DwSubtypeID;
          }
          if (other.WsMimeHeaderName.Length != 0) {
            WsMimeHeaderName = other.WsMimeHeaderName;
          }
          if (other.WsMimeHeaderLabel.Length != 0) {
            WsMimeHeaderLabel = other.WsMimeHeaderLabel;
          }
        }

        /// <summary>
        /// Tags 26 and 34 carry the strings, decoded from UTF-8 by ReadString.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                DwHeaderID = input.ReadInt64();
                break;
              }
              case 16: {
                DwSubtypeID = input.ReadInt64();
                break;
              }
              case 26: {
                WsMimeHeaderName = input.ReadString();
                break;
              }
              case 34: {
                WsMimeHeaderLabel = input.ReadString();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A string and three int32 values, carried in DASetOption field 14. Its descriptor is
      /// NestedTypes[5].
      /// </summary>
      public sealed class DefaultPrintFont : pb::IMessage<DefaultPrintFont> {
        private static readonly pb::MessageParser<DefaultPrintFont> _parser = new pb::MessageParser<DefaultPrintFont>(() => new DefaultPrintFont());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DefaultPrintFont> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintFont() {
        }

        /// <summary>
        /// The string reference and three ints are copied; nothing is shared that could change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintFont(DefaultPrintFont other) : this() {
          szFace_ = other.szFace_;
          wHeight_ = other.wHeight_;
          wAttr_ = other.wAttr_;
          wType_ = other.wType_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultPrintFont Clone() {
          return new DefaultPrintFont(this);
        }

        /// <summary>Field number for the "szFace" field.</summary>
        public const int SzFaceFieldNumber = 1;
        /// <summary>
        /// Field 1, length-delimited. It starts as "" and is never null.
        /// </summary>
        private string szFace_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string SzFace {
          get { return szFace_; }
          set {
            // Null is rejected with ArgumentNullException; assign "" to clear.
            szFace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "wHeight" field.</summary>
        public const int WHeightFieldNumber = 2;
        /// <summary>
        /// Field 2, an int32 varint stored without a range check.
        /// </summary>
        private int wHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WHeight {
          get { return wHeight_; }
          set {
            wHeight_ = value;
          }
        }

        /// <summary>Field number for the "wAttr" field.</summary>
        public const int WAttrFieldNumber = 3;
        private int wAttr_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WAttr {
          get { return wAttr_; }
          set {
            wAttr_ = value;
          }
        }

        /// <summary>Field number for the "wType" field.</summary>
        public const int WTypeFieldNumber = 4;
        private int wType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WType {
          get { return wType_; }
          set {
            wType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DefaultPrintFont);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DefaultPrintFont other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Ordinal string comparison first, then the three ints.
          if (SzFace != other.SzFace) return false;
          if (WHeight != other.WHeight) return false;
          if (WAttr != other.WAttr) return false;
          if (WType != other.WType) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (SzFace.Length != 0) hash ^= SzFace.GetHashCode();
          if (WHeight != 0) hash ^= WHeight.GetHashCode();
          if (WAttr != 0) hash ^= WAttr.GetHashCode();
          if (WType != 0) hash ^= WType.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 10 = 1 &lt;&lt; 3 | 2 for the string; 16, 24 and 32 are the varint fields 2 to 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (SzFace.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(SzFace);
          }
          if (WHeight != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(WHeight);
          }
          if (WAttr != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(WAttr);
          }
          if (WType != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(WType);
          }
        }

        /// <summary>
        /// The string costs tag + length prefix + UTF-8 bytes, and each int costs a tag byte plus
        /// its varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SzFace.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SzFace);
          }
          if (WHeight != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(WHeight);
          }
          if (WAttr != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(WAttr);
          }
          if (WType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(WType);
          }
          return size;
        }

        /// <summary>
        /// Each field is copied only when non-default in other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DefaultPrintFont other) {
          if (other == null) {
            return;
          }
          if (other.SzFace.Length != 0) {
            SzFace = other.SzFace;
          }
          if (other.WHeight != 0) {
            WHeight = other.WHeight;
          }
          if (other.WAttr != 0) {
            WAttr = other.WAttr;
          }
          if (other.WType != 0) {
            WType = other.WType;
          }
        }

        /// <summary>
        /// The string arrives under tag 10 and the ints under 16, 24 and 32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                SzFace = input.ReadString();
                break;
              }
              case 16: {
                WHeight = input.ReadInt32();
                break;
              }
              case 24: {
                WAttr = input.ReadInt32();
                break;
              }
              case 32: {
                WType = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A pair of strings. DASetOption has no field of this type itself; it is the element type of
      /// PrintFontAlias.FontAliasPairs. Its descriptor is NestedTypes[6].
      /// </summary>
      public sealed class FontAlias : pb::IMessage<FontAlias> {
        private static readonly pb::MessageParser<FontAlias> _parser = new pb::MessageParser<FontAlias>(() => new FontAlias());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<FontAlias> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontAlias() {
        }

        /// <summary>
        /// Both fields are immutable strings, so reference copies suffice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontAlias(FontAlias other) : this() {
          original_ = other.original_;
          alias_ = other.alias_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontAlias Clone() {
          return new FontAlias(this);
        }

        /// <summary>Field number for the "original" field.</summary>
        public const int OriginalFieldNumber = 1;
        /// <summary>
        /// Field 1. It is never null, and empty means absent.
        /// </summary>
        private string original_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Original {
          get { return original_; }
          set {
            original_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "alias" field.</summary>
        public const int AliasFieldNumber = 2;
        private string alias_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Alias {
          get { return alias_; }
          set {
            alias_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as FontAlias);
        }

        /// <summary>
        /// Two ordinal string comparisons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FontAlias other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Original != other.Original) return false;
          if (Alias != other.Alias) return false;
          return true;
        }

        /// <summary>
        /// Equal strings cancel under XOR. Original = "x" with Alias = "x" gives 1, the same hash
        /// as an empty pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Original.Length != 0) hash ^= Original.GetHashCode();
          if (Alias.Length != 0) hash ^= Alias.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// 10 and 18 are fields 1 and 2, both length-delimited.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Original.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Original);
          }
          if (Alias.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Alias);
          }
        }

        /// <summary>
        /// Each non-empty string costs a tag byte plus its length prefix plus its UTF-8 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Original.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Original);
          }
          if (Alias.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Alias);
          }
          return size;
        }

        /// <summary>
        /// Empty strings in other never blank out the ones here, so a pair cannot be cleared by
        /// merging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FontAlias other) {
          if (other == null) {
            return;
          }
          if (other.Original.Length != 0) {
            Original = other.Original;
          }
          if (other.Alias.Length != 0) {
            Alias = other.Alias;
          }
        }

        /// <summary>
        /// Strings arrive under tags 10 and 18. Unknown tags are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                Original = input.ReadString();
                break;
              }
              case 18: {
                Alias = input.ReadString();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A flag plus a list of FontAlias pairs, carried in DASetOption field 15. Its descriptor is
      /// NestedTypes[7].
      /// </summary>
      public sealed class PrintFontAlias : pb::IMessage<PrintFontAlias> {
        private static readonly pb::MessageParser<PrintFontAlias> _parser = new pb::MessageParser<PrintFontAlias>(() => new PrintFontAlias());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<PrintFontAlias> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PrintFontAlias() {
        }

        /// <summary>
        /// The list is cloned, so adding to or removing from the copy's FontAliasPairs leaves the
        /// source's list unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PrintFontAlias(PrintFontAlias other) : this() {
          includeDefaults_ = other.includeDefaults_;
          fontAliasPairs_ = other.fontAliasPairs_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public PrintFontAlias Clone() {
          return new PrintFontAlias(this);
        }

        /// <summary>Field number for the "includeDefaults" field.</summary>
        public const int IncludeDefaultsFieldNumber = 1;
        /// <summary>
        /// Field 1, a bool. Only true is written.
        /// </summary>
        private bool includeDefaults_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IncludeDefaults {
          get { return includeDefaults_; }
          set {
            includeDefaults_ = value;
          }
        }

        /// <summary>Field number for the "fontAliasPairs" field.</summary>
        public const int FontAliasPairsFieldNumber = 2;
        /// <summary>
        /// Codec for field 2: tag 18 (2 &lt;&lt; 3 | 2), with FontAlias.Parser building each
        /// element. WriteTo, CalculateSize and the parser all use this one codec, so they agree on
        /// the tag.
        /// </summary>
        private static readonly pb::FieldCodec<global::oilinkmessages.DASetOption.Types.FontAlias> _repeated_fontAliasPairs_codec
            = pb::FieldCodec.ForMessage(18, global::oilinkmessages.DASetOption.Types.FontAlias.Parser);
        /// <summary>
        /// Readonly and exposed without a setter. Callers edit the list in place with Add or Clear
        /// and cannot replace it, so it is never null.
        /// </summary>
        private readonly pbc::RepeatedField<global::oilinkmessages.DASetOption.Types.FontAlias> fontAliasPairs_ = new pbc::RepeatedField<global::oilinkmessages.DASetOption.Types.FontAlias>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::oilinkmessages.DASetOption.Types.FontAlias> FontAliasPairs {
          get { return fontAliasPairs_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as PrintFontAlias);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(PrintFontAlias other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (IncludeDefaults != other.IncludeDefaults) return false;
          // RepeatedField equality compares the counts and then the elements in order, so the same
          // pairs in a different order are unequal.
          if(!fontAliasPairs_.Equals(other.fontAliasPairs_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (IncludeDefaults != false) hash ^= IncludeDefaults.GetHashCode();
          // The list's hash is always folded in, even when the list is empty.
          hash ^= fontAliasPairs_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (IncludeDefaults != false) {
            output.WriteRawTag(8);
            output.WriteBool(IncludeDefaults);
          }
          // Writes one tag-18 entry per element, each length-prefixed. An empty list writes
          // nothing.
          fontAliasPairs_.WriteTo(output, _repeated_fontAliasPairs_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (IncludeDefaults != false) {
            size += 1 + 1;
          }
          // The list computes its own size with the same codec: a tag byte plus the
          // length-prefixed size of each element.
          size += fontAliasPairs_.CalculateSize(_repeated_fontAliasPairs_codec);
          return size;
        }

        /// <summary>
        /// Appends every pair from other after the existing ones and keeps duplicates. Example:
        /// this holds [A] and other holds [A, B], giving [A, A, B].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(PrintFontAlias other) {
          if (other == null) {
            return;
          }
          if (other.IncludeDefaults != false) {
            IncludeDefaults = other.IncludeDefaults;
          }
          fontAliasPairs_.Add(other.fontAliasPairs_);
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
                IncludeDefaults = input.ReadBool();
                break;
              }
              case 18: {
                // Each tag-18 entry adds the element it carries. Elements accumulate in arrival
                // order across occurrences.
                fontAliasPairs_.AddEntriesFrom(input, _repeated_fontAliasPairs_codec);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A flag and a list of strings, carried in DASetOption field 16. Its descriptor is
      /// NestedTypes[8].
      /// </summary>
      public sealed class FontFilter : pb::IMessage<FontFilter> {
        private static readonly pb::MessageParser<FontFilter> _parser = new pb::MessageParser<FontFilter>(() => new FontFilter());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<FontFilter> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontFilter() {
        }

        /// <summary>
        /// The list is cloned, so the copy's FontNameList can change independently of the source's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontFilter(FontFilter other) : this() {
          bExclude_ = other.bExclude_;
          fontNameList_ = other.fontNameList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FontFilter Clone() {
          return new FontFilter(this);
        }

        /// <summary>Field number for the "bExclude" field.</summary>
        public const int BExcludeFieldNumber = 1;
        /// <summary>
        /// Field 1, a bool. False counts as absent.
        /// </summary>
        private bool bExclude_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool BExclude {
          get { return bExclude_; }
          set {
            bExclude_ = value;
          }
        }

        /// <summary>Field number for the "fontNameList" field.</summary>
        public const int FontNameListFieldNumber = 2;
        /// <summary>
        /// Codec for the string list: tag 18 is field 2, length-delimited.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_fontNameList_codec
            = pb::FieldCodec.ForString(18);
        /// <summary>
        /// Readonly and never null. Edit it in place.
        /// </summary>
        private readonly pbc::RepeatedField<string> fontNameList_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> FontNameList {
          get { return fontNameList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as FontFilter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FontFilter other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (BExclude != other.BExclude) return false;
          // The names are compared in order, so the same names in another order make the filters
          // unequal.
          if(!fontNameList_.Equals(other.fontNameList_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (BExclude != false) hash ^= BExclude.GetHashCode();
          // The list hash is always mixed in, even when the list is empty.
          hash ^= fontNameList_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (BExclude != false) {
            output.WriteRawTag(8);
            output.WriteBool(BExclude);
          }
          // Each string gets its own tag and length prefix. Repeated strings are never packed.
          fontNameList_.WriteTo(output, _repeated_fontNameList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (BExclude != false) {
            size += 1 + 1;
          }
          // The list size is the sum over its strings of tag + length prefix + UTF-8 bytes.
          size += fontNameList_.CalculateSize(_repeated_fontNameList_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FontFilter other) {
          if (other == null) {
            return;
          }
          if (other.BExclude != false) {
            BExclude = other.BExclude;
          }
          // Appends other's names; a name present in both ends up listed twice.
          fontNameList_.Add(other.fontNameList_);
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
                BExclude = input.ReadBool();
                break;
              }
              case 18: {
                // Each tag-18 entry adds one string to the end of the list.
                fontNameList_.AddEntriesFrom(input, _repeated_fontNameList_codec);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A single repeated string, carried in DASetOption field 17. It has no other fields, so
      /// every operation works on the list alone. Its descriptor is NestedTypes[9].
      /// </summary>
      public sealed class StringList : pb::IMessage<StringList> {
        private static readonly pb::MessageParser<StringList> _parser = new pb::MessageParser<StringList>(() => new StringList());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<StringList> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::oilinkmessages.DASetOption.Descriptor.NestedTypes[9]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StringList() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StringList(StringList other) : this() {
          // Clones the list, so the copy and the source can change separately.
          strings_ = other.strings_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StringList Clone() {
          return new StringList(this);
        }

        /// <summary>Field number for the "strings" field.</summary>
        public const int StringsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_strings_codec
            = pb::FieldCodec.ForString(10);
        /// <summary>
        /// Readonly and never null. Callers fill it in place.
        /// </summary>
        private readonly pbc::RepeatedField<string> strings_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> Strings {
          get { return strings_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as StringList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(StringList other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // In-order element comparison: [a, b] and [b, a] are unequal.
          if(!strings_.Equals(other.strings_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Even an empty instance XORs the list hash into 1.
          hash ^= strings_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // One tag-10 entry per string. An empty list writes nothing, so an empty StringList
          // serializes to zero bytes.
          strings_.WriteTo(output, _repeated_strings_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // The size is taken entirely from the list, using the same codec as WriteTo.
          size += strings_.CalculateSize(_repeated_strings_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(StringList other) {
          if (other == null) {
            return;
          }
          // Append semantics: merging only ever adds strings, never removes them.
          strings_.Add(other.strings_);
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
                // Each tag-10 entry adds one string in arrival order.
                strings_.AddEntriesFrom(input, _repeated_strings_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion Designer generated code
}
