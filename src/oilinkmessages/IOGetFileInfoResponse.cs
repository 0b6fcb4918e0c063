/*
 * Carries two flags and two strings, a path and a name, as a protobuf message that
 * MergeFrom(CodedInputStream) reads, WriteTo writes and CalculateSize measures. Each field is
 * written only when it differs from its default of false or the empty string, so an empty string
 * and a missing string look the same on the wire. The string properties reject null, which keeps
 * the Length checks in the hash, write, size and merge code from failing. Flags and strings are
 * stored separately, and nothing in this type ties a flag to whether the matching string is empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class IOGetFileInfoResponse : pb::IMessage<IOGetFileInfoResponse> {
    private static readonly pb::MessageParser<IOGetFileInfoResponse> _parser = new pb::MessageParser<IOGetFileInfoResponse>(() => new IOGetFileInfoResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IOGetFileInfoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by index in the shared file descriptor's message list; the
      // explicit interface property returns the same object.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileInfoResponse(IOGetFileInfoResponse other) : this() {
      containsPath_ = other.containsPath_;
      containsName_ = other.containsName_;
      // Strings are immutable, so copying the references is enough for an independent clone.
      path_ = other.path_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetFileInfoResponse Clone() {
      return new IOGetFileInfoResponse(this);
    }

    /// <summary>Field number for the "containsPath" field.</summary>
    public const int ContainsPathFieldNumber = 1;
    private bool containsPath_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ContainsPath {
      get { return containsPath_; }
      set {
        containsPath_ = value;
      }
    }

    /// <summary>Field number for the "containsName" field.</summary>
    public const int ContainsNameFieldNumber = 2;
    private bool containsName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ContainsName {
      get { return containsName_; }
      set {
        containsName_ = value;
      }
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 3;
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path {
      get { return path_; }
      set {
        // Null is refused with an exception, so Path is never null and the empty string stands for
        // unset.
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IOGetFileInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IOGetFileInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ContainsPath != other.ContainsPath) return false;
      if (ContainsName != other.ContainsName) return false;
      // String comparison here is ordinal and case-sensitive, so paths that differ only in letter
      // case are unequal.
      if (Path != other.Path) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ContainsPath != false) hash ^= ContainsPath.GetHashCode();
      if (ContainsName != false) hash ^= ContainsName.GetHashCode();
      // Empty strings and false flags are left out of the hash, matching their omission from the
      // wire.
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ContainsPath != false) {
        output.WriteRawTag(8);
        output.WriteBool(ContainsPath);
      }
      if (ContainsName != false) {
        output.WriteRawTag(16);
        output.WriteBool(ContainsName);
      }
      if (Path.Length != 0) {
        // Tags 26 and 34 are fields 3 and 4 with the length-delimited wire type (3 << 3 | 2 and 4
        // << 3 | 2).
        output.WriteRawTag(26);
        output.WriteString(Path);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContainsPath != false) {
        // A true bool always costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (ContainsName != false) {
        size += 1 + 1;
      }
      if (Path.Length != 0) {
        // Tag byte plus ComputeStringSize, which counts the UTF-8 bytes and their varint length
        // prefix; for example, "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IOGetFileInfoResponse other) {
      if (other == null) {
        return;
      }
      // Only true flags and non-empty strings are merged, so merging cannot reset a flag to false
      // or a string to empty.
      if (other.ContainsPath != false) {
        ContainsPath = other.ContainsPath;
      }
      if (other.ContainsName != false) {
        ContainsName = other.ContainsName;
      }
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input; a later occurrence of a field
      // overwrites an earlier one, and unknown tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ContainsPath = input.ReadBool();
            break;
          }
          case 16: {
            ContainsName = input.ReadBool();
            break;
          }
          case 26: {
            // A path field present with zero length sets Path to empty, which is the same state as
            // when the field is absent.
            Path = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
