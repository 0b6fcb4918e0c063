/*
 * Holds a boolean flag, an integer id and a URL string as a protocol buffers message. Values come
 * in through the properties, the copy constructor, a merge from another instance or a parse from a
 * CodedInputStream. They go out through WriteTo, whose byte count CalculateSize predicts. False, 0
 * and an empty string are the defaults, and a field at its default is not written, not hashed and
 * not copied by MergeFrom, so a merge can set UseDefaults to true but never back to false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class CreateNewFileResponse : pb::IMessage<CreateNewFileResponse> {
    private static readonly pb::MessageParser<CreateNewFileResponse> _parser = new pb::MessageParser<CreateNewFileResponse>(() => new CreateNewFileResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateNewFileResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 24 of the file descriptor's message list; it must remain this message's own entry.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileResponse(CreateNewFileResponse other) : this() {
      useDefaults_ = other.useDefaults_;
      ioId_ = other.ioId_;
      url_ = other.url_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileResponse Clone() {
      return new CreateNewFileResponse(this);
    }

    /// <summary>Field number for the "useDefaults" field.</summary>
    public const int UseDefaultsFieldNumber = 1;
    private bool useDefaults_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefaults {
      get { return useDefaults_; }
      set {
        useDefaults_ = value;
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

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 3;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        // Null throws ArgumentNullException; assign an empty string to leave the URL out of the
        // output.
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateNewFileResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateNewFileResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UseDefaults != other.UseDefaults) return false;
      if (IoId != other.IoId) return false;
      if (Url != other.Url) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true changes the hash. bool.GetHashCode of true is 1, so a message with only
      // UseDefaults set hashes to 1 ^ 1 = 0.
      if (UseDefaults != false) hash ^= UseDefaults.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UseDefaults != false) {
        // Tag 8 is field 1 as a varint, 16 is field 2 as a varint and 26 is field 3
        // length-delimited.
        output.WriteRawTag(8);
        output.WriteBool(UseDefaults);
      }
      if (IoId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IoId);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Url);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UseDefaults != false) {
        // A bool costs one tag byte plus one value byte, so no size helper is needed.
        size += 1 + 1;
      }
      if (IoId != 0) {
        // IoId 1 adds 2 bytes, while a negative id adds 11 because negatives are encoded over 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateNewFileResponse other) {
      if (other == null) {
        return;
      }
      // Because false counts as unset, merging in a source whose UseDefaults is false leaves a
      // true value in place.
      if (other.UseDefaults != false) {
        UseDefaults = other.UseDefaults;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a repeated field number overwrites
      // the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped.
            input.SkipLastField();
            break;
          case 8: {
            UseDefaults = input.ReadBool();
            break;
          }
          case 16: {
            IoId = input.ReadInt32();
            break;
          }
          case 26: {
            Url = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
