/*
 * Wraps a list of DATreeNode messages as field 1 of a protocol buffers message. The list is
 * created once and exposed only as a reference, so callers add, remove or clear entries on it
 * rather than replacing it. Writing, sizing and parsing all go through one shared field codec,
 * which keeps the tag used on output the same as the tag expected on input. MergeFrom appends
 * rather than replaces, so merging or parsing twice into one instance accumulates nodes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class DAGetTreeResponse : pb::IMessage<DAGetTreeResponse> {
    private static readonly pb::MessageParser<DAGetTreeResponse> _parser = new pb::MessageParser<DAGetTreeResponse>(() => new DAGetTreeResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAGetTreeResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 28 in the file descriptor's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetTreeResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetTreeResponse(DAGetTreeResponse other) : this() {
      // Clones the list so the copy has its own collection; adding to or removing from one does
      // not change the other.
      treeNodes_ = other.treeNodes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetTreeResponse Clone() {
      return new DAGetTreeResponse(this);
    }

    /// <summary>Field number for the "treeNodes" field.</summary>
    public const int TreeNodesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Each node is written as its own tagged, length-prefixed
    /// entry and read back with DATreeNode.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::oilinkmessages.DATreeNode> _repeated_treeNodes_codec
        = pb::FieldCodec.ForMessage(10, global::oilinkmessages.DATreeNode.Parser);
    private readonly pbc::RepeatedField<global::oilinkmessages.DATreeNode> treeNodes_ = new pbc::RepeatedField<global::oilinkmessages.DATreeNode>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::oilinkmessages.DATreeNode> TreeNodes {
      get { return treeNodes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DAGetTreeResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAGetTreeResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are equal when they have the same count and equal nodes in the same order.
      if(!treeNodes_.Equals(other.treeNodes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, unlike the default checks
      // on scalar fields elsewhere.
      hash ^= treeNodes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing.
      treeNodes_.WriteTo(output, _repeated_treeNodes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += treeNodes_.CalculateSize(_repeated_treeNodes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAGetTreeResponse other) {
      if (other == null) {
        return;
      }
      // Appends the other message's nodes after the existing ones, so merging 2 nodes into 3 gives
      // 5.
      treeNodes_.Add(other.treeNodes_);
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
            // Each tag-10 entry appends one node, so every node in the input is kept, in order,
            // even if the entries are spread apart.
            treeNodes_.AddEntriesFrom(input, _repeated_treeNodes_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
