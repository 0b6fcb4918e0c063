/*
 * Carries one content item as eight protobuf fields: a Last flag (1), Type (2), SubType (3), four
 * int32 slots Data1 to Data4 (4 to 7) and a byte buffer, DataBuf (8). Every field follows proto3
 * defaults. False, zero and an empty buffer are never written, are skipped when merging, and are
 * left out of the hash. As a result, an unset field and one holding its default cannot be told
 * apart once the message is read back or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class CAContent : pb::IMessage<CAContent> {
    private static readonly pb::MessageParser<CAContent> _parser = new pb::MessageParser<CAContent>(() => new CAContent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CAContent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its index, 21, in the shared file descriptor's list of
      // message types.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CAContent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CAContent(CAContent other) : this() {
      last_ = other.last_;
      type_ = other.type_;
      subType_ = other.subType_;
      data1_ = other.data1_;
      data2_ = other.data2_;
      data3_ = other.data3_;
      data4_ = other.data4_;
      // ByteString is immutable, so sharing the reference with the other message still gives a
      // clone that cannot be changed through the original.
      dataBuf_ = other.dataBuf_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CAContent Clone() {
      return new CAContent(this);
    }

    /// <summary>Field number for the "last" field.</summary>
    public const int LastFieldNumber = 1;
    private bool last_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Last {
      get { return last_; }
      set {
        last_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "subType" field.</summary>
    public const int SubTypeFieldNumber = 3;
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    /// <summary>Field number for the "data1" field.</summary>
    public const int Data1FieldNumber = 4;
    private int data1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data1 {
      get { return data1_; }
      set {
        data1_ = value;
      }
    }

    /// <summary>Field number for the "data2" field.</summary>
    public const int Data2FieldNumber = 5;
    private int data2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data2 {
      get { return data2_; }
      set {
        data2_ = value;
      }
    }

    /// <summary>Field number for the "data3" field.</summary>
    public const int Data3FieldNumber = 6;
    private int data3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data3 {
      get { return data3_; }
      set {
        data3_ = value;
      }
    }

    /// <summary>Field number for the "data4" field.</summary>
    public const int Data4FieldNumber = 7;
    private int data4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data4 {
      get { return data4_; }
      set {
        data4_ = value;
      }
    }

    /// <summary>Field number for the "dataBuf" field.</summary>
    public const int DataBufFieldNumber = 8;
    /// <summary>
    /// The field starts as ByteString.Empty, not null, so the Length checks in Equals, GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom never meet a null.
    /// </summary>
    private pb::ByteString dataBuf_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString DataBuf {
      get { return dataBuf_; }
      set {
        // A null value throws ArgumentNullException; to clear the buffer, assign ByteString.Empty.
        dataBuf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CAContent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CAContent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Last != other.Last) return false;
      if (Type != other.Type) return false;
      if (SubType != other.SubType) return false;
      if (Data1 != other.Data1) return false;
      if (Data2 != other.Data2) return false;
      if (Data3 != other.Data3) return false;
      if (Data4 != other.Data4) return false;
      // ByteString's inequality operator compares contents, so two buffers holding the same bytes
      // count as equal.
      if (DataBuf != other.DataBuf) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XORing only non-default fields keeps the hash consistent with Equals,
      // where defaults and unset fields match.
      int hash = 1;
      if (Last != false) hash ^= Last.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      if (Data1 != 0) hash ^= Data1.GetHashCode();
      if (Data2 != 0) hash ^= Data2.GetHashCode();
      if (Data3 != 0) hash ^= Data3.GetHashCode();
      if (Data4 != 0) hash ^= Data4.GetHashCode();
      if (DataBuf.Length != 0) hash ^= DataBuf.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A false Last writes nothing; a true one writes tag 8 (field 1, varint) followed by the
      // single byte 1.
      if (Last != false) {
        output.WriteRawTag(8);
        output.WriteBool(Last);
      }
      if (Type != 0) {
        // Tags follow (field << 3) | wire type. Here 16, 24, 32, 40, 48 and 56 are fields 2 to 7,
        // each as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (SubType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SubType);
      }
      if (Data1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Data1);
      }
      if (Data2 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Data2);
      }
      if (Data3 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Data3);
      }
      if (Data4 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Data4);
      }
      if (DataBuf.Length != 0) {
        // Tag 66 is field 8 with wire type 2, length-delimited: (8 << 3) | 2 gives 66. A varint
        // length prefix comes before the bytes.
        output.WriteRawTag(66);
        output.WriteBytes(DataBuf);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Last != false) {
        // A true bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (Type != 0) {
        // This is one tag byte plus the varint size: Type 5 gives 1 + 1 = 2, while Type -1 is
        // sign-extended and gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      if (Data1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data1);
      }
      if (Data2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data2);
      }
      if (Data3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data3);
      }
      if (Data4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data4);
      }
      if (DataBuf.Length != 0) {
        // ComputeBytesSize counts the length prefix and the bytes. A 200-byte buffer needs a
        // 2-byte prefix, so with the tag byte the total is 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(DataBuf);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CAContent other) {
      if (other == null) {
        return;
      }
      // Merging never resets a field to its default. Here a false Last in other leaves this
      // message's Last as it was.
      if (other.Last != false) {
        Last = other.Last;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
      if (other.Data1 != 0) {
        Data1 = other.Data1;
      }
      if (other.Data2 != 0) {
        Data2 = other.Data2;
      }
      if (other.Data3 != 0) {
        Data3 = other.Data3;
      }
      if (other.Data4 != 0) {
        Data4 = other.Data4;
      }
      // An empty buffer in other keeps this message's buffer; a non-empty one replaces it whole
      // and is not appended.
      if (other.DataBuf.Length != 0) {
        DataBuf = other.DataBuf;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag this class does not define is skipped, and parsing continues with the next
          // field.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Last = input.ReadBool();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            SubType = input.ReadInt32();
            break;
          }
          case 32: {
            Data1 = input.ReadInt32();
            break;
          }
          case 40: {
            Data2 = input.ReadInt32();
            break;
          }
          case 48: {
            Data3 = input.ReadInt32();
            break;
          }
          case 56: {
            Data4 = input.ReadInt32();
            break;
          }
          // ReadBytes reads the length prefix, then that many bytes, into a new ByteString that
          // replaces the buffer.
          case 66: {
            DataBuf = input.ReadBytes();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
