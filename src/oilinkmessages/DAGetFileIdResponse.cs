/*
 * Carries two integer ids as a protocol buffers message. Data arrives by property, copy, merge or
 * parse from a CodedInputStream, and leaves through WriteTo, with CalculateSize giving the exact
 * byte count. A zero id counts as unset: it is not written, not hashed and never overwrites a
 * value in MergeFrom. A receiver therefore sees a zero id the same way whether it was sent or not.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DAGetFileIdResponse : pb::IMessage<DAGetFileIdResponse> {
    private static readonly pb::MessageParser<DAGetFileIdResponse> _parser = new pb::MessageParser<DAGetFileIdResponse>(() => new DAGetFileIdResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAGetFileIdResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 33 of the file descriptor's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetFileIdResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetFileIdResponse(DAGetFileIdResponse other) : this() {
      fileId_ = other.fileId_;
      rawFileId_ = other.rawFileId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetFileIdResponse Clone() {
      return new DAGetFileIdResponse(this);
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

    /// <summary>Field number for the "rawFileId" field.</summary>
    public const int RawFileIdFieldNumber = 2;
    private int rawFileId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RawFileId {
      get { return rawFileId_; }
      set {
        rawFileId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DAGetFileIdResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAGetFileIdResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The messages are equal only when both ids match.
      if (FileId != other.FileId) return false;
      if (RawFileId != other.RawFileId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 XOR each non-zero id, so FileId 4 with RawFileId 6 gives 1 ^ 4 ^ 6 = 3.
      if (FileId != 0) hash ^= FileId.GetHashCode();
      if (RawFileId != 0) hash ^= RawFileId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FileId != 0) {
        // Tag 8 is field 1 and tag 16 is field 2, both varints.
        output.WriteRawTag(8);
        output.WriteInt32(FileId);
      }
      if (RawFileId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RawFileId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileId != 0) {
        // Varints hold 7 bits per byte, so FileId 100 costs 1 + 1 = 2 bytes and 200 costs 1 + 2 =
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileId);
      }
      if (RawFileId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RawFileId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAGetFileIdResponse other) {
      if (other == null) {
        return;
      }
      // A zero source id is skipped, so merging cannot reset an id to 0.
      if (other.FileId != 0) {
        FileId = other.FileId;
      }
      if (other.RawFileId != 0) {
        RawFileId = other.RawFileId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; a repeated field keeps its last value,
      // and unknown tags fall to the default case and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            FileId = input.ReadInt32();
            break;
          }
          case 16: {
            RawFileId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
