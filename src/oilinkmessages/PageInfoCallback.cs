/*
 * Holds a 64-bit page number, a boolean flag and a notes string, and converts them to and from the
 * protobuf wire format as fields 1, 2 and 3. Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize skip exactly the same default-valued
 * fields, so a precomputed size matches the bytes written. Zero, false and the empty string are
 * never written, so after decoding they cannot be told apart from an absent field. ToClient
 * carries an instance of this class as one of its optional submessages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class PageInfoCallback : pb::IMessage<PageInfoCallback> {
    /// <summary>
    /// The factory lambda gives each parse its own fresh, all-default instance, so parsed messages
    /// share no state with one another.
    /// </summary>
    private static readonly pb::MessageParser<PageInfoCallback> _parser = new pb::MessageParser<PageInfoCallback>(() => new PageInfoCallback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PageInfoCallback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfoCallback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfoCallback(PageInfoCallback other) : this() {
      // Plain field copies are enough here: the long and the bool are values and strings are
      // immutable, so the copy shares nothing mutable with the source.
      dwPageNumber_ = other.dwPageNumber_;
      bHidden_ = other.bHidden_;
      slidenotes_ = other.slidenotes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfoCallback Clone() {
      return new PageInfoCallback(this);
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

    /// <summary>Field number for the "bHidden" field.</summary>
    public const int BHiddenFieldNumber = 2;
    private bool bHidden_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BHidden {
      get { return bHidden_; }
      set {
        bHidden_ = value;
      }
    }

    /// <summary>Field number for the "slidenotes" field.</summary>
    public const int SlidenotesFieldNumber = 3;
    private string slidenotes_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Slidenotes {
      get { return slidenotes_; }
      set {
        // Null throws ArgumentNullException, so slidenotes_ is never null. The hash, size, write
        // and merge paths read Slidenotes.Length without a null check and depend on this.
        slidenotes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PageInfoCallback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PageInfoCallback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DwPageNumber != other.DwPageNumber) return false;
      if (BHidden != other.BHidden) return false;
      if (Slidenotes != other.Slidenotes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued fields are left out of the hash, just as WriteTo leaves them out of the
      // output. Starting from 1 and XOR-ing means an all-default message hashes to 1.
      int hash = 1;
      if (DwPageNumber != 0L) hash ^= DwPageNumber.GetHashCode();
      if (BHidden != false) hash ^= BHidden.GetHashCode();
      if (Slidenotes.Length != 0) hash ^= Slidenotes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DwPageNumber != 0L) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). In the same way, 16
        // is field 2 as a varint and 26 is field 3 as length-delimited.
        output.WriteRawTag(8);
        output.WriteInt64(DwPageNumber);
      }
      if (BHidden != false) {
        output.WriteRawTag(16);
        output.WriteBool(BHidden);
      }
      if (Slidenotes.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Slidenotes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DwPageNumber != 0L) {
        // The page number is a varint, so its cost depends on its size. For 300, ComputeInt64Size
        // returns 2, and this adds 3 once the tag byte is counted. Any negative value takes the
        // full 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwPageNumber);
      }
      if (BHidden != false) {
        // One tag byte plus one byte for the bool, which reaches this point only when it is true.
        size += 1 + 1;
      }
      if (Slidenotes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Slidenotes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PageInfoCallback other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset a field back to 0, false or
      // empty.
      if (other.DwPageNumber != 0L) {
        DwPageNumber = other.DwPageNumber;
      }
      if (other.BHidden != false) {
        BHidden = other.BHidden;
      }
      if (other.Slidenotes.Length != 0) {
        Slidenotes = other.Slidenotes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing length limit,
      // which ends the loop. A field that appears twice is simply overwritten, so the last
      // occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known fields arriving with an unexpected wire type, are
            // skipped without error and not kept. For example, tag 9 is field 1 sent as a fixed
            // 64-bit value.
            input.SkipLastField();
            break;
          case 8: {
            DwPageNumber = input.ReadInt64();
            break;
          }
          case 16: {
            BHidden = input.ReadBool();
            break;
          }
          case 26: {
            Slidenotes = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
