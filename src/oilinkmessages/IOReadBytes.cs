/*
 * Holds an int IoId, a long Position and an int Count as a Protocol Buffers message, read through
 * Parser and MergeFrom(CodedInputStream) and written with CalculateSize and WriteTo. Each field
 * equal to zero is omitted, so a message with all three at zero encodes to no bytes and decodes
 * back to the same all-zero state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class IOReadBytes : pb::IMessage<IOReadBytes> {
    private static readonly pb::MessageParser<IOReadBytes> _parser = new pb::MessageParser<IOReadBytes>(() => new IOReadBytes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IOReadBytes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this type from the reflection file's message list and must follow that
      // list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOReadBytes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOReadBytes(IOReadBytes other) : this() {
      // All three fields are plain values, so the clone shares nothing with its source.
      ioId_ = other.ioId_;
      position_ = other.position_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOReadBytes Clone() {
      return new IOReadBytes(this);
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

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private long position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IOReadBytes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IOReadBytes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match. Their order only decides how soon a mismatch returns false.
      if (IoId != other.IoId) return false;
      if (Position != other.Position) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself. So with IoId 5 and the rest zero, the hash is
      // 1 ^ 5 = 4. Zero fields add nothing, which keeps the hash in step with Equals.
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (Position != 0L) hash ^= Position.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). Each is written only
      // when non-zero, in the same order CalculateSize counts them.
      if (IoId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IoId);
      }
      if (Position != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Position);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IoId != 0) {
        // ComputeInt32Size sign-extends negatives, so IoId = -1 costs ten bytes and 11 with the
        // tag. 127 costs 1 + 1 = 2, and 128 costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (Position != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Position);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IOReadBytes other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current value in place, so a merge cannot bring Position back
      // to 0.
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.Position != 0L) {
        Position = other.Position;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the data. A field seen twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A field number this class does not know, or field 1 to 3 sent with another wire
            // type, falls here and is skipped without being kept.
            input.SkipLastField();
            break;
          case 8: {
            IoId = input.ReadInt32();
            break;
          }
          case 16: {
            Position = input.ReadInt64();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
