/*
 * Holds a 64-bit handle together with an ordered list of Hilite messages and converts them to and
 * from the protobuf wire format. Parser builds an empty instance, and MergeFrom(CodedInputStream)
 * then fills it. WriteTo emits the fields in field-number order, and CalculateSize must predict
 * exactly the bytes WriteTo produces. A zero handle is never written, so it reads back as zero.
 * The list has no setter, so callers edit it in place through HiliteList.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class Hilites : pb::IMessage<Hilites> {
    private static readonly pb::MessageParser<Hilites> _parser = new pb::MessageParser<Hilites>(() => new Hilites());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Hilites> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type by its index in the shared file descriptor's message list; the explicit
      // interface property below returns this same object.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilites() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilites(Hilites other) : this() {
      handle_ = other.handle_;
      // Clone gives the copy its own list instance, so adding to or removing from the copy's list
      // leaves the source list unchanged.
      hiliteList_ = other.hiliteList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilites Clone() {
      return new Hilites(this);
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

    /// <summary>Field number for the "hiliteList" field.</summary>
    public const int HiliteListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2). The codec writes
    /// that tag before each element and parses elements with Hilite.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.Hilite> _repeated_hiliteList_codec
        = pb::FieldCodec.ForMessage(18, global::oilinkmessages.Hilite.Parser);
    private readonly pbc::RepeatedField<global::oilinkmessages.Hilite> hiliteList_ = new pbc::RepeatedField<global::oilinkmessages.Hilite>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.Hilite> HiliteList {
      get { return hiliteList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Hilites);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Hilites other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // List equality compares element by element in order, so the same entries in a different
      // order make the messages unequal.
      if(!hiliteList_.Equals(other.hiliteList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero handle is left out of the hash, matching how zero is treated as unset elsewhere;
      // the list hash is always mixed in.
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      hash ^= hiliteList_.GetHashCode();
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
      hiliteList_.WriteTo(output, _repeated_hiliteList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // One byte for tag 8 plus the varint length of the value; for example, a handle of 300
        // needs two varint bytes, giving 3, while any negative handle takes ten.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      size += hiliteList_.CalculateSize(_repeated_hiliteList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Hilites other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // Entries are appended after the existing ones rather than replacing them, whereas a zero
      // handle in other leaves this handle unchanged.
      hiliteList_.Add(other.hiliteList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; unknown tags are skipped and
      // dropped, and if tag 8 appears more than once the last value wins.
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
            // Each occurrence of tag 18 adds to the list, so entries spread across the stream end
            // up in the order they were read.
            hiliteList_.AddEntriesFrom(input, _repeated_hiliteList_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
