/*
 * Carries a single 32-bit id as a protobuf message, read by MergeFrom(CodedInputStream), written
 * by WriteTo and measured by CalculateSize. An id of zero is treated as unset: it is neither
 * written nor merged, so a zero-id message serializes to zero bytes and reads back as an empty
 * message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class IODataEof : pb::IMessage<IODataEof> {
    private static readonly pb::MessageParser<IODataEof> _parser = new pb::MessageParser<IODataEof>(() => new IODataEof());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IODataEof> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by index in the shared file descriptor's message list; the
      // explicit interface property returns this same object.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IODataEof() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IODataEof(IODataEof other) : this() {
      // Only a value field is copied, so the clone shares nothing with the source.
      ioId_ = other.ioId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IODataEof Clone() {
      return new IODataEof(this);
    }

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 1;
    private int ioId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IoId {
      get { return ioId_; }
      set {
        ioId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IODataEof);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IODataEof other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IoId != other.IoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With IoId 0 the hash stays at 1, the same as for any other default instance.
      if (IoId != 0) hash ^= IoId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IoId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IoId != 0) {
        // Tag byte plus varint length: an IoId of 127 costs 2 bytes, 128 costs 3, and any negative
        // value costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IODataEof other) {
      if (other == null) {
        return;
      }
      // Merging a zero IoId keeps the current value instead of clearing it.
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; repeated tag 8 entries overwrite each
      // other, so the last one wins, and other tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IoId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
