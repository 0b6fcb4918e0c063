/*
 * Holds one signed 64-bit page count and converts it to and from the protobuf binary wire format.
 * The shared parser creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize walk the same single field, so they must stay in agreement. Zero is
 * the default: it is not written, not hashed and not merged over an existing value, so a receiver
 * sees a zero count and an absent count the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXCountPagesResponse : pb::IMessage<EXCountPagesResponse> {
    /// <summary>
    /// One parser serves every caller; its factory returns a fresh empty message that parsing then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<EXCountPagesResponse> _parser = new pb::MessageParser<EXCountPagesResponse>(() => new EXCountPagesResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXCountPagesResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the schema's message list, so index 55 must match
      // where this message sits in that list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPagesResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPagesResponse(EXCountPagesResponse other) : this() {
      dwPageCount_ = other.dwPageCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXCountPagesResponse Clone() {
      return new EXCountPagesResponse(this);
    }

    /// <summary>Field number for the "dwPageCount" field.</summary>
    public const int DwPageCountFieldNumber = 1;
    private long dwPageCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwPageCount {
      get { return dwPageCount_; }
      set {
        dwPageCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXCountPagesResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXCountPagesResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DwPageCount != other.DwPageCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and skipping a zero count means every default instance hashes to 1, which
      // agrees with Equals treating them as equal.
      if (DwPageCount != 0L) hash ^= DwPageCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DwPageCount != 0L) {
        // Tag 8 is field number 1 times 8 plus wire type 0, meaning a varint follows.
        output.WriteRawTag(8);
        output.WriteInt64(DwPageCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DwPageCount != 0L) {
        // One tag byte plus the varint length. A count of 300 needs 2 bytes, so this adds 3. Any
        // negative count takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwPageCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXCountPagesResponse other) {
      if (other == null) {
        return;
      }
      // A zero count in other never overwrites this one, so merging can't reset the count to 0.
      if (other.DwPageCount != 0L) {
        DwPageCount = other.DwPageCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop. If tag 8 appears twice,
      // the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are skipped and not kept, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            DwPageCount = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
