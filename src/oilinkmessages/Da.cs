/*
 * Defines four message classes that the Google.Protobuf runtime can parse, serialize, compare and
 * clone. One class is a string-plus-integers response; the other three carry only integer and
 * boolean fields. Data comes in through the static Parser: its factory makes an empty instance,
 * and MergeFrom(CodedInputStream) fills it tag by tag. Data goes out through CalculateSize, which
 * sizes the buffer, and WriteTo, which fills it. These two methods test the same conditions in the
 * same order. A zero, false or zero-length field is never written, hashed or merged, so after a
 * round trip an unset field cannot be told apart from one set to its default. Each class looks up
 * its schema at a fixed position in the OILinkMessagesReflection message list, so those positions
 * must follow that descriptor's ordering.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {

  #region Messages
  public sealed partial class DAOpenDocumentObject : pb::IMessage<DAOpenDocumentObject> {
    /// <summary>
    /// The factory lambda gives the shared static parser a new, empty DAOpenDocumentObject to merge
    /// bytes into for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<DAOpenDocumentObject> _parser = new pb::MessageParser<DAOpenDocumentObject>(() => new DAOpenDocumentObject());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAOpenDocumentObject> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the reflection descriptor's message list is this type's schema. The next
      // three classes use 10, 11 and 12. If messages in that descriptor are reordered, these
      // indexes must move with them, or JSON formatting and ToString will describe the wrong
      // fields.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocumentObject() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocumentObject(DAOpenDocumentObject other) : this() {
      // All six fields are longs, so this field-by-field copy gives a fully independent object;
      // later setter calls on either instance leave the other unchanged.
      parent_ = other.parent_;
      type_ = other.type_;
      data1_ = other.data1_;
      data2_ = other.data2_;
      data3_ = other.data3_;
      data4_ = other.data4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenDocumentObject Clone() {
      return new DAOpenDocumentObject(this);
    }

    /// <summary>Field number for the "parent" field.</summary>
    public const int ParentFieldNumber = 1;
    /// <summary>
    /// The default 0 also means "not set": WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip a field holding 0. The same holds for the other five long fields below.
    /// </summary>
    private long parent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Parent {
      get { return parent_; }
      set {
        parent_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private long type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "data1" field.</summary>
    public const int Data1FieldNumber = 3;
    private long data1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Data1 {
      get { return data1_; }
      set {
        data1_ = value;
      }
    }

    /// <summary>Field number for the "data2" field.</summary>
    public const int Data2FieldNumber = 4;
    private long data2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Data2 {
      get { return data2_; }
      set {
        data2_ = value;
      }
    }

    /// <summary>Field number for the "data3" field.</summary>
    public const int Data3FieldNumber = 5;
    private long data3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Data3 {
      get { return data3_; }
      set {
        data3_ = value;
      }
    }

    /// <summary>Field number for the "data4" field.</summary>
    public const int Data4FieldNumber = 6;
    private long data4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Data4 {
      get { return data4_; }
      set {
        data4_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a DAOpenDocumentObject into null, which the
      // typed overload rejects, so comparing with another type returns false instead of throwing.
      return Equals(other as DAOpenDocumentObject);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAOpenDocumentObject other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same-reference shortcut skips the field comparisons when an instance is compared with
      // itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is purely by value across all six fields, so two instances built separately with
      // the same numbers compare equal; GetHashCode below stays consistent with this.
      if (Parent != other.Parent) return false;
      if (Type != other.Type) return false;
      if (Data1 != other.Data1) return false;
      if (Data2 != other.Data2) return false;
      if (Data3 != other.Data3) return false;
      if (Data4 != other.Data4) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field, so default fields add nothing.
      // Example: with only Type = 5 set, 5L.GetHashCode() is 5, and the result is 1 ^ 5 = 4.
      int hash = 1;
      if (Parent != 0L) hash ^= Parent.GetHashCode();
      if (Type != 0L) hash ^= Type.GetHashCode();
      if (Data1 != 0L) hash ^= Data1.GetHashCode();
      if (Data2 != 0L) hash ^= Data2.GetHashCode();
      if (Data3 != 0L) hash ^= Data3.GetHashCode();
      if (Data4 != 0L) hash ^= Data4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this is not the binary wire form
      // produced by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each key byte is the field number shifted left three bits, OR'd with wire type 0 (varint).
      // So field 1 gives 8, field 2 gives 16, and so on up to field 6 giving 48. An all-zero
      // message writes no bytes at all.
      if (Parent != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Parent);
      }
      if (Type != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Type);
      }
      if (Data1 != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Data1);
      }
      if (Data2 != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Data2);
      }
      if (Data3 != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Data3);
      }
      if (Data4 != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Data4);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one key byte plus its varint length. Example: Parent = 300
      // encodes as two varint bytes, adding 3; a negative long takes the full ten varint bytes,
      // adding 11. Any change here must be mirrored in WriteTo, or a buffer sized from this result
      // will not match what WriteTo writes.
      int size = 0;
      if (Parent != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Parent);
      }
      if (Type != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Type);
      }
      if (Data1 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Data1);
      }
      if (Data2 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Data2);
      }
      if (Data3 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Data3);
      }
      if (Data4 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Data4);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAOpenDocumentObject other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can set a field but cannot reset it to 0; to
      // clear a value, assign it directly through its property.
      if (other.Parent != 0L) {
        Parent = other.Parent;
      }
      if (other.Type != 0L) {
        Type = other.Type;
      }
      if (other.Data1 != 0L) {
        Data1 = other.Data1;
      }
      if (other.Data2 != 0L) {
        Data2 = other.Data2;
      }
      if (other.Data3 != 0L) {
        Data3 = other.Data3;
      }
      if (other.Data4 != 0L) {
        Data4 = other.Data4;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. Fields may arrive in any
      // order, and if a tag repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and stored nowhere, so serializing this object again drops
          // them. The same happens to a known field number sent with a different wire type, since
          // that produces a different tag.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Parent = input.ReadInt64();
            break;
          }
          case 16: {
            Type = input.ReadInt64();
            break;
          }
          case 24: {
            Data1 = input.ReadInt64();
            break;
          }
          case 32: {
            Data2 = input.ReadInt64();
            break;
          }
          case 40: {
            Data3 = input.ReadInt64();
            break;
          }
          case 48: {
            Data4 = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DAGetObjectInfoResponse : pb::IMessage<DAGetObjectInfoResponse> {
    /// <summary>
    /// The shared parser gets a fresh, empty response from this factory for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<DAGetObjectInfoResponse> _parser = new pb::MessageParser<DAGetObjectInfoResponse>(() => new DAGetObjectInfoResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAGetObjectInfoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the reflection descriptor's message list; it must follow that descriptor's
      // ordering just as the other classes do.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetObjectInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetObjectInfoResponse(DAGetObjectInfoResponse other) : this() {
      // The name is an immutable string, so sharing its reference gives the copy the same
      // independence as the numeric fields.
      name_ = other.name_;
      fiId_ = other.fiId_;
      compressionType_ = other.compressionType_;
      flags_ = other.flags_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAGetObjectInfoResponse Clone() {
      return new DAGetObjectInfoResponse(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starting at zero length rather than null lets hashing, writing and merging test Name.Length
    /// with no null guard.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // that every Name.Length check in this class relies on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fiId" field.</summary>
    public const int FiIdFieldNumber = 2;
    /// <summary>
    /// The id is a 32-bit field, while compressionType_ and flags_ are 64-bit; this selects the
    /// Int32 and Int64 read, write and size calls used for each.
    /// </summary>
    private int fiId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FiId {
      get { return fiId_; }
      set {
        fiId_ = value;
      }
    }

    /// <summary>Field number for the "compressionType" field.</summary>
    public const int CompressionTypeFieldNumber = 3;
    private long compressionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CompressionType {
      get { return compressionType_; }
      set {
        compressionType_ = value;
      }
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 4;
    private long flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Flags {
      get { return flags_; }
      set {
        flags_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DAGetObjectInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAGetObjectInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is an ordinal, case-sensitive value comparison, so names differing
      // only in letter case make the messages unequal.
      if (Name != other.Name) return false;
      if (FiId != other.FiId) return false;
      if (CompressionType != other.CompressionType) return false;
      if (Flags != other.Flags) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero-length Name adds nothing to the hash, just as it adds nothing to the encoded
      // output.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (FiId != 0) hash ^= FiId.GetHashCode();
      if (CompressionType != 0L) hash ^= CompressionType.GetHashCode();
      if (Flags != 0L) hash ^= Flags.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Key 10 is field 1 with wire type 2 (length-delimited), so Name is written as the key, a
      // varint byte count, then the UTF-8 bytes. The other three fields use varint keys 16, 24 and
      // 32.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (FiId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FiId);
      }
      if (CompressionType != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(CompressionType);
      }
      if (Flags != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Flags);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, which can exceed
        // Name.Length for non-ASCII text. Example: a Name of "ab" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (FiId != 0) {
        // Negative int32 values are sign-extended to ten varint bytes, so FiId = -1 adds 11 here,
        // while FiId = 1 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FiId);
      }
      if (CompressionType != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CompressionType);
      }
      if (Flags != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Flags);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAGetObjectInfoResponse other) {
      if (other == null) {
        return;
      }
      // A zero-length incoming Name leaves the current Name untouched, so a merge cannot blank an
      // existing name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.FiId != 0) {
        FiId = other.FiId;
      }
      if (other.CompressionType != 0L) {
        CompressionType = other.CompressionType;
      }
      if (other.Flags != 0L) {
        Flags = other.Flags;
      }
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
            // Assigning through the property rather than the backing field keeps the non-null
            // check in force for parsed input too.
            Name = input.ReadString();
            break;
          }
          case 16: {
            FiId = input.ReadInt32();
            break;
          }
          case 24: {
            CompressionType = input.ReadInt64();
            break;
          }
          case 32: {
            Flags = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DAOpenSubdocumentById : pb::IMessage<DAOpenSubdocumentById> {
    /// <summary>
    /// Each parse of this message starts from a new, empty DAOpenSubdocumentById built by this
    /// factory.
    /// </summary>
    private static readonly pb::MessageParser<DAOpenSubdocumentById> _parser = new pb::MessageParser<DAOpenSubdocumentById>(() => new DAOpenSubdocumentById());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DAOpenSubdocumentById> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the reflection descriptor's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenSubdocumentById() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenSubdocumentById(DAOpenSubdocumentById other) : this() {
      // Three value-type fields are copied, so the clone shares no mutable state with its source.
      handle_ = other.handle_;
      id_ = other.id_;
      flags_ = other.flags_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DAOpenSubdocumentById Clone() {
      return new DAOpenSubdocumentById(this);
    }

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    /// <summary>
    /// Handle is 64-bit while Id and Flags are 32-bit; the width decides which Compute, Write and
    /// Read calls handle each field.
    /// </summary>
    private long handle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 3;
    private int flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Flags {
      get { return flags_; }
      set {
        flags_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DAOpenSubdocumentById);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DAOpenSubdocumentById other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison across the three fields; GetHashCode skips zero fields, and equal
      // messages agree on every field, so they also agree on which fields are skipped.
      if (Handle != other.Handle) return false;
      if (Id != other.Id) return false;
      if (Flags != other.Flags) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: Handle = 0, Id = 3, Flags = 0 yields 1 ^ 3 = 2.
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Flags != 0) hash ^= Flags.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Keys 8, 16 and 24 are fields 1 to 3 with varint wire type; a message with every field at
      // zero encodes to nothing.
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Flags != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Flags);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: Handle = 1, Id = 0, Flags = 2 gives (1 + 1) + 0 + (1 + 1) = 4 bytes, the same
      // count WriteTo will produce.
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Flags != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DAOpenSubdocumentById other) {
      if (other == null) {
        return;
      }
      // Zero fields in the source are treated as absent and do not overwrite this instance's
      // values.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Flags != 0) {
        Flags = other.Flags;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0; unmatched tags fall to the default branch and
      // are discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Flags = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message to insert a tree record on save
  /// </summary>
  public sealed partial class DASaveTreeRecord : pb::IMessage<DASaveTreeRecord> {
    /// <summary>
    /// The factory supplies a fresh, empty DASaveTreeRecord for each message the shared parser
    /// reads.
    /// </summary>
    private static readonly pb::MessageParser<DASaveTreeRecord> _parser = new pb::MessageParser<DASaveTreeRecord>(() => new DASaveTreeRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DASaveTreeRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the reflection descriptor's message list.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveTreeRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveTreeRecord(DASaveTreeRecord other) : this() {
      // All seven fields are value types, so this copy is fully independent of the source.
      handle_ = other.handle_;
      isRandom_ = other.isRandom_;
      record_ = other.record_;
      flags_ = other.flags_;
      data1_ = other.data1_;
      data2_ = other.data2_;
      ioId_ = other.ioId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DASaveTreeRecord Clone() {
      return new DASaveTreeRecord(this);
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

    /// <summary>Field number for the "isRandom" field.</summary>
    public const int IsRandomFieldNumber = 2;
    /// <summary>
    /// False is the default and counts as "not set", so a false IsRandom is never written and never
    /// overwrites a value during a merge.
    /// </summary>
    private bool isRandom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRandom {
      get { return isRandom_; }
      set {
        isRandom_ = value;
      }
    }

    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 3;
    private int record_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Record {
      get { return record_; }
      set {
        record_ = value;
      }
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 4;
    private int flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Flags {
      get { return flags_; }
      set {
        flags_ = value;
      }
    }

    /// <summary>Field number for the "data1" field.</summary>
    public const int Data1FieldNumber = 5;
    private int data1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data1 {
      get { return data1_; }
      set {
        data1_ = value;
      }
    }

    /// <summary>Field number for the "data2" field.</summary>
    public const int Data2FieldNumber = 6;
    private int data2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Data2 {
      get { return data2_; }
      set {
        data2_ = value;
      }
    }

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 7;
    private int ioId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IoId {
      get { return ioId_; }
      set {
        ioId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DASaveTreeRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DASaveTreeRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      // All seven fields take part in equality, including the boolean.
      if (IsRandom != other.IsRandom) return false;
      if (Record != other.Record) return false;
      if (Flags != other.Flags) return false;
      if (Data1 != other.Data1) return false;
      if (Data2 != other.Data2) return false;
      if (IoId != other.IoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      // The boolean's hash is 1 for true. Example: with only IsRandom set, the result is 1 ^ 1 =
      // 0.
      if (IsRandom != false) hash ^= IsRandom.GetHashCode();
      if (Record != 0) hash ^= Record.GetHashCode();
      if (Flags != 0) hash ^= Flags.GetHashCode();
      if (Data1 != 0) hash ^= Data1.GetHashCode();
      if (Data2 != 0) hash ^= Data2.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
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
      // Key 16 is field 2 as a varint, and a true boolean is written as the single byte 1.
      if (IsRandom != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsRandom);
      }
      if (Record != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Record);
      }
      if (Flags != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Flags);
      }
      if (Data1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Data1);
      }
      if (Data2 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Data2);
      }
      if (IoId != 0) {
        // Key 56 is field 7 (7 << 3 = 56) with varint wire type, the highest field number in this
        // file.
        output.WriteRawTag(56);
        output.WriteInt32(IoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (IsRandom != false) {
        // A true boolean is always one key byte plus one value byte, so no size helper is needed.
        size += 1 + 1;
      }
      if (Record != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Record);
      }
      if (Flags != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
      }
      if (Data1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data1);
      }
      if (Data2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data2);
      }
      // As in the other classes, a negative int32 here costs ten varint bytes plus the key.
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DASaveTreeRecord other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      // A false IsRandom in the source is ignored, so a merge can turn the flag on but never back
      // off.
      if (other.IsRandom != false) {
        IsRandom = other.IsRandom;
      }
      if (other.Record != 0) {
        Record = other.Record;
      }
      if (other.Flags != 0) {
        Flags = other.Flags;
      }
      if (other.Data1 != 0) {
        Data1 = other.Data1;
      }
      if (other.Data2 != 0) {
        Data2 = other.Data2;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order; a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          // A boolean is read as a varint, and any nonzero value becomes true.
          case 16: {
            IsRandom = input.ReadBool();
            break;
          }
          case 24: {
            Record = input.ReadInt32();
            break;
          }
          case 32: {
            Flags = input.ReadInt32();
            break;
          }
          case 40: {
            Data1 = input.ReadInt32();
            break;
          }
          case 48: {
            Data2 = input.ReadInt32();
            break;
          }
          // Tag 56 maps back to IoId, matching the key WriteTo uses for field 7.
          case 56: {
            IoId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
