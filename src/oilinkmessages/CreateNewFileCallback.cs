/*
 * Carries two integer ids, an Association value and a path as a protocol buffers message, with
 * copy, equality, hashing, sizing, writing and parsing members. Each field has a default: 0 for
 * the ids, Association.Invalida for the enum and an empty string for the path. A field at its
 * default is left out of the output, skipped when hashing and ignored as a merge source, so a
 * reader cannot tell a field sent at its default from one not sent at all. WriteTo and
 * CalculateSize apply the same conditions in the same field order and must be kept in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class CreateNewFileCallback : pb::IMessage<CreateNewFileCallback> {
    private static readonly pb::MessageParser<CreateNewFileCallback> _parser = new pb::MessageParser<CreateNewFileCallback>(() => new CreateNewFileCallback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateNewFileCallback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in the file descriptor's message list; it must stay this message's own entry.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileCallback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileCallback(CreateNewFileCallback other) : this() {
      // All four fields are value types or immutable strings, so assigning them one by one yields
      // a fully independent copy.
      parentOutputId_ = other.parentOutputId_;
      outputId_ = other.outputId_;
      association_ = other.association_;
      path_ = other.path_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateNewFileCallback Clone() {
      return new CreateNewFileCallback(this);
    }

    /// <summary>Field number for the "parentOutputId" field.</summary>
    public const int ParentOutputIdFieldNumber = 1;
    private int parentOutputId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParentOutputId {
      get { return parentOutputId_; }
      set {
        parentOutputId_ = value;
      }
    }

    /// <summary>Field number for the "outputId" field.</summary>
    public const int OutputIdFieldNumber = 2;
    private int outputId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OutputId {
      get { return outputId_; }
      set {
        outputId_ = value;
      }
    }

    /// <summary>Field number for the "association" field.</summary>
    public const int AssociationFieldNumber = 3;
    /// <summary>
    /// Invalida is the field's default, and each member below compares against it to decide whether
    /// the field is set.
    /// </summary>
    private global::oilinkmessages.Association association_ = global::oilinkmessages.Association.Invalida;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Association Association {
      get { return association_; }
      set {
        association_ = value;
      }
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 4;
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path {
      get { return path_; }
      set {
        // Rejects null with ArgumentNullException, so Path is never null afterwards, which the
        // Length checks below rely on.
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateNewFileCallback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateNewFileCallback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParentOutputId != other.ParentOutputId) return false;
      if (OutputId != other.OutputId) return false;
      if (Association != other.Association) return false;
      if (Path != other.Path) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so the hash is 1 XOR the non-default values.
      // With ParentOutputId 5 and OutputId 5 the two XORs cancel and leave 1.
      if (ParentOutputId != 0) hash ^= ParentOutputId.GetHashCode();
      if (OutputId != 0) hash ^= OutputId.GetHashCode();
      if (Association != global::oilinkmessages.Association.Invalida) hash ^= Association.GetHashCode();
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ParentOutputId != 0) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0. Tags 16 and 24 are fields 2 and 3 as
        // varints, and 34 is field 4 length-delimited, (4 << 3) | 2.
        output.WriteRawTag(8);
        output.WriteInt32(ParentOutputId);
      }
      if (OutputId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(OutputId);
      }
      if (Association != global::oilinkmessages.Association.Invalida) {
        output.WriteRawTag(24);
        // The enum goes on the wire as its integer value.
        output.WriteEnum((int) Association);
      }
      if (Path.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Path);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ParentOutputId != 0) {
        // Negative ints are sign-extended to 64 bits, so -1 costs 1 + 10 = 11 bytes while 300
        // costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentOutputId);
      }
      if (OutputId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OutputId);
      }
      if (Association != global::oilinkmessages.Association.Invalida) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Association);
      }
      if (Path.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateNewFileCallback other) {
      if (other == null) {
        return;
      }
      // Zero ids and Invalida in the source count as unset and do not overwrite, so a merge cannot
      // reset a field to its default.
      if (other.ParentOutputId != 0) {
        ParentOutputId = other.ParentOutputId;
      }
      if (other.OutputId != 0) {
        OutputId = other.OutputId;
      }
      if (other.Association != global::oilinkmessages.Association.Invalida) {
        Association = other.Association;
      }
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than the four known ones is skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            ParentOutputId = input.ReadInt32();
            break;
          }
          case 16: {
            OutputId = input.ReadInt32();
            break;
          }
          case 24: {
            // The cast accepts any number, so a value with no named Association member is still
            // stored and written back unchanged.
            Association = (global::oilinkmessages.Association) input.ReadEnum();
            break;
          }
          case 34: {
            Path = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
