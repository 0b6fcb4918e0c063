/*
 * Carries a message of two boolean flags, a 64-bit Size and a MapFileName string, and turns it
 * into and out of the Protocol Buffers binary form through Google.Protobuf. Reading goes through
 * the static Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
 * Writing usually calls CalculateSize to size the buffer and then WriteTo. A field at its default
 * (false, 0 or "") is left off the wire, so after decoding it cannot be told apart from a field
 * that was not sent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class IOGetMemMapFileResponse : pb::IMessage<IOGetMemMapFileResponse> {
    /// <summary>
    /// The factory lambda hands the parser a fresh, empty message for each parse, so values from
    /// one parse do not carry into the next.
    /// </summary>
    private static readonly pb::MessageParser<IOGetMemMapFileResponse> _parser = new pb::MessageParser<IOGetMemMapFileResponse>(() => new IOGetMemMapFileResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IOGetMemMapFileResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the message list of
      // OILinkMessagesReflection. The index has to match the order there, or reflection and
      // ToString would describe another message's fields.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetMemMapFileResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetMemMapFileResponse(IOGetMemMapFileResponse other) : this() {
      // Every field is a value type or an immutable string, so copying them one by one gives a
      // clone that changes to the original cannot reach.
      containsSize_ = other.containsSize_;
      containsMapFileName_ = other.containsMapFileName_;
      size_ = other.size_;
      mapFileName_ = other.mapFileName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IOGetMemMapFileResponse Clone() {
      return new IOGetMemMapFileResponse(this);
    }

    /// <summary>Field number for the "containsSize" field.</summary>
    public const int ContainsSizeFieldNumber = 1;
    private bool containsSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ContainsSize {
      get { return containsSize_; }
      set {
        containsSize_ = value;
      }
    }

    /// <summary>Field number for the "containsMapFileName" field.</summary>
    public const int ContainsMapFileNameFieldNumber = 2;
    private bool containsMapFileName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ContainsMapFileName {
      get { return containsMapFileName_; }
      set {
        containsMapFileName_ = value;
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 3;
    private long size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "mapFileName" field.</summary>
    public const int MapFileNameFieldNumber = 4;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in GetHashCode, WriteTo, CalculateSize
    /// and MergeFrom need no null test.
    /// </summary>
    private string mapFileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapFileName {
      get { return mapFileName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // those Length checks rely on.
        mapFileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IOGetMemMapFileResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IOGetMemMapFileResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ContainsSize != other.ContainsSize) return false;
      if (ContainsMapFileName != other.ContainsMapFileName) return false;
      if (Size != other.Size) return false;
      if (MapFileName != other.MapFileName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines only the non-default fields by XOR, starting from 1, so equal messages get equal
      // hashes. For example, a message with only ContainsSize true gives 1 ^ true.GetHashCode(),
      // that is 1 ^ 1 = 0.
      int hash = 1;
      if (ContainsSize != false) hash ^= ContainsSize.GetHashCode();
      if (ContainsMapFileName != false) hash ^= ContainsMapFileName.GetHashCode();
      if (Size != 0L) hash ^= Size.GetHashCode();
      if (MapFileName.Length != 0) hash ^= MapFileName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus the wire type. So 8, 16 and 24
      // are fields 1 to 3 as varints, and 34 (4*8+2) is field 4 as length-delimited. Fields go out
      // in number order and are skipped at their default.
      if (ContainsSize != false) {
        output.WriteRawTag(8);
        output.WriteBool(ContainsSize);
      }
      if (ContainsMapFileName != false) {
        output.WriteRawTag(16);
        output.WriteBool(ContainsMapFileName);
      }
      if (Size != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Size);
      }
      if (MapFileName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MapFileName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContainsSize != false) {
        // One tag byte plus the single varint byte a true bool takes.
        size += 1 + 1;
      }
      if (ContainsMapFileName != false) {
        size += 1 + 1;
      }
      if (Size != 0L) {
        // Size is a varint, so 300 needs two bytes and adds 1 + 2 = 3. A negative Size takes ten
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Size);
      }
      if (MapFileName.Length != 0) {
        // Counts the UTF-8 bytes plus their length prefix. "abc" gives 1 + 3 = 4, so 5 with the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapFileName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IOGetMemMapFileResponse other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to false, 0 or "".
      // Clear a field by setting it directly.
      if (other.ContainsSize != false) {
        ContainsSize = other.ContainsSize;
      }
      if (other.ContainsMapFileName != false) {
        ContainsMapFileName = other.ContainsMapFileName;
      }
      if (other.Size != 0L) {
        Size = other.Size;
      }
      if (other.MapFileName.Length != 0) {
        MapFileName = other.MapFileName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field number appears
      // twice, the later value replaces the earlier.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know, including a known number with an unexpected wire
            // type, are read past and dropped, so they are gone when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            ContainsSize = input.ReadBool();
            break;
          }
          case 16: {
            ContainsMapFileName = input.ReadBool();
            break;
          }
          case 24: {
            Size = input.ReadInt64();
            break;
          }
          case 34: {
            MapFileName = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
