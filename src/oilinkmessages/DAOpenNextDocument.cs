/*
 * Holds one message of four scalar fields (a 64-bit handle, two 32-bit ids and an IOType) and
 * converts it to and from the protocol buffers binary form. WriteTo and CalculateSize must agree
 * byte for byte, and both skip any field still at its default. MergeFrom fills an existing
 * instance, either from another object or from an input stream. The static Parser starts each
 * parse from a new empty instance. Equality and hashing cover the same four fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DAOpenNextDocument : pb::IMessage<DAOpenNextDocument> {
    /// <summary>
    /// Every parse shares this parser, but the factory returns a new empty message each time, so
    /// parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<DAOpenNextDocument> _parser = new pb::MessageParser<DAOpenNextDocument>(() => new DAOpenNextDocument());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAOpenNextDocument> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by its position in the reflection descriptor's message list, so this
      // index must match the order of messages there.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenNextDocument() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenNextDocument(DAOpenNextDocument other) : this() {
      // All four fields are value types, so the copy shares nothing with the source.
      handle_ = other.handle_;
      ioId_ = other.ioId_;
      fiId_ = other.fiId_;
      ioType_ = other.ioType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenNextDocument Clone() {
      return new DAOpenNextDocument(this);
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

    /// <summary>Field number for the "fiId" field.</summary>
    public const int FiIdFieldNumber = 3;
    private int fiId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FiId {
      get { return fiId_; }
      set {
        fiId_ = value;
      }
    }

    /// <summary>Field number for the "ioType" field.</summary>
    public const int IoTypeFieldNumber = 4;
    /// <summary>
    /// Iofile is the starting value and counts as unset. It is never written, never merged over
    /// another value and left out of the hash.
    /// </summary>
    private global::oilinkmessages.IOType ioType_ = global::oilinkmessages.IOType.Iofile;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOType IoType {
      get { return ioType_; }
      set {
        ioType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DAOpenNextDocument);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAOpenNextDocument other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Defaults are compared too, so an unset field equals one set explicitly to the same value.
      if (Handle != other.Handle) return false;
      if (IoId != other.IoId) return false;
      if (FiId != other.FiId) return false;
      if (IoType != other.IoType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so equal messages hash alike and a fresh
      // instance hashes to 1.
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (FiId != 0) hash ^= FiId.GetHashCode();
      if (IoType != global::oilinkmessages.IOType.Iofile) hash ^= IoType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits plus the wire type, so 8 is
      // field 1 as a varint. A message with every field at its default writes zero bytes.
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (IoId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IoId);
      }
      if (FiId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FiId);
      }
      if (IoType != global::oilinkmessages.IOType.Iofile) {
        output.WriteRawTag(32);
        output.WriteEnum((int) IoType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // Each field costs one tag byte plus its varint. Handle = 300 gives 1 + 2 = 3 bytes. A
        // negative IoId or FiId gives 1 + 10, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (FiId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FiId);
      }
      if (IoType != global::oilinkmessages.IOType.Iofile) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IoType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAOpenNextDocument other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this one, so a merge cannot reset a field to
      // zero or to Iofile. A null other leaves this message unchanged.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.FiId != 0) {
        FiId = other.FiId;
      }
      if (other.IoType != global::oilinkmessages.IOType.Iofile) {
        IoType = other.IoType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, not kept. This includes a known field number
            // that arrives with another wire type.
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
          case 24: {
            FiId = input.ReadInt32();
            break;
          }
          case 32: {
            // The integer is cast straight to IOType, so a number with no declared member is
            // stored rather than rejected.
            IoType = (global::oilinkmessages.IOType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
