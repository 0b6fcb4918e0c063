/*
 * Holds a single int ProcessId as a Protocol Buffers message, read through Parser and
 * MergeFrom(CodedInputStream) and written with CalculateSize and WriteTo. A ProcessId of 0 is not
 * written, so that message encodes to zero bytes and decodes back to 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class ImHere : pb::IMessage<ImHere> {
    private static readonly pb::MessageParser<ImHere> _parser = new pb::MessageParser<ImHere>(() => new ImHere());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ImHere> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by position in the reflection file's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ImHere() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ImHere(ImHere other) : this() {
      // The only field is an int, so the clone is independent of the source.
      processId_ = other.processId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ImHere Clone() {
      return new ImHere(this);
    }

    /// <summary>Field number for the "processId" field.</summary>
    public const int ProcessIdFieldNumber = 1;
    private int processId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProcessId {
      get { return processId_; }
      set {
        processId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ImHere);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ImHere other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProcessId != other.ProcessId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so ProcessId 1234 hashes to 1 ^ 1234 = 1235,
      // and 0 leaves the seed 1.
      if (ProcessId != 0) hash ^= ProcessId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProcessId != 0) {
        // Tag 8 is field 1 as a varint. ProcessId 1234 is below 16384, so it takes two bytes,
        // three with the tag, matching CalculateSize.
        output.WriteRawTag(8);
        output.WriteInt32(ProcessId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProcessId != 0) {
        // A negative ProcessId sign-extends to ten bytes, eleven with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ImHere other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as not set and does not overwrite.
      if (other.ProcessId != 0) {
        ProcessId = other.ProcessId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input. A repeated field 1 keeps
      // the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and its data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            ProcessId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
