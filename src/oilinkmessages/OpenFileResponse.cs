/*
 * Defines a protobuf reply made of a handled flag and an integer id, with the wire-format,
 * equality and copy members the Google.Protobuf runtime calls. The defaults are false and 0. Each
 * default is left out of the encoding, the hash and MergeFrom, so an empty byte stream decodes to
 * an unhandled response with IoId 0. CalculateSize must match WriteTo byte for byte, because the
 * runtime relies on it for buffer sizes and length prefixes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class OpenFileResponse : pb::IMessage<OpenFileResponse> {
    private static readonly pb::MessageParser<OpenFileResponse> _parser = new pb::MessageParser<OpenFileResponse>(() => new OpenFileResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenFileResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileResponse(OpenFileResponse other) : this() {
      // Both fields are value types, so copying them gives a fully independent response.
      wasHandled_ = other.wasHandled_;
      ioId_ = other.ioId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileResponse Clone() {
      return new OpenFileResponse(this);
    }

    /// <summary>Field number for the "wasHandled" field.</summary>
    public const int WasHandledFieldNumber = 1;
    private bool wasHandled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool WasHandled {
      get { return wasHandled_; }
      set {
        wasHandled_ = value;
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
      return Equals(other as OpenFileResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenFileResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WasHandled != other.WasHandled) return false;
      if (IoId != other.IoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a true flag and a non-zero id affect the hash, matching which fields WriteTo actually
      // emits.
      if (WasHandled != false) hash ^= WasHandled.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WasHandled != false) {
        // Tag 8 is field 1 as a varint. A true value is written as the single byte 1.
        output.WriteRawTag(8);
        output.WriteBool(WasHandled);
      }
      if (IoId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WasHandled != false) {
        // A bool always encodes as one varint byte, so the size is a fixed tag byte plus one, with
        // no helper call.
        size += 1 + 1;
      }
      if (IoId != 0) {
        // For example, an IoId of 200 needs a 2-byte varint, so it adds 3. A negative id is
        // sign-extended to 10 bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenFileResponse other) {
      if (other == null) {
        return;
      }
      if (other.WasHandled != false) {
        // A merge can set WasHandled to true but can never turn it back to false.
        WasHandled = other.WasHandled;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may come in any order until ReadTag returns 0. A repeated tag overwrites the
      // earlier value, and unknown tags are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WasHandled = input.ReadBool();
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
