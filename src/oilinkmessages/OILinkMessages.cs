/*
 * Defines two protocol buffer message types, EXOpenExport and EXRunExport, each holding a few
 * scalar fields that can be read from and written to the protobuf binary wire format. Reading
 * starts at Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Writing uses WriteTo, and CalculateSize must count exactly the same
 * fields that WriteTo emits. A field equal to its zero value is never written, hashed or merged,
 * so zero and unset cannot be told apart. Both Descriptor getters look up a fixed position in the
 * shared OILinkMessagesReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {

  /// <summary>
  /// Carries a handle, a format, an IO id and an IOType; each field keeps its number 1 to 4 on the
  /// wire.
  /// </summary>
  public sealed class EXOpenExport : pb::IMessage<EXOpenExport> {
    /// <summary>
    /// Shared by every caller of Parser; its factory only builds an empty message, and parsing then
    /// fills it in.
    /// </summary>
    private static readonly pb::MessageParser<EXOpenExport> _parser = new pb::MessageParser<EXOpenExport>(() => new EXOpenExport());

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    private long handle_;

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 2;
    private int format_;

    /// <summary>Field number for the "ioId" field.</summary>
    public const int IoIdFieldNumber = 3;
    private int ioId_;

    /// <summary>Field number for the "ioType" field.</summary>
    public const int IoTypeFieldNumber = 4;
    /// <summary>
    /// Starts at enum value 0, so a fresh message and a message whose IoType was explicitly set to
    /// that member look the same.
    /// </summary>
    private global::oilinkmessages.IOType ioType_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXOpenExport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on this message being entry 16 in the file descriptor's message list; reordering
      // that list would return the wrong descriptor.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXOpenExport() {
    }

    /// <summary>
    /// All four fields are value types, so the copy shares no state with other and later edits to
    /// either do not affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXOpenExport(EXOpenExport other) : this() {
      handle_ = other.handle_;
      format_ = other.format_;
      ioId_ = other.ioId_;
      ioType_ = other.ioType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXOpenExport Clone() {
      return new EXOpenExport(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Format {
      get { return format_; }
      set {
        format_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IoId {
      get { return ioId_; }
      set {
        ioId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOType IoType {
      get { return ioType_; }
      set {
        ioType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-EXOpenExport argument becomes null through the as cast, so the typed overload
      // returns false for it.
      return Equals(other as EXOpenExport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXOpenExport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      if (Format != other.Format) return false;
      if (IoId != other.IoId) return false;
      if (IoType != other.IoType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only nonzero fields, so a message whose fields are all zero hashes
      // to 1, consistent with Equals treating those fields as equal.
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      if (Format != 0) hash ^= Format.GetHashCode();
      if (IoId != 0) hash ^= IoId.GetHashCode();
      if (IoType != 0) hash ^= IoType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are the field number shifted left three bits plus wire type 0 (varint): field 1 gives
      // 8, field 2 gives 16, field 3 gives 24, field 4 gives 32.
      if (Handle != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Handle);
      }
      if (Format != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Format);
      }
      if (IoId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IoId);
      }
      if (IoType != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) IoType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        // One byte for the tag plus the varint length, for example Handle 300 needs two varint
        // bytes, so three bytes in total; a negative Int32 field such as Format -1 takes ten
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (Format != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Format);
      }
      if (IoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IoId);
      }
      if (IoType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IoType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXOpenExport other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only nonzero source fields overwrite this message, so merging cannot reset a field back to
      // zero.
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.Format != 0) {
        Format = other.Format;
      }
      if (other.IoId != 0) {
        IoId = other.IoId;
      }
      if (other.IoType != 0) {
        IoType = other.IoType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; if a field appears more than once, its last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and discarded, so unknown fields are not kept for
            // re-serialisation.
            input.SkipLastField();
            break;
          case 8: {
            Handle = input.ReadInt64();
            break;
          }
          case 16: {
            Format = input.ReadInt32();
            break;
          }
          case 24: {
            IoId = input.ReadInt32();
            break;
          }
          case 32: {
            // Assigns the cast wire integer directly, so a number that matches no named IOType
            // member is still stored as that numeric value.
            ioType_ = (global::oilinkmessages.IOType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a handle plus a RunAndClose flag, using field numbers 1 and 2.
  /// </summary>
  public sealed class EXRunExport : pb::IMessage<EXRunExport> {
    private static readonly pb::MessageParser<EXRunExport> _parser = new pb::MessageParser<EXRunExport>(() => new EXRunExport());

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    private long handle_;

    /// <summary>Field number for the "runAndClose" field.</summary>
    public const int RunAndCloseFieldNumber = 2;
    private bool runAndClose_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXRunExport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on this message being entry 17 in the shared descriptor's message list, directly
      // after EXOpenExport.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExport(EXRunExport other) : this() {
      handle_ = other.handle_;
      runAndClose_ = other.runAndClose_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExport Clone() {
      return new EXRunExport(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RunAndClose {
      get { return runAndClose_; }
      set {
        runAndClose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EXRunExport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXRunExport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      if (RunAndClose != other.RunAndClose) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Handle != 0L) hash ^= Handle.GetHashCode();
      // The flag only affects the hash when it is true, which matches WriteTo skipping false.
      if (RunAndClose != false) hash ^= RunAndClose.GetHashCode();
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
      if (RunAndClose != false) {
        // Tag 16 is field 2 with varint wire type; a true bool is then written as the single byte
        // 1.
        output.WriteRawTag(16);
        output.WriteBool(RunAndClose);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
      }
      if (RunAndClose != false) {
        // A true bool always costs one tag byte plus one value byte, so no size computation is
        // needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXRunExport other) {
      if (other == null) {
        return;
      }
      if (other.Handle != 0L) {
        Handle = other.Handle;
      }
      if (other.RunAndClose != false) {
        // Because false is the default, a source with RunAndClose false leaves this message's flag
        // unchanged; merging can set the flag but never clear it.
        RunAndClose = other.RunAndClose;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops exactly as EXOpenExport does: tag 8 reads Handle, tag 16 reads the flag, and any
      // other tag is skipped.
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
            RunAndClose = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
