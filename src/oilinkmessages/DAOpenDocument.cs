/*
 * Carries two integer ids and an IOType value as a protocol buffers message with copy, equality,
 * hashing, sizing, writing and parsing support. IOType.Iofile is the enum field's default, and
 * each member checks against it, just as the ids are checked against 0, to decide whether a field
 * is present. Fields at their default are left out of the output, so a parsed message with no
 * field 3 reports Iofile. For the same reason, MergeFrom cannot switch a target back to Iofile
 * from another value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DAOpenDocument : pb::IMessage<DAOpenDocument> {
    private static readonly pb::MessageParser<DAOpenDocument> _parser = new pb::MessageParser<DAOpenDocument>(() => new DAOpenDocument());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAOpenDocument> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the file descriptor's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocument() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocument(DAOpenDocument other) : this() {
      // All three fields are value types, so this copy is fully independent.
      ioId_ = other.ioId_;
      fiId_ = other.fiId_;
      ioType_ = other.ioType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocument Clone() {
      return new DAOpenDocument(this);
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

    /// <summary>Field number for the "fiId" field.</summary>
    public const int FiIdFieldNumber = 2;
    private int fiId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FiId {
      get { return fiId_; }
      set {
        fiId_ = value;
      }
    }

    /// <summary>Field number for the "ioType" field.</summary>
    public const int IoTypeFieldNumber = 3;
    /// <summary>
    /// Starts at Iofile, so an instance that is never given another type writes no field 3.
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
      return Equals(other as DAOpenDocument);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAOpenDocument other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IoId != other.IoId) return false;
      if (FiId != other.FiId) return false;
      // Enum values compare by their underlying number, so two unnamed values still match when
      // their numbers do.
      if (IoType != other.IoType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (FiId != 0) hash ^= FiId.GetHashCode();
      // The enum is hashed only when it differs from Iofile, the same condition WriteTo uses.
      if (IoType != global::oilinkmessages.IOType.Iofile) hash ^= IoType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IoId != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3, each a varint.
        output.WriteRawTag(8);
        output.WriteInt32(IoId);
      }
      if (FiId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FiId);
      }
      if (IoType != global::oilinkmessages.IOType.Iofile) {
        output.WriteRawTag(24);
        // Written as its integer value.
        output.WriteEnum((int) IoType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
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
    public void MergeFrom(DAOpenDocument other) {
      if (other == null) {
        return;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.FiId != 0) {
        FiId = other.FiId;
      }
      // Iofile in the source counts as unset, so it never replaces another IoType here.
      if (other.IoType != global::oilinkmessages.IOType.Iofile) {
        IoType = other.IoType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input; if a field repeats, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped.
            input.SkipLastField();
            break;
          case 8: {
            IoId = input.ReadInt32();
            break;
          }
          case 16: {
            FiId = input.ReadInt32();
            break;
          }
          case 24: {
            // Numbers with no named IOType member are kept as cast values and written back
            // unchanged.
            IoType = (global::oilinkmessages.IOType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
