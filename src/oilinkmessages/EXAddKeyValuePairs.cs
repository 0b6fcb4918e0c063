/*
 * Pairs a 64-bit handle with a list of StringKeyValuePair messages and moves both through the
 * protocol buffers binary form. The list object is created once and changed in place through the
 * StringPairs getter. The static codec with tag 18 writes, sizes and reads each list element as a
 * length-delimited field 2. Merging appends rather than replaces, so repeated merges or parses
 * grow the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXAddKeyValuePairs : pb::IMessage<EXAddKeyValuePairs> {
    private static readonly pb::MessageParser<EXAddKeyValuePairs> _parser = new pb::MessageParser<EXAddKeyValuePairs>(() => new EXAddKeyValuePairs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXAddKeyValuePairs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXAddKeyValuePairs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXAddKeyValuePairs(EXAddKeyValuePairs other) : this() {
      handle_ = other.handle_;
      // The clone gets its own list, so adding or removing pairs on it leaves the source's list
      // unchanged.
      stringPairs_ = other.stringPairs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXAddKeyValuePairs Clone() {
      return new EXAddKeyValuePairs(this);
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

    /// <summary>Field number for the "stringPairs" field.</summary>
    public const int StringPairsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type. Each element is written as its own
    /// tagged entry, and the given parser builds each element that is read.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.StringKeyValuePair> _repeated_stringPairs_codec
        = pb::FieldCodec.ForMessage(18, global::oilinkmessages.StringKeyValuePair.Parser);
    /// <summary>
    /// The field is readonly and has no setter, so callers fill or clear this one list instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::oilinkmessages.StringKeyValuePair> stringPairs_ = new pbc::RepeatedField<global::oilinkmessages.StringKeyValuePair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.StringKeyValuePair> StringPairs {
      get { return stringPairs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXAddKeyValuePairs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXAddKeyValuePairs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // Lists compare element by element in order, so the same pairs in a different order make the
      // messages unequal.
      if(!stringPairs_.Equals(other.stringPairs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      // The list hash is mixed in even when the list is empty, while Handle is skipped at zero.
      hash ^= stringPairs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      // An empty list writes nothing. Otherwise each pair is written as tag 18, its byte length,
      // then its own encoded fields.
      stringPairs_.WriteTo(output, _repeated_stringPairs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      size += stringPairs_.CalculateSize(_repeated_stringPairs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXAddKeyValuePairs other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // Appends every pair from other after the existing ones. Duplicate keys are neither merged
      // nor removed.
      stringPairs_.Add(other.stringPairs_);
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
            Handle = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag 18 adds one more element, so pairs spread across the input all end up in
            // the list.
            stringPairs_.AddEntriesFrom(input, _repeated_stringPairs_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
