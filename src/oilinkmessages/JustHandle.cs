/*
 * Holds a single 64-bit Handle as a Protocol Buffers message, read through Parser and
 * MergeFrom(CodedInputStream) and written with CalculateSize and WriteTo. A Handle of 0 is
 * omitted, so the message then encodes to no bytes and reads back as 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class JustHandle : pb::IMessage<JustHandle> {
    private static readonly pb::MessageParser<JustHandle> _parser = new pb::MessageParser<JustHandle>(() => new JustHandle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<JustHandle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type from the reflection file's message list and must match its
      // order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JustHandle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JustHandle(JustHandle other) : this() {
      // A long is a value type, so the clone holds its own copy.
      handle_ = other.handle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JustHandle Clone() {
      return new JustHandle(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as JustHandle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(JustHandle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on Handle.
      if (Handle != other.Handle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int64.GetHashCode XORs the low and high 32-bit halves. So Handle 4294967297 (2^32 + 1)
      // gives 1 ^ 1 = 0, and the hash stays 1, the same as for Handle 0. Equals still tells the
      // two apart.
      if (Handle != 0L) hash ^= Handle.GetHashCode();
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
        // Tag 8 is field 1 as a varint. Handle 1000 takes two bytes, while a negative Handle takes
        // ten.
        output.WriteInt64(Handle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // Must match WriteTo byte for byte, since callers size their buffers from this.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(JustHandle other) {
      if (other == null) {
        return;
      }
      // A zero Handle in other does not overwrite, so a merge cannot clear it.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the data. A later Handle replaces an earlier
      // one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 are skipped and their data dropped.
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
