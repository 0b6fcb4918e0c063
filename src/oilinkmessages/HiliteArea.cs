/*
 * Holds one highlighted rectangle as a protocol buffer message. It carries section, position,
 * size, units and user data as plain values, an optional fill colour and four optional border
 * colours as nested Color messages, and border thicknesses and a border style. Values come in
 * through the setters, through MergeFrom with another instance, or through MergeFrom with a
 * CodedInputStream that decodes wire tags into the same setters, and go out through WriteTo, which
 * CalculateSize must mirror byte for byte. A scalar at its default (0, Invalidb or None) or a null
 * colour counts as unset and is skipped when writing, sizing, hashing and merging from an
 * instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class HiliteArea : pb::IMessage<HiliteArea> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<HiliteArea> _parser = new pb::MessageParser<HiliteArea>(() => new HiliteArea());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HiliteArea> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the reflection descriptor's message list, so this index has to
      // stay in step with that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that holds only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteArea() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteArea(HiliteArea other) : this() {
      // Longs, the float and the enums copy by value, while each Color below goes through Clone
      // instead of sharing the reference; a null colour stays null in the copy.
      section_ = other.section_;
      top_ = other.top_;
      left_ = other.left_;
      width_ = other.width_;
      height_ = other.height_;
      units_ = other.units_;
      userData_ = other.userData_;
      fillColor_ = other.fillColor_ != null ? other.fillColor_.Clone() : null;
      fillOpacity_ = other.fillOpacity_;
      borderTopColor_ = other.borderTopColor_ != null ? other.borderTopColor_.Clone() : null;
      borderTopThickness_ = other.borderTopThickness_;
      borderLeftColor_ = other.borderLeftColor_ != null ? other.borderLeftColor_.Clone() : null;
      borderLeftThickness_ = other.borderLeftThickness_;
      borderBottomColor_ = other.borderBottomColor_ != null ? other.borderBottomColor_.Clone() : null;
      borderBottomThickness_ = other.borderBottomThickness_;
      borderRightColor_ = other.borderRightColor_ != null ? other.borderRightColor_.Clone() : null;
      borderRightThickness_ = other.borderRightThickness_;
      borderStyle_ = other.borderStyle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteArea Clone() {
      // Delegates to the copy constructor, so the result is exactly as deep as that constructor
      // makes it.
      return new HiliteArea(this);
    }

    /// <summary>Field number for the "section" field.</summary>
    public const int SectionFieldNumber = 1;
    /// <summary>
    /// Every long in this message defaults to 0, and 0 means unset: WriteTo leaves it out and
    /// MergeFrom(HiliteArea) never copies it, so a merge cannot set Section back to 0.
    /// </summary>
    private long section_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Section {
      get { return section_; }
      set {
        section_ = value;
      }
    }

    /// <summary>Field number for the "top" field.</summary>
    public const int TopFieldNumber = 2;
    private long top_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Top {
      get { return top_; }
      set {
        top_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 3;
    private long left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 4;
    private long width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 5;
    private long height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "units" field.</summary>
    public const int UnitsFieldNumber = 6;
    /// <summary>
    /// Invalidb plays the same unset role as 0 does for the longs; the setter stores any value,
    /// including numbers that match no named member.
    /// </summary>
    private global::oilinkmessages.HiliteUnits units_ = global::oilinkmessages.HiliteUnits.Invalidb;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteUnits Units {
      get { return units_; }
      set {
        units_ = value;
      }
    }

    /// <summary>Field number for the "userData" field.</summary>
    public const int UserDataFieldNumber = 7;
    private long userData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserData {
      get { return userData_; }
      set {
        userData_ = value;
      }
    }

    /// <summary>Field number for the "fillColor" field.</summary>
    public const int FillColorFieldNumber = 8;
    /// <summary>
    /// Null means no fill colour; the setter keeps the caller's reference as given, so unlike the
    /// copy constructor it shares the Color rather than cloning it.
    /// </summary>
    private global::oilinkmessages.Color fillColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color FillColor {
      get { return fillColor_; }
      set {
        fillColor_ = value;
      }
    }

    /// <summary>Field number for the "fillOpacity" field.</summary>
    public const int FillOpacityFieldNumber = 9;
    /// <summary>
    /// Only a value that compares unequal to 0F is treated as set; NaN counts as set, since NaN !=
    /// 0F is true.
    /// </summary>
    private float fillOpacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FillOpacity {
      get { return fillOpacity_; }
      set {
        fillOpacity_ = value;
      }
    }

    /// <summary>Field number for the "borderTopColor" field.</summary>
    public const int BorderTopColorFieldNumber = 10;
    /// <summary>
    /// Each of the four border colours follows FillColor's rules: null is unset, and its thickness
    /// is a separate long that can be set with or without the colour.
    /// </summary>
    private global::oilinkmessages.Color borderTopColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color BorderTopColor {
      get { return borderTopColor_; }
      set {
        borderTopColor_ = value;
      }
    }

    /// <summary>Field number for the "borderTopThickness" field.</summary>
    public const int BorderTopThicknessFieldNumber = 11;
    private long borderTopThickness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BorderTopThickness {
      get { return borderTopThickness_; }
      set {
        borderTopThickness_ = value;
      }
    }

    /// <summary>Field number for the "borderLeftColor" field.</summary>
    public const int BorderLeftColorFieldNumber = 12;
    private global::oilinkmessages.Color borderLeftColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color BorderLeftColor {
      get { return borderLeftColor_; }
      set {
        borderLeftColor_ = value;
      }
    }

    /// <summary>Field number for the "borderLeftThickness" field.</summary>
    public const int BorderLeftThicknessFieldNumber = 13;
    private long borderLeftThickness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BorderLeftThickness {
      get { return borderLeftThickness_; }
      set {
        borderLeftThickness_ = value;
      }
    }

    /// <summary>Field number for the "borderBottomColor" field.</summary>
    public const int BorderBottomColorFieldNumber = 14;
    private global::oilinkmessages.Color borderBottomColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color BorderBottomColor {
      get { return borderBottomColor_; }
      set {
        borderBottomColor_ = value;
      }
    }

    /// <summary>Field number for the "borderBottomThickness" field.</summary>
    public const int BorderBottomThicknessFieldNumber = 15;
    private long borderBottomThickness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BorderBottomThickness {
      get { return borderBottomThickness_; }
      set {
        borderBottomThickness_ = value;
      }
    }

    /// <summary>Field number for the "borderRightColor" field.</summary>
    public const int BorderRightColorFieldNumber = 16;
    private global::oilinkmessages.Color borderRightColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Color BorderRightColor {
      get { return borderRightColor_; }
      set {
        borderRightColor_ = value;
      }
    }

    /// <summary>Field number for the "borderRightThickness" field.</summary>
    public const int BorderRightThicknessFieldNumber = 17;
    private long borderRightThickness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BorderRightThickness {
      get { return borderRightThickness_; }
      set {
        borderRightThickness_ = value;
      }
    }

    /// <summary>Field number for the "borderStyle" field.</summary>
    public const int BorderStyleFieldNumber = 18;
    /// <summary>
    /// Defaults to None, which is also the unset marker, so a style never set is absent from the
    /// bytes and reads back as None.
    /// </summary>
    private global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle borderStyle_ = global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle BorderStyle {
      get { return borderStyle_; }
      set {
        borderStyle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as HiliteArea);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HiliteArea other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A same-reference check returns early before the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Section != other.Section) return false;
      if (Top != other.Top) return false;
      if (Left != other.Left) return false;
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      if (Units != other.Units) return false;
      if (UserData != other.UserData) return false;
      // The static object.Equals treats two null colours as equal and one null against a set
      // colour as unequal, and otherwise defers to Color's own Equals.
      if (!object.Equals(FillColor, other.FillColor)) return false;
      // The bitwise comparer matches the bitwise hash used in GetHashCode, and unlike == it finds
      // a NaN equal to the same NaN bits.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FillOpacity, other.FillOpacity)) return false;
      if (!object.Equals(BorderTopColor, other.BorderTopColor)) return false;
      if (BorderTopThickness != other.BorderTopThickness) return false;
      if (!object.Equals(BorderLeftColor, other.BorderLeftColor)) return false;
      if (BorderLeftThickness != other.BorderLeftThickness) return false;
      if (!object.Equals(BorderBottomColor, other.BorderBottomColor)) return false;
      if (BorderBottomThickness != other.BorderBottomThickness) return false;
      if (!object.Equals(BorderRightColor, other.BorderRightColor)) return false;
      if (BorderRightThickness != other.BorderRightThickness) return false;
      if (BorderStyle != other.BorderStyle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that pass the same presence tests WriteTo uses; an
      // instance with every field unset hashes to 1.
      int hash = 1;
      if (Section != 0L) hash ^= Section.GetHashCode();
      if (Top != 0L) hash ^= Top.GetHashCode();
      if (Left != 0L) hash ^= Left.GetHashCode();
      if (Width != 0L) hash ^= Width.GetHashCode();
      if (Height != 0L) hash ^= Height.GetHashCode();
      if (Units != global::oilinkmessages.HiliteUnits.Invalidb) hash ^= Units.GetHashCode();
      if (UserData != 0L) hash ^= UserData.GetHashCode();
      // Tests the backing field, which matches testing FillColor because the getter returns the
      // field unchanged.
      if (fillColor_ != null) hash ^= FillColor.GetHashCode();
      if (FillOpacity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FillOpacity);
      if (borderTopColor_ != null) hash ^= BorderTopColor.GetHashCode();
      if (BorderTopThickness != 0L) hash ^= BorderTopThickness.GetHashCode();
      if (borderLeftColor_ != null) hash ^= BorderLeftColor.GetHashCode();
      if (BorderLeftThickness != 0L) hash ^= BorderLeftThickness.GetHashCode();
      if (borderBottomColor_ != null) hash ^= BorderBottomColor.GetHashCode();
      if (BorderBottomThickness != 0L) hash ^= BorderBottomThickness.GetHashCode();
      if (borderRightColor_ != null) hash ^= BorderRightColor.GetHashCode();
      if (BorderRightThickness != 0L) hash ^= BorderRightThickness.GetHashCode();
      if (BorderStyle != global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None) hash ^= BorderStyle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: field 1 with varint type 0 gives 8, field 2
      // gives 16, and fields are written in ascending number order.
      if (Section != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Section);
      }
      if (Top != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Top);
      }
      if (Left != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Left);
      }
      if (Width != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Width);
      }
      if (Height != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Height);
      }
      if (Units != global::oilinkmessages.HiliteUnits.Invalidb) {
        output.WriteRawTag(48);
        // Enums are written as their int value in varint form, so any number stored in Units,
        // named or not, goes out unchanged.
        output.WriteEnum((int) Units);
      }
      if (UserData != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(UserData);
      }
      if (fillColor_ != null) {
        // 66 is (8 << 3) | 2, the length-delimited type; WriteMessage puts the Color's byte length
        // ahead of its contents.
        output.WriteRawTag(66);
        output.WriteMessage(FillColor);
      }
      if (FillOpacity != 0F) {
        // 77 is (9 << 3) | 5, the fixed 32-bit type, so the float always takes four bytes after
        // its tag.
        output.WriteRawTag(77);
        output.WriteFloat(FillOpacity);
      }
      if (borderTopColor_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(BorderTopColor);
      }
      if (BorderTopThickness != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(BorderTopThickness);
      }
      if (borderLeftColor_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(BorderLeftColor);
      }
      if (BorderLeftThickness != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(BorderLeftThickness);
      }
      if (borderBottomColor_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(BorderBottomColor);
      }
      if (BorderBottomThickness != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(BorderBottomThickness);
      }
      if (borderRightColor_ != null) {
        // Field 16 gives (16 << 3) | 2 = 130, which does not fit in seven bits, so the varint tag
        // takes two bytes: 130 (low bits 0000010 plus the continuation bit) and then 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(BorderRightColor);
      }
      if (BorderRightThickness != 0L) {
        output.WriteRawTag(136, 1);
        output.WriteInt64(BorderRightThickness);
      }
      if (BorderStyle != global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None) {
        // Field 18 gives (18 << 3) | 0 = 144, again a two-byte tag: 144 followed by 1.
        output.WriteRawTag(144, 1);
        output.WriteEnum((int) BorderStyle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to count exactly the bytes WriteTo emits, with the same presence tests, because the
      // size is needed ahead of writing, for example as the length prefix when this message is
      // nested. With only Section = 5 set the result is 1 tag byte + 1 varint byte = 2.
      int size = 0;
      if (Section != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Section);
      }
      if (Top != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Top);
      }
      if (Left != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Left);
      }
      if (Width != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Width);
      }
      if (Height != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Height);
      }
      if (Units != global::oilinkmessages.HiliteUnits.Invalidb) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Units);
      }
      if (UserData != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserData);
      }
      if (fillColor_ != null) {
        // ComputeMessageSize counts the nested Color's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FillColor);
      }
      if (FillOpacity != 0F) {
        // One tag byte plus a fixed four bytes, whatever the float's value.
        size += 1 + 4;
      }
      if (borderTopColor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BorderTopColor);
      }
      if (BorderTopThickness != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BorderTopThickness);
      }
      if (borderLeftColor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BorderLeftColor);
      }
      if (BorderLeftThickness != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BorderLeftThickness);
      }
      if (borderBottomColor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BorderBottomColor);
      }
      if (BorderBottomThickness != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BorderBottomThickness);
      }
      if (borderRightColor_ != null) {
        // Fields 16 to 18 add 2 rather than 1 because their tags take two bytes, as WriteTo shows.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BorderRightColor);
      }
      if (BorderRightThickness != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(BorderRightThickness);
      }
      if (BorderStyle != global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None) {
        // With BorderStyle = Dash (3) this adds 2 tag bytes + 1 varint byte = 3.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BorderStyle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HiliteArea other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only where the source holds a non-default value, so a source with
      // Section = 0 leaves this Section as it was.
      if (other.Section != 0L) {
        Section = other.Section;
      }
      if (other.Top != 0L) {
        Top = other.Top;
      }
      if (other.Left != 0L) {
        Left = other.Left;
      }
      if (other.Width != 0L) {
        Width = other.Width;
      }
      if (other.Height != 0L) {
        Height = other.Height;
      }
      if (other.Units != global::oilinkmessages.HiliteUnits.Invalidb) {
        Units = other.Units;
      }
      if (other.UserData != 0L) {
        UserData = other.UserData;
      }
      // Colours merge into this side's instance instead of replacing it; an empty Color is made
      // first when this side has none, so the source's Color object is never stored here.
      if (other.fillColor_ != null) {
        if (fillColor_ == null) {
          FillColor = new global::oilinkmessages.Color();
        }
        FillColor.MergeFrom(other.FillColor);
      }
      if (other.FillOpacity != 0F) {
        FillOpacity = other.FillOpacity;
      }
      if (other.borderTopColor_ != null) {
        if (borderTopColor_ == null) {
          BorderTopColor = new global::oilinkmessages.Color();
        }
        BorderTopColor.MergeFrom(other.BorderTopColor);
      }
      if (other.BorderTopThickness != 0L) {
        BorderTopThickness = other.BorderTopThickness;
      }
      if (other.borderLeftColor_ != null) {
        if (borderLeftColor_ == null) {
          BorderLeftColor = new global::oilinkmessages.Color();
        }
        BorderLeftColor.MergeFrom(other.BorderLeftColor);
      }
      if (other.BorderLeftThickness != 0L) {
        BorderLeftThickness = other.BorderLeftThickness;
      }
      if (other.borderBottomColor_ != null) {
        if (borderBottomColor_ == null) {
          BorderBottomColor = new global::oilinkmessages.Color();
        }
        BorderBottomColor.MergeFrom(other.BorderBottomColor);
      }
      if (other.BorderBottomThickness != 0L) {
        BorderBottomThickness = other.BorderBottomThickness;
      }
      if (other.borderRightColor_ != null) {
        if (borderRightColor_ == null) {
          BorderRightColor = new global::oilinkmessages.Color();
        }
        BorderRightColor.MergeFrom(other.BorderRightColor);
      }
      if (other.BorderRightThickness != 0L) {
        BorderRightThickness = other.BorderRightThickness;
      }
      if (other.BorderStyle != global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle.None) {
        BorderStyle = other.BorderStyle;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; for scalar fields a tag
      // seen twice leaves the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with another wire type and so
            // a different tag value, are skipped rather than raising an error.
            input.SkipLastField();
            break;
          case 8: {
            Section = input.ReadInt64();
            break;
          }
          case 16: {
            Top = input.ReadInt64();
            break;
          }
          case 24: {
            Left = input.ReadInt64();
            break;
          }
          case 32: {
            Width = input.ReadInt64();
            break;
          }
          case 40: {
            Height = input.ReadInt64();
            break;
          }
          case 48: {
            // The int is cast to the enum without a range check, so an unknown number is kept and
            // written back out unchanged.
            Units = (global::oilinkmessages.HiliteUnits) input.ReadEnum();
            break;
          }
          case 56: {
            UserData = input.ReadInt64();
            break;
          }
          case 66: {
            // An existing colour is reused, so repeated occurrences of tag 66 merge into one Color
            // instead of the last replacing the earlier ones.
            if (fillColor_ == null) {
              FillColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(FillColor);
            break;
          }
          case 77: {
            // Tag 77 carries four fixed bytes, read back as a float.
            FillOpacity = input.ReadFloat();
            break;
          }
          case 82: {
            if (borderTopColor_ == null) {
              BorderTopColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(BorderTopColor);
            break;
          }
          case 88: {
            BorderTopThickness = input.ReadInt64();
            break;
          }
          case 98: {
            if (borderLeftColor_ == null) {
              BorderLeftColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(BorderLeftColor);
            break;
          }
          case 104: {
            BorderLeftThickness = input.ReadInt64();
            break;
          }
          case 114: {
            if (borderBottomColor_ == null) {
              BorderBottomColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(BorderBottomColor);
            break;
          }
          case 120: {
            BorderBottomThickness = input.ReadInt64();
            break;
          }
          case 130: {
            // Field 16's two-byte tag arrives here as the single decoded value 130.
            if (borderRightColor_ == null) {
              BorderRightColor = new global::oilinkmessages.Color();
            }
            input.ReadMessage(BorderRightColor);
            break;
          }
          case 136: {
            BorderRightThickness = input.ReadInt64();
            break;
          }
          case 144: {
            // Field 18 arrives as the decoded tag 144, and the enum cast is again unchecked.
            BorderStyle = (global::oilinkmessages.HiliteArea.Types.HiliteAreaBorderStyle) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the HiliteArea message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// None = 0 doubles as the unset value that WriteTo, CalculateSize and the merges skip.
      /// </summary>
      public enum HiliteAreaBorderStyle {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("SOLID")] Solid = 1,
        [pbr::OriginalName("DOT")] Dot = 2,
        [pbr::OriginalName("DASH")] Dash = 3,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
