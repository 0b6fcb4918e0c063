/*
 * Describes styling for a span bounded by the StartACC and EndACC longs: bookmark and hyperlink
 * strings, optional foreground and background Color messages, and thirteen bool character flags,
 * with conversion to and from the protocol buffer wire format. WriteTo and CalculateSize handle
 * the fields in number order and skip any field at its default, so a false flag, an empty string,
 * a zero position or a null Color is never written. The two colors are the only fields copied
 * deeply and merged field by field. Every other field is simply replaced by a non-default incoming
 * value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class HiliteText : pb::IMessage<HiliteText> {
    /// <summary>
    /// Shared parser whose factory yields an empty instance with both colors null and every flag
    /// false.
    /// </summary>
    private static readonly pb::MessageParser<HiliteText> _parser = new pb::MessageParser<HiliteText>(() => new HiliteText());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HiliteText> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by its position in the reflection list, so this index must match the
      // message's place there.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteText() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteText(HiliteText other) : this() {
      // Longs, bools and immutable strings are assigned directly. Only the two Color references
      // need separate handling below.
      startACC_ = other.startACC_;
      endACC_ = other.endACC_;
      bookmark_ = other.bookmark_;
      hyperlink_ = other.hyperlink_;
      // The colors are cloned, so editing the copy's colors leaves the source's untouched. A null
      // color stays null, meaning absent.
      foregroundColor_ = other.foregroundColor_ != null ? other.foregroundColor_.Clone() : null;
      backgroundColor_ = other.backgroundColor_ != null ? other.backgroundColor_.Clone() : null;
      charUnderline_ = other.charUnderline_;
      charItalic_ = other.charItalic_;
      charBold_ = other.charBold_;
      charStrikeout_ = other.charStrikeout_;
      charSmallcaps_ = other.charSmallcaps_;
      charOutline_ = other.charOutline_;
      charShadow_ = other.charShadow_;
      charCaps_ = other.charCaps_;
      charSubscript_ = other.charSubscript_;
      charSuperscript_ = other.charSuperscript_;
      charDoubleUnderline_ = other.charDoubleUnderline_;
      charWordUnderline_ = other.charWordUnderline_;
      charDotUnderline_ = other.charDotUnderline_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteText Clone() {
      // Returns an independent instance through the copy constructor, with both colors cloned.
      return new HiliteText(this);
    }

    /// <summary>Field number for the "startACC" field.</summary>
    public const int StartACCFieldNumber = 1;
    /// <summary>
    /// Plain long with no range check, and nothing here requires StartACC to be at or below EndACC.
    /// </summary>
    private long startACC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartACC {
      get { return startACC_; }
      set {
        startACC_ = value;
      }
    }

    /// <summary>Field number for the "endACC" field.</summary>
    public const int EndACCFieldNumber = 2;
    /// <summary>
    /// Stored and compared independently of StartACC. An EndACC of 0 counts as unset and is not
    /// written.
    /// </summary>
    private long endACC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndACC {
      get { return endACC_; }
      set {
        endACC_ = value;
      }
    }

    /// <summary>Field number for the "bookmark" field.</summary>
    public const int BookmarkFieldNumber = 3;
    /// <summary>
    /// Defaults to an empty string, which WriteTo treats as absent, so setting "" is the same as
    /// never setting it.
    /// </summary>
    private string bookmark_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Bookmark {
      get { return bookmark_; }
      set {
        // A null value throws here, so string fields are never null and the Length checks
        // elsewhere never meet one.
        bookmark_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hyperlink" field.</summary>
    public const int HyperlinkFieldNumber = 4;
    private string hyperlink_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hyperlink {
      get { return hyperlink_; }
      set {
        hyperlink_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "foregroundColor" field.</summary>
    public const int ForegroundColorFieldNumber = 5;
    /// <summary>
    /// Null means the color is absent: WriteTo and CalculateSize skip it, and Equals treats two
    /// nulls as equal.
    /// </summary>
    private global::oilinkmessages.Color foregroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color ForegroundColor {
      get { return foregroundColor_; }
      set {
        // There is no null check here, unlike the string setters, so assigning null clears the
        // color.
        foregroundColor_ = value;
      }
    }

    /// <summary>Field number for the "backgroundColor" field.</summary>
    public const int BackgroundColorFieldNumber = 6;
    /// <summary>
    /// Second optional Color, handled the same way as ForegroundColor but under field 6.
    /// </summary>
    private global::oilinkmessages.Color backgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color BackgroundColor {
      get { return backgroundColor_; }
      set {
        backgroundColor_ = value;
      }
    }

    /// <summary>Field number for the "charUnderline" field.</summary>
    public const int CharUnderlineFieldNumber = 7;
    /// <summary>
    /// Like every flag below, false is the default and is never written, so a flag can be set on
    /// the wire but not explicitly cleared.
    /// </summary>
    private bool charUnderline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharUnderline {
      get { return charUnderline_; }
      set {
        charUnderline_ = value;
      }
    }

    /// <summary>Field number for the "charItalic" field.</summary>
    public const int CharItalicFieldNumber = 8;
    private bool charItalic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharItalic {
      get { return charItalic_; }
      set {
        charItalic_ = value;
      }
    }

    /// <summary>Field number for the "charBold" field.</summary>
    public const int CharBoldFieldNumber = 9;
    private bool charBold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharBold {
      get { return charBold_; }
      set {
        charBold_ = value;
      }
    }

    /// <summary>Field number for the "charStrikeout" field.</summary>
    public const int CharStrikeoutFieldNumber = 10;
    private bool charStrikeout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharStrikeout {
      get { return charStrikeout_; }
      set {
        charStrikeout_ = value;
      }
    }

    /// <summary>Field number for the "charSmallcaps" field.</summary>
    public const int CharSmallcapsFieldNumber = 11;
    private bool charSmallcaps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharSmallcaps {
      get { return charSmallcaps_; }
      set {
        charSmallcaps_ = value;
      }
    }

    /// <summary>Field number for the "charOutline" field.</summary>
    public const int CharOutlineFieldNumber = 12;
    private bool charOutline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharOutline {
      get { return charOutline_; }
      set {
        charOutline_ = value;
      }
    }

    /// <summary>Field number for the "charShadow" field.</summary>
    public const int CharShadowFieldNumber = 13;
    private bool charShadow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharShadow {
      get { return charShadow_; }
      set {
        charShadow_ = value;
      }
    }

    /// <summary>Field number for the "charCaps" field.</summary>
    public const int CharCapsFieldNumber = 14;
    private bool charCaps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharCaps {
      get { return charCaps_; }
      set {
        charCaps_ = value;
      }
    }

    /// <summary>Field number for the "charSubscript" field.</summary>
    public const int CharSubscriptFieldNumber = 15;
    private bool charSubscript_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharSubscript {
      get { return charSubscript_; }
      set {
        charSubscript_ = value;
      }
    }

    /// <summary>Field number for the "charSuperscript" field.</summary>
    public const int CharSuperscriptFieldNumber = 16;
    private bool charSuperscript_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharSuperscript {
      get { return charSuperscript_; }
      set {
        charSuperscript_ = value;
      }
    }

    /// <summary>Field number for the "charDoubleUnderline" field.</summary>
    public const int CharDoubleUnderlineFieldNumber = 17;
    private bool charDoubleUnderline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharDoubleUnderline {
      get { return charDoubleUnderline_; }
      set {
        charDoubleUnderline_ = value;
      }
    }

    /// <summary>Field number for the "charWordUnderline" field.</summary>
    public const int CharWordUnderlineFieldNumber = 18;
    private bool charWordUnderline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharWordUnderline {
      get { return charWordUnderline_; }
      set {
        charWordUnderline_ = value;
      }
    }

    /// <summary>Field number for the "charDotUnderline" field.</summary>
    public const int CharDotUnderlineFieldNumber = 19;
    private bool charDotUnderline_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharDotUnderline {
      get { return charDotUnderline_; }
      set {
        charDotUnderline_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HiliteText);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HiliteText other) {
      // A null other, or an object of another type arriving through Equals(object), returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field in number order and stops at the first difference.
      if (StartACC != other.StartACC) return false;
      if (EndACC != other.EndACC) return false;
      if (Bookmark != other.Bookmark) return false;
      if (Hyperlink != other.Hyperlink) return false;
      // object.Equals handles null on either side before calling Color's own Equals, so one null
      // and one set color compare unequal.
      if (!object.Equals(ForegroundColor, other.ForegroundColor)) return false;
      if (!object.Equals(BackgroundColor, other.BackgroundColor)) return false;
      if (CharUnderline != other.CharUnderline) return false;
      if (CharItalic != other.CharItalic) return false;
      if (CharBold != other.CharBold) return false;
      if (CharStrikeout != other.CharStrikeout) return false;
      if (CharSmallcaps != other.CharSmallcaps) return false;
      if (CharOutline != other.CharOutline) return false;
      if (CharShadow != other.CharShadow) return false;
      if (CharCaps != other.CharCaps) return false;
      if (CharSubscript != other.CharSubscript) return false;
      if (CharSuperscript != other.CharSuperscript) return false;
      if (CharDoubleUnderline != other.CharDoubleUnderline) return false;
      if (CharWordUnderline != other.CharWordUnderline) return false;
      if (CharDotUnderline != other.CharDotUnderline) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields away from their default, matching the skip rule of
      // WriteTo.
      int hash = 1;
      if (StartACC != 0L) hash ^= StartACC.GetHashCode();
      if (EndACC != 0L) hash ^= EndACC.GetHashCode();
      if (Bookmark.Length != 0) hash ^= Bookmark.GetHashCode();
      if (Hyperlink.Length != 0) hash ^= Hyperlink.GetHashCode();
      // A present color contributes its own hash, so the result depends on Color.GetHashCode.
      if (foregroundColor_ != null) hash ^= ForegroundColor.GetHashCode();
      if (backgroundColor_ != null) hash ^= BackgroundColor.GetHashCode();
      // Flags only affect the hash when true, the same condition WriteTo uses to write them.
      if (CharUnderline != false) hash ^= CharUnderline.GetHashCode();
      if (CharItalic != false) hash ^= CharItalic.GetHashCode();
      if (CharBold != false) hash ^= CharBold.GetHashCode();
      if (CharStrikeout != false) hash ^= CharStrikeout.GetHashCode();
      if (CharSmallcaps != false) hash ^= CharSmallcaps.GetHashCode();
      if (CharOutline != false) hash ^= CharOutline.GetHashCode();
      if (CharShadow != false) hash ^= CharShadow.GetHashCode();
      if (CharCaps != false) hash ^= CharCaps.GetHashCode();
      if (CharSubscript != false) hash ^= CharSubscript.GetHashCode();
      if (CharSuperscript != false) hash ^= CharSuperscript.GetHashCode();
      if (CharDoubleUnderline != false) hash ^= CharDoubleUnderline.GetHashCode();
      if (CharWordUnderline != false) hash ^= CharWordUnderline.GetHashCode();
      if (CharDotUnderline != false) hash ^= CharDotUnderline.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number. CalculateSize must count exactly the fields written
    /// here, or a caller that sizes a buffer from its result gets a wrong length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StartACC != 0L) {
        // Tag 8 is field 1, varint (1 << 3 | 0). EndACC uses 16 for field 2, and the strings use
        // 26 and 34, with wire type 2 for fields 3 and 4.
        output.WriteRawTag(8);
        output.WriteInt64(StartACC);
      }
      if (EndACC != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(EndACC);
      }
      if (Bookmark.Length != 0) {
        // Tag 26 is field 3 with wire type 2: the string is written as a byte length followed by
        // its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(Bookmark);
      }
      if (Hyperlink.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Hyperlink);
      }
      if (foregroundColor_ != null) {
        // Tag 42 is field 5, length-delimited (5 << 3 | 2). The embedded Color is written with its
        // size prefix, and tag 50 does the same for field 6.
        output.WriteRawTag(42);
        output.WriteMessage(ForegroundColor);
      }
      if (backgroundColor_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(BackgroundColor);
      }
      if (CharUnderline != false) {
        // Bool flags use varint tags: field 7 gives 56, and each following field adds 8, up to 120
        // for field 15.
        output.WriteRawTag(56);
        output.WriteBool(CharUnderline);
      }
      if (CharItalic != false) {
        output.WriteRawTag(64);
        output.WriteBool(CharItalic);
      }
      if (CharBold != false) {
        output.WriteRawTag(72);
        output.WriteBool(CharBold);
      }
      if (CharStrikeout != false) {
        output.WriteRawTag(80);
        output.WriteBool(CharStrikeout);
      }
      if (CharSmallcaps != false) {
        output.WriteRawTag(88);
        output.WriteBool(CharSmallcaps);
      }
      if (CharOutline != false) {
        output.WriteRawTag(96);
        output.WriteBool(CharOutline);
      }
      if (CharShadow != false) {
        output.WriteRawTag(104);
        output.WriteBool(CharShadow);
      }
      if (CharCaps != false) {
        output.WriteRawTag(112);
        output.WriteBool(CharCaps);
      }
      if (CharSubscript != false) {
        output.WriteRawTag(120);
        output.WriteBool(CharSubscript);
      }
      if (CharSuperscript != false) {
        // Field 16 gives tag 128, which no longer fits in seven bits, so its varint takes two
        // bytes, 128 and 1. Fields 17 to 19 follow as 136, 144 and 152.
        output.WriteRawTag(128, 1);
        output.WriteBool(CharSuperscript);
      }
      if (CharDoubleUnderline != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(CharDoubleUnderline);
      }
      if (CharWordUnderline != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(CharWordUnderline);
      }
      if (CharDotUnderline != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(CharDotUnderline);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field, summing the tag size and the encoded value size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StartACC != 0L) {
        // One tag byte plus the varint size of the value. A negative long always takes 10 bytes,
        // so a StartACC of -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartACC);
      }
      if (EndACC != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndACC);
      }
      if (Bookmark.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. A 3-character ASCII
        // bookmark gives 1 + 3, so 5 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Bookmark);
      }
      if (Hyperlink.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hyperlink);
      }
      if (foregroundColor_ != null) {
        // ComputeMessageSize counts the length prefix and the Color's own bytes, and the extra 1
        // is the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ForegroundColor);
      }
      if (backgroundColor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BackgroundColor);
      }
      if (CharUnderline != false) {
        // One tag byte and one byte for the true value, because a bool always encodes as a single
        // byte.
        size += 1 + 1;
      }
      if (CharItalic != false) {
        size += 1 + 1;
      }
      if (CharBold != false) {
        size += 1 + 1;
      }
      if (CharStrikeout != false) {
        size += 1 + 1;
      }
      if (CharSmallcaps != false) {
        size += 1 + 1;
      }
      if (CharOutline != false) {
        size += 1 + 1;
      }
      if (CharShadow != false) {
        size += 1 + 1;
      }
      if (CharCaps != false) {
        size += 1 + 1;
      }
      if (CharSubscript != false) {
        size += 1 + 1;
      }
      if (CharSuperscript != false) {
        // Fields 16 to 19 need a two-byte tag, so each set flag costs 3 bytes. Setting all 13
        // flags adds 9 × 2 + 4 × 3 = 30.
        size += 2 + 1;
      }
      if (CharDoubleUnderline != false) {
        size += 2 + 1;
      }
      if (CharWordUnderline != false) {
        size += 2 + 1;
      }
      if (CharDotUnderline != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Does nothing for a null other, so callers can merge an optional message without checking it
    /// first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HiliteText other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance, so merging cannot reset StartACC
      // to 0 or a string to empty.
      if (other.StartACC != 0L) {
        StartACC = other.StartACC;
      }
      if (other.EndACC != 0L) {
        EndACC = other.EndACC;
      }
      if (other.Bookmark.Length != 0) {
        Bookmark = other.Bookmark;
      }
      if (other.Hyperlink.Length != 0) {
        Hyperlink = other.Hyperlink;
      }
      if (other.foregroundColor_ != null) {
        // Creates an empty color first so the merge has a target. An existing color is merged into
        // rather than replaced.
        if (foregroundColor_ == null) {
          ForegroundColor = new global::oilinkmessages.Color();
        }
        ForegroundColor.MergeFrom(other.ForegroundColor);
      }
      // Same create-then-merge steps as the foreground color, for field 6.
      if (other.backgroundColor_ != null) {
        if (backgroundColor_ == null) {
          BackgroundColor = new global::oilinkmessages.Color();
        }
        BackgroundColor.MergeFrom(other.BackgroundColor);
      }
      // A true flag in other turns the flag on here, but a false one never turns it off, so
      // merging works as an OR on each flag.
      if (other.CharUnderline != false) {
        CharUnderline = other.CharUnderline;
      }
      if (other.CharItalic != false) {
        CharItalic = other.CharItalic;
      }
      if (other.CharBold != false) {
        CharBold = other.CharBold;
      }
      if (other.CharStrikeout != false) {
        CharStrikeout = other.CharStrikeout;
      }
      if (other.CharSmallcaps != false) {
        CharSmallcaps = other.CharSmallcaps;
      }
      if (other.CharOutline != false) {
        CharOutline = other.CharOutline;
      }
      if (other.CharShadow != false) {
        CharShadow = other.CharShadow;
      }
      if (other.CharCaps != false) {
        CharCaps = other.CharCaps;
      }
      if (other.CharSubscript != false) {
        CharSubscript = other.CharSubscript;
      }
      // Fields 16 to 19 merge the same way as the lower flags, and only their wire tags differ.
      if (other.CharSuperscript != false) {
        CharSuperscript = other.CharSuperscript;
      }
      if (other.CharDoubleUnderline != false) {
        CharDoubleUnderline = other.CharDoubleUnderline;
      }
      if (other.CharWordUnderline != false) {
        CharWordUnderline = other.CharWordUnderline;
      }
      if (other.CharDotUnderline != false) {
        CharDotUnderline = other.CharDotUnderline;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each other tag selects one
      // case below.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so data with fields this class does not know still parses.
            input.SkipLastField();
            break;
          case 8: {
            // Scalar and string fields take the last value seen when a tag repeats in the stream.
            StartACC = input.ReadInt64();
            break;
          }
          case 16: {
            EndACC = input.ReadInt64();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes into the string field.
            Bookmark = input.ReadString();
            break;
          }
          case 34: {
            Hyperlink = input.ReadString();
            break;
          }
          case 42: {
            // A repeated field 5 merges into the color already read instead of replacing it, and a
            // color set before parsing is merged into as well.
            if (foregroundColor_ == null) {
              ForegroundColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(ForegroundColor);
            break;
          }
          case 50: {
            // Same as field 5: create the background color if it is absent, then merge the
            // embedded bytes into it.
            if (backgroundColor_ == null) {
              BackgroundColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(BackgroundColor);
            break;
          }
          case 56: {
            // ReadBool treats any non-zero varint as true.
            CharUnderline = input.ReadBool();
            break;
          }
          case 64: {
            CharItalic = input.ReadBool();
            break;
          }
          case 72: {
            CharBold = input.ReadBool();
            break;
          }
          case 80: {
            CharStrikeout = input.ReadBool();
            break;
          }
          case 88: {
            CharSmallcaps = input.ReadBool();
            break;
          }
          case 96: {
            CharOutline = input.ReadBool();
            break;
          }
          case 104: {
            CharShadow = input.ReadBool();
            break;
          }
          case 112: {
            CharCaps = input.ReadBool();
            break;
          }
          case 120: {
            CharSubscript = input.ReadBool();
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte tag written as 128, 1 arrives
          // here as 128.
          case 128: {
            CharSuperscript = input.ReadBool();
            break;
          }
          case 136: {
            CharDoubleUnderline = input.ReadBool();
            break;
          }
          case 144: {
            CharWordUnderline = input.ReadBool();
            break;
          }
          case 152: {
            // Field 19 is the last flag, and its tag 152 is 19 << 3.
            CharDotUnderline = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
