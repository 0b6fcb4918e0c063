/*
 * Carries a request of a string Path and a boolean ExtFI and converts it to and from the protobuf
 * wire format. The Path setter refuses null, so the serialization and hashing code can read
 * Path.Length directly. The defaults, an empty Path and false, are neither written nor counted by
 * CalculateSize. MergeFrom(CodedInputStream) fills fields tag by tag until input ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class FIGetFileIdViaPath : pb::IMessage<FIGetFileIdViaPath> {
    private static readonly pb::MessageParser<FIGetFileIdViaPath> _parser = new pb::MessageParser<FIGetFileIdViaPath>(() => new FIGetFileIdViaPath());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FIGetFileIdViaPath> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the shared descriptor's message list, which reflection and JSON output
      // depend on.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdViaPath() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdViaPath(FIGetFileIdViaPath other) : this() {
      path_ = other.path_;
      extFI_ = other.extFI_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FIGetFileIdViaPath Clone() {
      return new FIGetFileIdViaPath(this);
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 1;
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path {
      get { return path_; }
      set {
        // Throws on null; use an empty string for no path.
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExtFI" field.</summary>
    public const int ExtFIFieldNumber = 2;
    private bool extFI_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ExtFI {
      get { return extFI_; }
      set {
        extFI_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FIGetFileIdViaPath);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FIGetFileIdViaPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal comparison, so paths differing only in letter case are not equal.
      if (Path != other.Path) return false;
      if (ExtFI != other.ExtFI) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty path and a false ExtFI leave the hash at its start value of 1, matching how they
      // are treated as unset elsewhere.
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (ExtFI != false) hash ^= ExtFI.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Path.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); a length prefix and the UTF-8
        // bytes follow it.
        output.WriteRawTag(10);
        output.WriteString(Path);
      }
      if (ExtFI != false) {
        // Tag 16 is field 2 with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteBool(ExtFI);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Path.Length != 0) {
        // Counts the tag byte and, through ComputeStringSize, the length prefix and UTF-8 bytes;
        // for example "a/b" gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (ExtFI != false) {
        // Tag byte plus the one-byte bool.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FIGetFileIdViaPath other) {
      if (other == null) {
        return;
      }
      // An empty Path or false ExtFI in other counts as unset and cannot clear this message's
      // values.
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      if (other.ExtFI != false) {
        ExtFI = other.ExtFI;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            Path = input.ReadString();
            break;
          }
          case 16: {
            ExtFI = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
