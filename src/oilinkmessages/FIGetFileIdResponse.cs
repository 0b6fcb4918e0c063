/*
 * Carries one integer FileId as a reply and converts it to and from the protobuf wire format. When
 * FileId is 0 nothing is written, so the encoded message is empty and CalculateSize returns 0.
 * Parsing empty input leaves FileId at 0, so zero and absent cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class FIGetFileIdResponse : pb::IMessage<FIGetFileIdResponse> {
    private static readonly pb::MessageParser<FIGetFileIdResponse> _parser = new pb::MessageParser<FIGetFileIdResponse>(() => new FIGetFileIdResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FIGetFileIdResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 34 in the shared descriptor's message list; it must line up with this type for
      // reflection and JSON formatting.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdResponse(FIGetFileIdResponse other) : this() {
      // A single value-type field, so copying it completes the clone.
      fileId_ = other.fileId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdResponse Clone() {
      return new FIGetFileIdResponse(this);
    }

    /// <summary>Field number for the "fileId" field.</summary>
    public const int FileIdFieldNumber = 1;
    private int fileId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FileId {
      get { return fileId_; }
      set {
        fileId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FIGetFileIdResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FIGetFileIdResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FileId != other.FileId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With FileId 0 the hash stays at its start value of 1, the same as for an empty message.
      if (FileId != 0) hash ^= FileId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FileId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(FileId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileId != 0) {
        // One tag byte plus the varint; for example FileId 1000 needs two bytes, totalling 3,
        // while a negative id needs ten, totalling 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FIGetFileIdResponse other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and leaves this FileId unchanged.
      if (other.FileId != 0) {
        FileId = other.FileId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; if tag 8 occurs more than once, the last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            FileId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
