/*
 * Defines a protobuf message that pairs a file kind from the nested FileType enum with a file name
 * string, plus the wire-format, equality and copy members the Google.Protobuf runtime calls. The
 * name is field 4, not field 2, so it travels under tag 34; the code only depends on the numbers
 * used here, not on their order. FileType.Invalid and an empty name are the defaults. Both are
 * omitted by WriteTo, left out of the hash and ignored by MergeFrom, so neither can be sent as an
 * explicit value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class OpenFileCallback : pb::IMessage<OpenFileCallback> {
    private static readonly pb::MessageParser<OpenFileCallback> _parser = new pb::MessageParser<OpenFileCallback>(() => new OpenFileCallback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenFileCallback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileCallback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileCallback(OpenFileCallback other) : this() {
      fileType_ = other.fileType_;
      fileName_ = other.fileName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileCallback Clone() {
      return new OpenFileCallback(this);
    }

    /// <summary>Field number for the "fileType" field.</summary>
    public const int FileTypeFieldNumber = 1;
    /// <summary>
    /// Starts as Invalid, the zero member, so a new or empty message reads as Invalid rather than
    /// as a real file kind.
    /// </summary>
    private global::oilinkmessages.OpenFileCallback.Types.FileType fileType_ = global::oilinkmessages.OpenFileCallback.Types.FileType.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.OpenFileCallback.Types.FileType FileType {
      get { return fileType_; }
      set {
        fileType_ = value;
      }
    }

    /// <summary>Field number for the "fileName" field.</summary>
    public const int FileNameFieldNumber = 4;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        // Rejects null with an exception, so an empty string is the only way to express "no name".
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenFileCallback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenFileCallback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FileType != other.FileType) return false;
      if (FileName != other.FileName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Invalid and an empty name leave the hash untouched, matching the fields that WriteTo
      // leaves out.
      if (FileType != global::oilinkmessages.OpenFileCallback.Types.FileType.Invalid) hash ^= FileType.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FileType != global::oilinkmessages.OpenFileCallback.Types.FileType.Invalid) {
        output.WriteRawTag(8);
        // Enums are written as their integer value under tag 8 (field 1, varint). For example,
        // Template becomes the bytes 8 and 2.
        output.WriteEnum((int) FileType);
      }
      if (FileName.Length != 0) {
        // 34 is field 4 with wire type 2: a length prefix followed by the UTF-8 bytes of the name.
        output.WriteRawTag(34);
        output.WriteString(FileName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileType != global::oilinkmessages.OpenFileCallback.Types.FileType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FileType);
      }
      if (FileName.Length != 0) {
        // For example, the name "a.txt" has 5 bytes, so ComputeStringSize returns 6 and the total
        // with its tag is 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenFileCallback other) {
      if (other == null) {
        return;
      }
      if (other.FileType != global::oilinkmessages.OpenFileCallback.Types.FileType.Invalid) {
        // A merge can change FileType to any other kind but can never reset it to Invalid.
        FileType = other.FileType;
      }
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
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
            // ReadEnum returns the raw integer and the cast does not check it. A value such as 9
            // is kept as an undefined FileType and written back out unchanged.
            FileType = (global::oilinkmessages.OpenFileCallback.Types.FileType) input.ReadEnum();
            break;
          }
          case 34: {
            FileName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OpenFileCallback message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Invalid is 0, the proto3 default, so any message without field 1 decodes as Invalid and
      /// not as one of the real kinds.
      /// </summary>
      public enum FileType {
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("INPUT")] Input = 1,
        [pbr::OriginalName("TEMPLATE")] Template = 2,
        [pbr::OriginalName("OTHER")] Other = 3,
        [pbr::OriginalName("PATH")] Path = 4,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
