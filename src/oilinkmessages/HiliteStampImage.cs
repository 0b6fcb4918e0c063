/*
 * Holds one image entry made of an image kind, a stamp name, a numeric id and a URL, and converts
 * it to and from the protocol buffer wire format. WriteTo and CalculateSize walk the four fields
 * in the same order and skip any field at its default (Invalid, empty string, zero), so the two
 * must stay in step. MergeFrom(CodedInputStream) reads tags until the stream reports 0.
 * MergeFrom(HiliteStampImage) copies only non-default fields, so neither merge can reset a field
 * back to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class HiliteStampImage : pb::IMessage<HiliteStampImage> {
    /// <summary>
    /// Shared parser whose factory returns a new empty message, which MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<HiliteStampImage> _parser = new pb::MessageParser<HiliteStampImage>(() => new HiliteStampImage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HiliteStampImage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the reflection list, so this index must match the
      // message's place there.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImage(HiliteStampImage other) : this() {
      // All four fields are an enum, an int or immutable strings, so plain assignment gives an
      // independent copy.
      type_ = other.type_;
      stampName_ = other.stampName_;
      ioId_ = other.ioId_;
      url_ = other.url_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImage Clone() {
      return new HiliteStampImage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Invalid (0) is the default, and WriteTo leaves the field out while it holds this value.
    /// </summary>
    private global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType type_ = global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "stampName" field.</summary>
    public const int StampNameFieldNumber = 2;
    private string stampName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StampName {
      get { return stampName_; }
      set {
        // A null value throws here, which is why the Length checks elsewhere never meet a null
        // string.
        stampName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 3;
    private int ioId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IoId {
      get { return ioId_; }
      set {
        ioId_ = value;
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 4;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HiliteStampImage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HiliteStampImage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by content with !=, and the first differing field ends the check.
      if (Type != other.Type) return false;
      if (StampName != other.StampName) return false;
      if (IoId != other.IoId) return false;
      if (Url != other.Url) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, so a message with every field at its
      // default hashes to 1.
      if (Type != global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Invalid) hash ^= Type.GetHashCode();
      if (StampName.Length != 0) hash ^= StampName.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Invalid) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Tags 18, 24 and 34 below follow the
        // same rule for fields 2, 3 and 4, with wire type 2 marking the length-delimited strings.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (StampName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(StampName);
      }
      if (IoId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IoId);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Url);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Invalid) {
        // Each field costs one tag byte, since field numbers up to 15 fit a one-byte tag, plus its
        // encoded value; an IoId of 300 adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (StampName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StampName);
      }
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HiliteStampImage other) {
      if (other == null) {
        return;
      }
      // A field left at its default in other never overwrites a value already set here.
      if (other.Type != global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Invalid) {
        Type = other.Type;
      }
      if (other.StampName.Length != 0) {
        StampName = other.StampName;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped rather than rejected, so data carrying fields this class does
          // not know still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps any integer read, so a value outside 0 to 2 is stored unchanged
            // rather than mapped to Invalid.
            Type = (global::oilinkmessages.HiliteStampImage.Types.HiliteStampImageType) input.ReadEnum();
            break;
          }
          case 18: {
            // A later occurrence of the same tag overwrites the earlier value, so the last one in
            // the stream wins.
            StampName = input.ReadString();
            break;
          }
          case 24: {
            IoId = input.ReadInt32();
            break;
          }
          case 34: {
            Url = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the HiliteStampImage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Stored on the wire as its integer value, with Invalid = 0 doubling as the unset default.
      /// </summary>
      public enum HiliteStampImageType {
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("FILE")] File = 1,
        [pbr::OriginalName("URL")] Url = 2,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
