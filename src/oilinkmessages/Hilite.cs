/*
 * Describes one highlight and converts it to and from the protobuf wire format. It holds a type
 * from the nested HiliteType enum, optional nested HiliteText, HiliteArea and HiliteStamp
 * messages, a comment string and a list of HiliteProperty entries. The copy constructor clones the
 * nested messages and the list, so a clone can be edited without touching its source. WriteTo and
 * CalculateSize treat fields 1 to 6 alike and must stay in step. Nested messages are written only
 * when non-null, and the list goes through one shared codec. Merging combines nested messages
 * recursively and appends list entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class Hilite : pb::IMessage<Hilite> {
    private static readonly pb::MessageParser<Hilite> _parser = new pb::MessageParser<Hilite>(() => new Hilite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Hilite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 48 in the shared descriptor's message list; reflection and JSON formatting depend
      // on it matching this type.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilite(Hilite other) : this() {
      type_ = other.type_;
      // Null nested messages stay null; non-null ones are cloned so later edits to the copy do not
      // reach the source.
      text_ = other.text_ != null ? other.text_.Clone() : null;
      area_ = other.area_ != null ? other.area_.Clone() : null;
      stamp_ = other.stamp_ != null ? other.stamp_.Clone() : null;
      commentText_ = other.commentText_;
      // The list field is never null, so it is cloned without a check.
      properties_ = other.properties_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hilite Clone() {
      return new Hilite(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at Invalid, the zero value, which is the default and is not written to the wire.
    /// </summary>
    private global::oilinkmessages.Hilite.Types.HiliteType type_ = global::oilinkmessages.Hilite.Types.HiliteType.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Hilite.Types.HiliteType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 2;
    private global::oilinkmessages.HiliteText text_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteText Text {
      get { return text_; }
      set {
        // No null check: assigning null clears the nested message, and every method tests the
        // field for null before using it.
        text_ = value;
      }
    }

    /// <summary>Field number for the "area" field.</summary>
    public const int AreaFieldNumber = 3;
    private global::oilinkmessages.HiliteArea area_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteArea Area {
      get { return area_; }
      set {
        area_ = value;
      }
    }

    /// <summary>Field number for the "stamp" field.</summary>
    public const int StampFieldNumber = 4;
    private global::oilinkmessages.HiliteStamp stamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteStamp Stamp {
      get { return stamp_; }
      set {
        stamp_ = value;
      }
    }

    /// <summary>Field number for the "commentText" field.</summary>
    public const int CommentTextFieldNumber = 5;
    private string commentText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommentText {
      get { return commentText_; }
      set {
        commentText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2; the codec writes each element with its own tag and
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.HiliteProperty> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(50, global::oilinkmessages.HiliteProperty.Parser);
    /// <summary>
    /// Readonly and exposed without a setter; callers change the list's contents but never replace
    /// the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::oilinkmessages.HiliteProperty> properties_ = new pbc::RepeatedField<global::oilinkmessages.HiliteProperty>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.HiliteProperty> Properties {
      get { return properties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Hilite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Hilite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals, so nested messages are compared by content.
      if (!object.Equals(Text, other.Text)) return false;
      if (!object.Equals(Area, other.Area)) return false;
      if (!object.Equals(Stamp, other.Stamp)) return false;
      if (CommentText != other.CommentText) return false;
      // The lists are compared element by element, and order matters.
      if(!properties_.Equals(other.properties_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An Invalid type adds nothing; each present field XORs its hash into the start value of 1.
      if (Type != global::oilinkmessages.Hilite.Types.HiliteType.Invalid) hash ^= Type.GetHashCode();
      if (text_ != null) hash ^= Text.GetHashCode();
      if (area_ != null) hash ^= Area.GetHashCode();
      if (stamp_ != null) hash ^= Stamp.GetHashCode();
      if (CommentText.Length != 0) hash ^= CommentText.GetHashCode();
      // The list's hash is always mixed in and is computed from its elements in order.
      hash ^= properties_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::oilinkmessages.Hilite.Types.HiliteType.Invalid) {
        output.WriteRawTag(8);
        // The enum goes out as its int value, a varint; tag 8 is field 1 with wire type 0.
        output.WriteEnum((int) Type);
      }
      if (text_ != null) {
        output.WriteRawTag(18);
        // WriteMessage puts the nested message's length before its bytes; tags 18, 26 and 34 are
        // fields 2 to 4 with wire type 2.
        output.WriteMessage(Text);
      }
      if (area_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Area);
      }
      if (stamp_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Stamp);
      }
      if (CommentText.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CommentText);
      }
      properties_.WriteTo(output, _repeated_properties_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::oilinkmessages.Hilite.Types.HiliteType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (text_ != null) {
        // ComputeMessageSize includes the length prefix, and the leading 1 is the tag byte,
        // matching what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Text);
      }
      if (area_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Area);
      }
      if (stamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stamp);
      }
      if (CommentText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommentText);
      }
      size += properties_.CalculateSize(_repeated_properties_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Hilite other) {
      // A null other leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Type != global::oilinkmessages.Hilite.Types.HiliteType.Invalid) {
        Type = other.Type;
      }
      if (other.text_ != null) {
        // Creates an empty nested message first, so the merge below combines field values instead
        // of replacing the whole object.
        if (text_ == null) {
          Text = new global::oilinkmessages.HiliteText();
        }
        Text.MergeFrom(other.Text);
      }
      if (other.area_ != null) {
        if (area_ == null) {
          Area = new global::oilinkmessages.HiliteArea();
        }
        Area.MergeFrom(other.Area);
      }
      if (other.stamp_ != null) {
        if (stamp_ == null) {
          Stamp = new global::oilinkmessages.HiliteStamp();
        }
        Stamp.MergeFrom(other.Stamp);
      }
      if (other.CommentText.Length != 0) {
        CommentText = other.CommentText;
      }
      // Appends other's entries to this list, so merging the same message twice duplicates them.
      properties_.Add(other.properties_);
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
          case 8: {
            // The int that is read is cast without a check, so a number outside HiliteType is kept
            // as that numeric value.
            Type = (global::oilinkmessages.Hilite.Types.HiliteType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 merges into the existing Text instead of replacing
            // it.
            if (text_ == null) {
              Text = new global::oilinkmessages.HiliteText();
            }
            input.ReadMessage(Text);
            break;
          }
          case 26: {
            if (area_ == null) {
              Area = new global::oilinkmessages.HiliteArea();
            }
            input.ReadMessage(Area);
            break;
          }
          case 34: {
            if (stamp_ == null) {
              Stamp = new global::oilinkmessages.HiliteStamp();
            }
            input.ReadMessage(Stamp);
            break;
          }
          case 42: {
            CommentText = input.ReadString();
            break;
          }
          case 50: {
            // Reads the entry for each tag-50 occurrence and appends it, keeping any entries
            // already present.
            properties_.AddEntriesFrom(input, _repeated_properties_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Hilite message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Zero, Invalid, is the proto3 default and marks Type as unset.
      /// </summary>
      public enum HiliteType {
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("TEXT")] Text = 1,
        [pbr::OriginalName("AREA")] Area = 2,
        [pbr::OriginalName("STAMP")] Stamp = 3,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
