/*
 * Defines a protobuf message that carries one 64-bit page number, along with the copy, equality,
 * hashing and binary encode/decode members that the Google.Protobuf runtime calls. A page number
 * of zero is the default value. It is never written to the wire, never changes the hash, and is
 * never copied by MergeFrom, so a receiver cannot tell a zero that was sent from a field that was
 * absent. CalculateSize must report exactly the bytes WriteTo emits, because the runtime uses it
 * to size buffers and length prefixes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class NewPageCallback : pb::IMessage<NewPageCallback> {
    /// <summary>
    /// One shared parser. Its factory gives each parse a new empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<NewPageCallback> _parser = new pb::MessageParser<NewPageCallback>(() => new NewPageCallback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NewPageCallback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in the generated reflection file's message list, so
      // this index must match that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallback(NewPageCallback other) : this() {
      dwPageNumber_ = other.dwPageNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallback Clone() {
      return new NewPageCallback(this);
    }

    /// <summary>Field number for the "dwPageNumber" field.</summary>
    public const int DwPageNumberFieldNumber = 1;
    private long dwPageNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwPageNumber {
      get { return dwPageNumber_; }
      set {
        dwPageNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewPageCallback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewPageCallback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DwPageNumber != other.DwPageNumber) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, which keeps it consistent with
      // Equals, where an unset field is just zero.
      if (DwPageNumber != 0L) hash ^= DwPageNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field number 1 shifted left by three, combined with wire type 0 (varint).
      if (DwPageNumber != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(DwPageNumber);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DwPageNumber != 0L) {
        // The size is one tag byte plus the varint length. For example, 300 needs 2 varint bytes,
        // giving 3, and any negative value needs 10, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwPageNumber);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewPageCallback other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging in a message whose page number is zero keeps
      // the current value.
      if (other.DwPageNumber != 0L) {
        DwPageNumber = other.DwPageNumber;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If tag 8 appears more than
      // once, the last occurrence wins, and any other tag is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DwPageNumber = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
