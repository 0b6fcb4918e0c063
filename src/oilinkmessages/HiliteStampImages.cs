/*
 * Pairs a 64-bit handle with a list of HiliteStampImage entries and moves them to and from the
 * protocol buffer wire format. The handle is written only when non-zero. Each list entry is
 * written as its own length-delimited record under tag 18, and MergeFrom(CodedInputStream) appends
 * these records back into the list. Merging from another instance appends that instance's entries
 * rather than replacing the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class HiliteStampImages : pb::IMessage<HiliteStampImages> {
    private static readonly pb::MessageParser<HiliteStampImages> _parser = new pb::MessageParser<HiliteStampImages>(() => new HiliteStampImages());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HiliteStampImages> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImages() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImages(HiliteStampImages other) : this() {
      handle_ = other.handle_;
      // Clone gives the copy its own list, so adding or removing entries on one instance leaves
      // the other's list unchanged.
      imageList_ = other.imageList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HiliteStampImages Clone() {
      return new HiliteStampImages(this);
    }

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    private long handle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    /// <summary>Field number for the "imageList" field.</summary>
    public const int ImageListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2). The codec uses
    /// HiliteStampImage.Parser to read each entry and the same tag to write it.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.HiliteStampImage> _repeated_imageList_codec
        = pb::FieldCodec.ForMessage(18, global::oilinkmessages.HiliteStampImage.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the contents in place but cannot swap in a
    /// null or different list.
    /// </summary>
    private readonly pbc::RepeatedField<global::oilinkmessages.HiliteStampImage> imageList_ = new pbc::RepeatedField<global::oilinkmessages.HiliteStampImage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.HiliteStampImage> ImageList {
      get { return imageList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HiliteStampImages);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HiliteStampImages other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // List equality compares entries in order, so the same entries in a different order are
      // unequal.
      if(!imageList_.Equals(other.imageList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      // The list is always mixed in, even when empty, unlike the handle, which is skipped at 0.
      hash ^= imageList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      // An empty list writes nothing, so an instance with handle 0 and no entries encodes to zero
      // bytes.
      imageList_.WriteTo(output, _repeated_imageList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      size += imageList_.CalculateSize(_repeated_imageList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HiliteStampImages other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // Appends rather than replaces: merging a source with 2 entries into one holding 3 leaves 5.
      imageList_.Add(other.imageList_);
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
            Handle = input.ReadInt64();
            break;
          }
          case 18: {
            // Runs for each tag-18 record and adds what it reads to the end of the list, keeping
            // stream order.
            imageList_.AddEntriesFrom(input, _repeated_imageList_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
