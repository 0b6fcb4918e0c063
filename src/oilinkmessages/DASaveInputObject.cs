/*
 * Carries a 64-bit handle and a 32-bit id and turns them into and out of protocol buffers bytes.
 * CalculateSize and WriteTo apply the same skip-if-zero rule, so the size matches what is written.
 * MergeFrom reads fields into this instance from another instance or from a stream. Parser begins
 * each parse with a new empty instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DASaveInputObject : pb::IMessage<DASaveInputObject> {
    private static readonly pb::MessageParser<DASaveInputObject> _parser = new pb::MessageParser<DASaveInputObject>(() => new DASaveInputObject());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DASaveInputObject> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveInputObject() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveInputObject(DASaveInputObject other) : this() {
      // Both fields are plain numbers, so the copy is fully independent of the source.
      handle_ = other.handle_;
      ioId_ = other.ioId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveInputObject Clone() {
      return new DASaveInputObject(this);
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

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 2;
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
      return Equals(other as DASaveInputObject);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DASaveInputObject other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only values are compared, so a field never set and one set to zero are equal.
      if (Handle != other.Handle) return false;
      if (IoId != other.IoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields add nothing, so an empty message hashes to 1. A message with only Handle = 5
      // hashes to 1 XOR the hash of 5.
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both with the varint wire type. Zero values are
      // not written at all.
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (IoId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // Each present field costs a tag byte plus its varint. IoId = 1 gives 1 + 1 = 2 bytes, and
        // Handle = 1 << 40 gives 1 + 6 = 7.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DASaveInputObject other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are taken over, so merging a default instance changes nothing. A null
      // other returns early.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0 at end of input. A repeated tag overwrites the earlier value,
      // and unrecognised tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            IoId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
