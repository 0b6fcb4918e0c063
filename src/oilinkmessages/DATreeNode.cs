/*
 * Describes one entry of a tree listing (a name, a size, a time value and a directory flag) and
 * moves it through the protocol buffers binary form. Name never holds null, because the field
 * starts as an empty string and the setter rejects null. That lets serialization, hashing and
 * merging read Name.Length without a null check. WriteTo and CalculateSize skip the same default
 * fields, so their byte counts agree. Both MergeFrom overloads assign through the properties, so
 * parsed and merged input goes through the same null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DATreeNode : pb::IMessage<DATreeNode> {
    private static readonly pb::MessageParser<DATreeNode> _parser = new pb::MessageParser<DATreeNode>(() => new DATreeNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DATreeNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DATreeNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DATreeNode(DATreeNode other) : this() {
      name_ = other.name_;
      // Strings are immutable, so sharing name_ with the source works as well as copying it.
      size_ = other.size_;
      time_ = other.time_;
      isDirectory_ = other.isDirectory_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DATreeNode Clone() {
      return new DATreeNode(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null instead of storing it. Assign an empty string to
        // clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "isDirectory" field.</summary>
    public const int IsDirectoryFieldNumber = 4;
    private bool isDirectory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDirectory {
      get { return isDirectory_; }
      set {
        isDirectory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DATreeNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DATreeNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is ordinal and case-sensitive, so names that differ only in case make
      // the messages unequal.
      if (Name != other.Name) return false;
      if (Size != other.Size) return false;
      if (Time != other.Time) return false;
      if (IsDirectory != other.IsDirectory) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty or non-default fields feed the hash, which starts at 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (IsDirectory != false) hash ^= IsDirectory.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with the length-delimited wire type, so the name goes out as a length
      // prefix followed by its UTF-8 bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Size != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Size);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      if (IsDirectory != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsDirectory);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so Name = "abc" adds 1 +
        // 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (IsDirectory != false) {
        // One tag byte plus one byte for the encoded true. False is never written.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DATreeNode other) {
      if (other == null) {
        return;
      }
      // Non-default values in other replace this node's values. A false IsDirectory or a zero Size
      // in other cannot clear a value already set here.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Size != 0) {
        Size = other.Size;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.IsDirectory != false) {
        IsDirectory = other.IsDirectory;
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
          case 10: {
            // Goes through the Name setter, so it passes the same null check as a caller's
            // assignment.
            Name = input.ReadString();
            break;
          }
          case 16: {
            Size = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 32: {
            // A later occurrence of any of these tags replaces the value read earlier. Unknown
            // tags are skipped without being kept.
            IsDirectory = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
