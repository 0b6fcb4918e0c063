/*
 * Defines two protobuf messages: an item carrying two int32 values and a string, and a container
 * holding an ordered list of those items. Each type serializes with WriteTo and reports the same
 * byte count from CalculateSize, and parses by reading tags in MergeFrom(CodedInputStream) into a
 * fresh instance made by its static Parser. Fields left at zero or empty are never written, so a
 * default item encodes to zero bytes. Both descriptors index into the message list of one shared
 * reflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MarginTextItem : pb::IMessage<MarginTextItem> {
  /// <summary>
  /// Shared by all parses; the factory gives each parse a new empty instance to merge into.
  /// </summary>
  private static readonly pb::MessageParser<MarginTextItem> _parser = new pb::MessageParser<MarginTextItem>(() => new MarginTextItem());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MarginTextItem> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 must match this message's position in the shared descriptor's message list, or
    // reflection and JSON formatting use the wrong schema.
    get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginTextItem() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginTextItem(MarginTextItem other) : this() {
    // Plain field copies suffice because every field is an int or an immutable string.
    linenum_ = other.linenum_;
    location_ = other.location_;
    text_ = other.text_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginTextItem Clone() {
    return new MarginTextItem(this);
  }

  /// <summary>Field number for the "linenum" field.</summary>
  public const int LinenumFieldNumber = 1;
  private int linenum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Linenum {
    get { return linenum_; }
    set {
      linenum_ = value;
    }
  }

  /// <summary>Field number for the "location" field.</summary>
  public const int LocationFieldNumber = 2;
  private int location_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Location {
    get { return location_; }
    set {
      location_ = value;
    }
  }

  /// <summary>Field number for the "text" field.</summary>
  public const int TextFieldNumber = 3;
  /// <summary>
  /// Starts as empty and the setter rejects null, so Text.Length is always safe to read elsewhere.
  /// </summary>
  private string text_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Text {
    get { return text_; }
    set {
      // Throws ArgumentNullException on null rather than storing it.
      text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MarginTextItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MarginTextItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Linenum != other.Linenum) return false;
    if (Location != other.Location) return false;
    // String inequality here is ordinal, so case or culture differences make items unequal.
    if (Text != other.Text) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Default values add nothing, so a default item hashes to 1, which keeps it consistent with
    // Equals treating zero and empty as plain values.
    int hash = 1;
    if (Linenum != 0) hash ^= Linenum.GetHashCode();
    if (Location != 0) hash ^= Location.GetHashCode();
    if (Text.Length != 0) hash ^= Text.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Linenum != 0) {
      // Tag is the field number shifted left three bits plus the wire type: 8 is field 1 as a
      // varint, and 16 below is field 2.
      output.WriteRawTag(8);
      output.WriteInt32(Linenum);
    }
    if (Location != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Location);
    }
    if (Text.Length != 0) {
      // 26 is field 3 with wire type 2, meaning a length prefix followed by the UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(Text);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Linenum != 0) {
      // Each present field costs one tag byte plus its payload: Linenum 300 takes 2 varint bytes,
      // so 3 in total, and Text "ab" takes 1 + 1 length + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Linenum);
    }
    if (Location != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
    }
    if (Text.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MarginTextItem other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only nonzero or nonempty values overwrite, so merging cannot reset a field back to zero or
    // empty.
    if (other.Linenum != 0) {
      Linenum = other.Linenum;
    }
    if (other.Location != 0) {
      Location = other.Location;
    }
    if (other.Text.Length != 0) {
      Text = other.Text;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not kept, so re-serializing drops them.
          input.SkipLastField();
          break;
        case 8: {
          // If a tag repeats, each read overwrites the last, so the final occurrence wins.
          Linenum = input.ReadInt32();
          break;
        }
        case 16: {
          Location = input.ReadInt32();
          break;
        }
        case 26: {
          Text = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Container whose only content is a list of MarginTextItem entries, written and read as repeated
/// field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MarginText : pb::IMessage<MarginText> {
  private static readonly pb::MessageParser<MarginText> _parser = new pb::MessageParser<MarginText>(() => new MarginText());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MarginText> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginText() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginText(MarginText other) : this() {
    // The list is cloned so that adding to or removing from the copy's list leaves the source's
    // list unchanged.
    margintexts_ = other.margintexts_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MarginText Clone() {
    return new MarginText(this);
  }

  /// <summary>Field number for the "margintexts" field.</summary>
  public const int MargintextsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, so each item is written as its own tag and length-prefixed
  /// item bytes, one per element, in list order.
  /// </summary>
  private static readonly pb::FieldCodec<global::oilinkmessages.MarginTextItem> _repeated_margintexts_codec
      = pb::FieldCodec.ForMessage(10, global::oilinkmessages.MarginTextItem.Parser);
  /// <summary>
  /// Readonly with a getter-only property: callers change the contents through Margintexts but
  /// cannot replace the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::oilinkmessages.MarginTextItem> margintexts_ = new pbc::RepeatedField<global::oilinkmessages.MarginTextItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::oilinkmessages.MarginTextItem> Margintexts {
    get { return margintexts_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MarginText);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MarginText other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Delegates to the list's own equality, which compares its elements.
    if(!margintexts_.Equals(other.margintexts_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= margintexts_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, matching CalculateSize returning 0.
    margintexts_.WriteTo(output, _repeated_margintexts_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += margintexts_.CalculateSize(_repeated_margintexts_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MarginText other) {
    if (other == null) {
      return;
    }
    // Appends the other message's items after the existing ones instead of replacing them.
    margintexts_.Add(other.margintexts_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag 10 occurrence adds parsed items, so entries accumulate in the order they
          // appear in the input.
          margintexts_.AddEntriesFrom(input, _repeated_margintexts_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
