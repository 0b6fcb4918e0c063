/*
 * Holds one placed stamp as a protocol buffer message: the same section, position, size, units and
 * user data fields as a highlighted area, then an opacity, a size mode and the stamp's name. All
 * ten fields are plain values or a string, so copying, merging and parsing never create nested
 * messages. Defaults (0, Invalidb, Invalid, an empty name) mean unset and are left out by WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(HiliteStamp); CalculateSize has to stay byte for byte
 * in step with WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class HiliteStamp : pb::IMessage<HiliteStamp> {
    private static readonly pb::MessageParser<HiliteStamp> _parser = new pb::MessageParser<HiliteStamp>(() => new HiliteStamp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HiliteStamp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetched by position from the reflection descriptor's message list, so the index has to
      // follow that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStamp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStamp(HiliteStamp other) : this() {
      // A flat field copy is enough here, since no field holds a nested message.
      section_ = other.section_;
      top_ = other.top_;
      left_ = other.left_;
      width_ = other.width_;
      height_ = other.height_;
      units_ = other.units_;
      userData_ = other.userData_;
      opacity_ = other.opacity_;
      sizeMode_ = other.sizeMode_;
      stampName_ = other.stampName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStamp Clone() {
      return new HiliteStamp(this);
    }

    /// <summary>Field number for the "section" field.</summary>
    public const int SectionFieldNumber = 1;
    /// <summary>
    /// Like the other longs, 0 means unset, so a merge cannot set Section back to 0.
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
    /// Invalidb is the unset value; the setter stores any int cast to the enum, named or not.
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

    /// <summary>Field number for the "opacity" field.</summary>
    public const int OpacityFieldNumber = 8;
    /// <summary>
    /// Compared by bits in Equals and hashed the same way; 0F means unset.
    /// </summary>
    private float opacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Opacity {
      get { return opacity_; }
      set {
        opacity_ = value;
      }
    }

    /// <summary>Field number for the "sizeMode" field.</summary>
    public const int SizeModeFieldNumber = 9;
    /// <summary>
    /// Invalid (0) is both the default and the unset marker, so a stamp whose mode was never set is
    /// written without this field.
    /// </summary>
    private global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode sizeMode_ = global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode SizeMode {
      get { return sizeMode_; }
      set {
        sizeMode_ = value;
      }
    }

    /// <summary>Field number for the "stampName" field.</summary>
    public const int StampNameFieldNumber = 10;
    private string stampName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StampName {
      get { return stampName_; }
      set {
        // CheckNotNull rejects null, so StampName is never null and its Length checks need no
        // guard.
        stampName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HiliteStamp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HiliteStamp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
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
      // Bitwise float comparison matches the bitwise hash below, so Equals and GetHashCode agree
      // even for NaN.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Opacity, other.Opacity)) return false;
      if (SizeMode != other.SizeMode) return false;
      // Ordinal, case-sensitive string comparison.
      if (StampName != other.StampName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the non-default fields from a start of 1; a stamp with every field unset
      // hashes to 1.
      int hash = 1;
      if (Section != 0L) hash ^= Section.GetHashCode();
      if (Top != 0L) hash ^= Top.GetHashCode();
      if (Left != 0L) hash ^= Left.GetHashCode();
      if (Width != 0L) hash ^= Width.GetHashCode();
      if (Height != 0L) hash ^= Height.GetHashCode();
      if (Units != global::oilinkmessages.HiliteUnits.Invalidb) hash ^= Units.GetHashCode();
      if (UserData != 0L) hash ^= UserData.GetHashCode();
      if (Opacity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Opacity);
      if (SizeMode != global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode.Invalid) hash ^= SizeMode.GetHashCode();
      if (StampName.Length != 0) hash ^= StampName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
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
        output.WriteEnum((int) Units);
      }
      if (UserData != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(UserData);
      }
      if (Opacity != 0F) {
        // 69 is (8 << 3) | 5, field 8 as a fixed 32-bit value; it differs from HiliteArea's 77
        // only by field number.
        output.WriteRawTag(69);
        output.WriteFloat(Opacity);
      }
      if (SizeMode != global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode.Invalid) {
        // 72 is (9 << 3) | 0, the varint type used for enums.
        output.WriteRawTag(72);
        output.WriteEnum((int) SizeMode);
      }
      if (StampName.Length != 0) {
        // 82 is (10 << 3) | 2 for the length-delimited name; the same byte marks a Color in
        // HiliteArea, so a tag means nothing without knowing the message type.
        output.WriteRawTag(82);
        output.WriteString(StampName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number here is at most 10, so each tag costs one byte. With Width = 300 and
      // SizeMode = Fit the result is (1 + 2) + (1 + 1) = 5 bytes, since 300 needs two varint
      // bytes.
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
      if (Opacity != 0F) {
        // Tag byte plus four fixed bytes for the float.
        size += 1 + 4;
      }
      if (SizeMode != global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SizeMode);
      }
      if (StampName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StampName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HiliteStamp other) {
      // A null source leaves this stamp unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied; unset ones keep this stamp's current values.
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
      if (other.Opacity != 0F) {
        Opacity = other.Opacity;
      }
      if (other.SizeMode != global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode.Invalid) {
        SizeMode = other.SizeMode;
      }
      if (other.StampName.Length != 0) {
        StampName = other.StampName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a repeated tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for other fields, or for these field numbers with another wire type, are
            // skipped.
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
            // Unchecked cast, so an unknown enum number is kept as is.
            Units = (global::oilinkmessages.HiliteUnits) input.ReadEnum();
            break;
          }
          case 56: {
            UserData = input.ReadInt64();
            break;
          }
          case 69: {
            // Tag 69 carries four fixed bytes, read back as a float.
            Opacity = input.ReadFloat();
            break;
          }
          case 72: {
            SizeMode = (global::oilinkmessages.HiliteStamp.Types.HiliteStampSizeMode) input.ReadEnum();
            break;
          }
          case 82: {
            // Goes through the setter, so the null check also applies to decoded names.
            StampName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the HiliteStamp message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Invalid = 0 is the unset default that WriteTo, CalculateSize and the merges skip.
      /// </summary>
      public enum HiliteStampSizeMode {
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("FIT")] Fit = 1,
        [pbr::OriginalName("STRETCH")] Stretch = 2,
        [pbr::OriginalName("SOURCE")] Source = 3,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
