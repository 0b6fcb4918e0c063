/*
 * Sends a 64-bit handle together with a JSON text as one protocol buffers message and reads it
 * back. The text is carried as an opaque string, and nothing here parses it or checks that it is
 * JSON. Json never holds null, so every method reads Json.Length directly. An empty string counts
 * as unset: it is not written and does not overwrite a value during a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXApplyHilites : pb::IMessage<EXApplyHilites> {
    private static readonly pb::MessageParser<EXApplyHilites> _parser = new pb::MessageParser<EXApplyHilites>(() => new EXApplyHilites());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXApplyHilites> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXApplyHilites() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXApplyHilites(EXApplyHilites other) : this() {
      handle_ = other.handle_;
      // Strings are immutable, so sharing the reference gives the clone an independent value.
      json_ = other.json_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXApplyHilites Clone() {
      return new EXApplyHilites(this);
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

    /// <summary>Field number for the "json" field.</summary>
    public const int JsonFieldNumber = 2;
    private string json_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Json {
      get { return json_; }
      set {
        // Rejects null with an ArgumentNullException. Use an empty string to clear the text.
        json_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXApplyHilites);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXApplyHilites other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // Uses ordinal string equality, so texts that differ only in whitespace or key order are
      // unequal.
      if (Json != other.Json) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      // Starts at 1 and mixes in only fields that hold non-default values.
      if (Json.Length != 0) hash ^= Json.GetHashCode();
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
        output.WriteInt64(Handle);
      }
      if (Json.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 marks field 2 as length-delimited, so the text goes out as its UTF-8 byte length
        // followed by the bytes.
        output.WriteString(Json);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (Json.Length != 0) {
        // A 200-byte text costs 1 tag byte, 2 bytes of length prefix and 200 bytes of data, 203 in
        // all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Json);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXApplyHilites other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // An empty text in other does not clear this one's text. A non-empty text replaces it whole.
      if (other.Json.Length != 0) {
        Json = other.Json;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 18: {
            // Assigned through the setter. If the tag appears more than once, the last text wins.
            Json = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
