/*
 * Carries a single 64-bit size as a protobuf message, read by MergeFrom(CodedInputStream), written
 * by WriteTo and measured by CalculateSize. A size of zero is the default and is never written, so
 * after a round trip a zero size and a missing size cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class IOGetFileSizeResponse : pb::IMessage<IOGetFileSizeResponse> {
    private static readonly pb::MessageParser<IOGetFileSizeResponse> _parser = new pb::MessageParser<IOGetFileSizeResponse>(() => new IOGetFileSizeResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IOGetFileSizeResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by index in the shared file descriptor's message list; the
      // explicit interface property returns this same object.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileSizeResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileSizeResponse(IOGetFileSizeResponse other) : this() {
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileSizeResponse Clone() {
      return new IOGetFileSizeResponse(this);
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 1;
    private long size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IOGetFileSizeResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IOGetFileSizeResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out so that a default instance hashes to 1; any nonzero size XORs in
      // Int64.GetHashCode, which folds the upper and lower 32 bits together.
      if (Size != 0L) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Size != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 with the varint wire type, and the value follows as a varint.
        output.WriteInt64(Size);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Size != 0L) {
        // One tag byte plus the varint length: a size of 1,000 needs two varint bytes and costs 3
        // in total, while negative sizes take ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Size);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IOGetFileSizeResponse other) {
      if (other == null) {
        return;
      }
      // A zero size in other leaves this size unchanged rather than clearing it.
      if (other.Size != 0L) {
        Size = other.Size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; if tag 8 appears more than once the
      // last value wins, and every other tag is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Size = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
