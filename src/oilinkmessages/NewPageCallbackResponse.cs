/*
 * Defines a protobuf response holding a repeated list of nested MarginTextItem messages, each with
 * a line number, a location and a text string. The outer message only delegates to that list.
 * WriteTo, CalculateSize and the stream MergeFrom all pass the same static codec for field 1, so
 * every item is encoded and decoded through that codec and through the item's own WriteTo,
 * CalculateSize and MergeFrom. Merging another response appends its items instead of replacing
 * them. Within each item, zero numbers and an empty text are defaults that are left off the wire
 * and never copied by a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class NewPageCallbackResponse : pb::IMessage<NewPageCallbackResponse> {
    /// <summary>
    /// Shared parser used to build new responses from bytes or streams.
    /// </summary>
    private static readonly pb::MessageParser<NewPageCallbackResponse> _parser = new pb::MessageParser<NewPageCallbackResponse>(() => new NewPageCallbackResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NewPageCallbackResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in the reflection file's message list, so the index
      // must follow that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallbackResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallbackResponse(NewPageCallbackResponse other) : this() {
      // Clones the list so the copy and the original never share one collection, and adding to one
      // leaves the other unchanged.
      messagetexts_ = other.messagetexts_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewPageCallbackResponse Clone() {
      return new NewPageCallbackResponse(this);
    }

    /// <summary>Field number for the "messagetexts" field.</summary>
    public const int MessagetextsFieldNumber = 1;
    /// <summary>
    /// The codec is built with tag 10, which is field 1 with wire type 2 (length-delimited). Each
    /// item is therefore written as its own tag, then a length, then the item's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.NewPageCallbackResponse.Types.MarginTextItem> _repeated_messagetexts_codec
        = pb::FieldCodec.ForMessage(10, global::oilinkmessages.NewPageCallbackResponse.Types.MarginTextItem.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers change its contents with
    /// Add, Clear and similar calls but cannot replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::oilinkmessages.NewPageCallbackResponse.Types.MarginTextItem> messagetexts_ = new pbc::RepeatedField<global::oilinkmessages.NewPageCallbackResponse.Types.MarginTextItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.NewPageCallbackResponse.Types.MarginTextItem> Messagetexts {
      get { return messagetexts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewPageCallbackResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewPageCallbackResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each item in order, so the same items in a
      // different order count as unequal.
      if(!messagetexts_.Equals(other.messagetexts_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty.
      hash ^= messagetexts_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. Otherwise it writes one tag, length and item group per
      // element, in list order.
      messagetexts_.WriteTo(output, _repeated_messagetexts_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, one item with Linenum 5 and nothing else has an item size of 2, so the list
      // adds 1 tag byte + 1 length byte + 2 = 4.
      size += messagetexts_.CalculateSize(_repeated_messagetexts_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewPageCallbackResponse other) {
      if (other == null) {
        return;
      }
      // Appends the other response's items after the current ones, keeping duplicates.
      messagetexts_.Add(other.messagetexts_);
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
            // Each tag 10 reads one length-delimited item and appends it, so items that arrive
            // under separate tags, or are interleaved with unknown fields, all accumulate.
            messagetexts_.AddEntriesFrom(input, _repeated_messagetexts_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NewPageCallbackResponse message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class MarginTextItem : pb::IMessage<MarginTextItem> {
        /// <summary>
        /// Parser for single items. The outer codec uses it to decode each length-delimited entry.
        /// </summary>
        private static readonly pb::MessageParser<MarginTextItem> _parser = new pb::MessageParser<MarginTextItem>(() => new MarginTextItem());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<MarginTextItem> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Resolved as the first nested type of the parent message's descriptor, not from the
          // file's top-level message list.
          get { return global::oilinkmessages.NewPageCallbackResponse.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MarginTextItem() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MarginTextItem(MarginTextItem other) : this() {
          // All three fields are value types or immutable strings, so a plain field copy gives a
          // fully independent item.
          linenum_ = other.linenum_;
          location_ = other.location_;
          text_ = other.text_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MarginTextItem Clone() {
          return new MarginTextItem(this);
        }

        /// <summary>Field number for the "linenum" field.</summary>
        public const int LinenumFieldNumber = 1;
        private int linenum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Linenum {
          get { return linenum_; }
          set {
            linenum_ = value;
          }
        }

        /// <summary>Field number for the "location" field.</summary>
        public const int LocationFieldNumber = 2;
        private int location_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Location {
          get { return location_; }
          set {
            location_ = value;
          }
        }

        /// <summary>Field number for the "text" field.</summary>
        public const int TextFieldNumber = 3;
        private string text_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Text {
          get { return text_; }
          set {
            // Rejects null with an exception, so an empty string is the only way to express unset
            // text.
            text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as MarginTextItem);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(MarginTextItem other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Linenum != other.Linenum) return false;
          if (Location != other.Location) return false;
          if (Text != other.Text) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Linenum != 0) hash ^= Linenum.GetHashCode();
          if (Location != 0) hash ^= Location.GetHashCode();
          // Empty text leaves the hash alone, matching the rule that empty text is never written.
          if (Text.Length != 0) hash ^= Text.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 8, 16 and 26 are fields 1, 2 and 3, with wire types varint, varint and
          // length-delimited respectively.
          if (Linenum != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Linenum);
          }
          if (Location != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Location);
          }
          if (Text.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Text);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Linenum != 0) {
            // Negative Int32 values are sign-extended to a 10-byte varint. So a Linenum of -1
            // costs 11 bytes with its tag, while 5 costs 2.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Linenum);
          }
          if (Location != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
          }
          if (Text.Length != 0) {
            // The string size includes its length prefix. For example, "abc" counts 1 + 3 = 4,
            // giving 5 with the tag byte.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(MarginTextItem other) {
          if (other == null) {
            return;
          }
          // Each field overwrites only when the other item has a non-default value. A zero or
          // empty value in the other item can never clear a value already set here.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Fields may arrive in any order. A repeated tag overwrites, so the last one wins, and
          // unrecognized tags are skipped and lost.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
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

    }
    #endregion

  }
}

#endregion Designer generated code
