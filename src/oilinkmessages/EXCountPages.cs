/*
 * Carries a 64-bit handle and an integer Format and converts them to and from the protocol buffers
 * binary form. Format is a plain int rather than an enum, so any integer, negatives included,
 * passes through unchecked. Both fields treat zero as unset. WriteTo and CalculateSize leave a
 * zero field out, and merging never copies a zero over a value already present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXCountPages : pb::IMessage<EXCountPages> {
    private static readonly pb::MessageParser<EXCountPages> _parser = new pb::MessageParser<EXCountPages>(() => new EXCountPages());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXCountPages> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPages() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPages(EXCountPages other) : this() {
      handle_ = other.handle_;
      // Both values are copied by value, so the clone stands alone.
      format_ = other.format_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPages Clone() {
      return new EXCountPages(this);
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

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 2;
    private int format_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Format {
      get { return format_; }
      set {
        format_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXCountPages);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXCountPages other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // A Format never set and one set to 0 are the same state, so they compare equal.
      if (Format != other.Format) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A message with both fields at zero hashes to 1.
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (Format != 0) hash ^= Format.GetHashCode();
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
      // Tag 16 is field 2 as a varint. A Format of 0 is not written, and a reader still gets 0
      // from the default.
      if (Format != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Format);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (Format != 0) {
        // Format = 3 adds 1 + 1 = 2 bytes. Format = -1 adds 1 + 10 = 11, because negative int32
        // values are sign-extended to ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Format);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXCountPages other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // A zero Format in other leaves this one's value as it is.
      if (other.Format != 0) {
        Format = other.Format;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, so fields this class does not declare are
            // lost when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            Format = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
