/*
 * Carries a single int32, MessageId, as protobuf field 1. A zero value is the proto3 default and
 * is never written, so an unset MessageId and a zero one read back alike and compare equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class AcknowledgeData : pb::IMessage<AcknowledgeData> {
    private static readonly pb::MessageParser<AcknowledgeData> _parser = new pb::MessageParser<AcknowledgeData>(() => new AcknowledgeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AcknowledgeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its index, 60, in the shared file descriptor's list of
      // message types.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AcknowledgeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AcknowledgeData(AcknowledgeData other) : this() {
      messageId_ = other.messageId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AcknowledgeData Clone() {
      return new AcknowledgeData(this);
    }

    /// <summary>Field number for the "MessageId" field.</summary>
    public const int MessageIdFieldNumber = 1;
    private int messageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageId {
      get { return messageId_; }
      set {
        messageId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AcknowledgeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AcknowledgeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageId != other.MessageId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hashing starts at 1 and XORs in only non-default fields, so it stays consistent with
      // Equals, where zero and unset are the same.
      int hash = 1;
      if (MessageId != 0) hash ^= MessageId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero MessageId writes nothing, so a default message serializes to zero bytes.
      if (MessageId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageId != 0) {
        // This is one tag byte plus the varint length of the value. MessageId 300 takes 2 bytes,
        // so the size is 3; a negative int32 is sign-extended and takes 10 bytes, so the size is
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AcknowledgeData other) {
      if (other == null) {
        return;
      }
      // Merging a message whose MessageId is zero keeps this message's value, because zero cannot
      // be told apart from unset.
      if (other.MessageId != 0) {
        MessageId = other.MessageId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If field 1 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag this class does not define is skipped, not treated as an error, so the parse
          // goes on past it.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
