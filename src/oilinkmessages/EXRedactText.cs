/*
 * Holds three signed 64-bit values and a text label, and converts them to and from the protobuf
 * binary format. The static parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo emits fields in field-number order 1 to 4, and
 * CalculateSize must count exactly those bytes. A field holding its default of 0 or the empty
 * string is omitted on the wire, ignored when merging from another message and left out of the
 * hash. Label is never null: it starts as "" and its setter rejects null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXRedactText : pb::IMessage<EXRedactText> {
    /// <summary>
    /// Shared parser whose factory supplies the empty instance that MergeFrom(CodedInputStream)
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<EXRedactText> _parser = new pb::MessageParser<EXRedactText>(() => new EXRedactText());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXRedactText> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 53 in the schema's message list; it has to follow that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRedactText() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRedactText(EXRedactText other) : this() {
      // A direct field copy gives a fully independent message, since the three numbers are value
      // types and the string is immutable.
      handle_ = other.handle_;
      startACC_ = other.startACC_;
      endACC_ = other.endACC_;
      label_ = other.label_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRedactText Clone() {
      return new EXRedactText(this);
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

    /// <summary>Field number for the "startACC" field.</summary>
    public const int StartACCFieldNumber = 2;
    private long startACC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartACC {
      get { return startACC_; }
      set {
        startACC_ = value;
      }
    }

    /// <summary>Field number for the "endACC" field.</summary>
    public const int EndACCFieldNumber = 3;
    private long endACC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndACC {
      get { return endACC_; }
      set {
        endACC_ = value;
      }
    }

    /// <summary>Field number for the "label" field.</summary>
    public const int LabelFieldNumber = 4;
    /// <summary>
    /// Starting as "" keeps Label non-null before any assignment, so Length can be read safely in
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private string label_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Label {
      get { return label_; }
      set {
        // Throws ArgumentNullException on null, which upholds the non-null rule that the Length
        // checks rely on.
        label_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXRedactText);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXRedactText other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      if (StartACC != other.StartACC) return false;
      if (EndACC != other.EndACC) return false;
      // String inequality compares the characters, not the references.
      if (Label != other.Label) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped, so a message with only Handle set hashes as 1 ^
      // Handle.GetHashCode().
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (StartACC != 0L) hash ^= StartACC.GetHashCode();
      if (EndACC != 0L) hash ^= EndACC.GetHashCode();
      if (Label.Length != 0) hash ^= Label.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Handle != 0L) {
        // Tags are field number times 8 plus wire type. Tags 8, 16 and 24 are varints for fields 1
        // to 3, and 34 is 4 × 8 + 2, a length-prefixed string.
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (StartACC != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartACC);
      }
      if (EndACC != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndACC);
      }
      if (Label.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Label);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // Each number costs one tag byte plus its varint length; a negative value always takes 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (StartACC != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartACC);
      }
      if (EndACC != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndACC);
      }
      if (Label.Length != 0) {
        // One tag byte plus a length prefix and the UTF-8 bytes. For example, the label "abc" adds
        // 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Label);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXRedactText other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose Handle is 0 keeps this Handle,
      // and an empty Label in other leaves this Label unchanged.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.StartACC != 0L) {
        StartACC = other.StartACC;
      }
      if (other.EndACC != 0L) {
        EndACC = other.EndACC;
      }
      if (other.Label.Length != 0) {
        Label = other.Label;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. A repeated tag overwrites the earlier
      // value, and unknown tags are skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            StartACC = input.ReadInt64();
            break;
          }
          case 24: {
            EndACC = input.ReadInt64();
            break;
          }
          case 34: {
            // The decoded string goes through the null-checking setter, like any other assignment.
            Label = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
