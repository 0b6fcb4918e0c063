#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class ToNative : pb::IMessage<ToNative> {
    /// <summary>
    /// The parser's factory builds an empty ToNative, so each parse fills a fresh instance through
    /// MergeFrom(CodedInputStream). Parsed results therefore never start with fields left over from
    /// an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<ToNative> _parser = new pb::MessageParser<ToNative>(() => new ToNative());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToNative> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the file descriptor that
      // OILinkMessagesReflection builds. The index must keep matching the position of ToNative in
      // that schema, or reflection and JSON formatting would describe the wrong message.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface implementation lets code that only holds an IMessage reach the
      // same static descriptor as code that knows the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToNative() {
    }

    /// <summary>
    /// Deep copy. Type is an enum and is copied by value. Each payload that is present is cloned
    /// through its own Clone, so later changes to the copy or to the original do not show through
    /// in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToNative(ToNative other) : this() {
      type_ = other.type_;
      // The null check keeps an absent payload absent in the copy. Creating an empty instance
      // instead would change the result, because Equals treats null and empty as different and
      // WriteTo emits a tag and a zero length for an empty payload.
      justHandle_ = other.justHandle_ != null ? other.justHandle_.Clone() : null;
      daOpenSubdocumentById_ = other.daOpenSubdocumentById_ != null ? other.daOpenSubdocumentById_.Clone() : null;
      daSaveTreeRecord_ = other.daSaveTreeRecord_ != null ? other.daSaveTreeRecord_.Clone() : null;
      daSetOption_ = other.daSetOption_ != null ? other.daSetOption_.Clone() : null;
      exOpenExport_ = other.exOpenExport_ != null ? other.exOpenExport_.Clone() : null;
      createNewFileResponse_ = other.createNewFileResponse_ != null ? other.createNewFileResponse_.Clone() : null;
      daSaveInputObject_ = other.daSaveInputObject_ != null ? other.daSaveInputObject_.Clone() : null;
      ioGetFileSizeResponse_ = other.ioGetFileSizeResponse_ != null ? other.ioGetFileSizeResponse_.Clone() : null;
      ioData_ = other.ioData_ != null ? other.ioData_.Clone() : null;
      ioDataEof_ = other.ioDataEof_ != null ? other.ioDataEof_.Clone() : null;
      daOpenDocument_ = other.daOpenDocument_ != null ? other.daOpenDocument_.Clone() : null;
      exRunExport_ = other.exRunExport_ != null ? other.exRunExport_.Clone() : null;
      ioGetFileInfoResponse_ = other.ioGetFileInfoResponse_ != null ? other.ioGetFileInfoResponse_.Clone() : null;
      daOpenTreeRecord_ = other.daOpenTreeRecord_ != null ? other.daOpenTreeRecord_.Clone() : null;
      openFileResponse_ = other.openFileResponse_ != null ? other.openFileResponse_.Clone() : null;
      exAddKeyValuePairs_ = other.exAddKeyValuePairs_ != null ? other.exAddKeyValuePairs_.Clone() : null;
      daOpenNextDocument_ = other.daOpenNextDocument_ != null ? other.daOpenNextDocument_.Clone() : null;
      daOpenDocumentObject_ = other.daOpenDocumentObject_ != null ? other.daOpenDocumentObject_.Clone() : null;
      hiliteStampImages_ = other.hiliteStampImages_ != null ? other.hiliteStampImages_.Clone() : null;
      hilites_ = other.hilites_ != null ? other.hilites_.Clone() : null;
      exApplyHilites_ = other.exApplyHilites_ != null ? other.exApplyHilites_.Clone() : null;
      exRedactText_ = other.exRedactText_ != null ? other.exRedactText_.Clone() : null;
      exCountPages_ = other.exCountPages_ != null ? other.exCountPages_.Clone() : null;
      newPageCallbackResponse_ = other.newPageCallbackResponse_ != null ? other.newPageCallbackResponse_.Clone() : null;
      createNewTempFileResponse_ = other.createNewTempFileResponse_ != null ? other.createNewTempFileResponse_.Clone() : null;
      fiGetFileId_ = other.fiGetFileId_ != null ? other.fiGetFileId_.Clone() : null;
      fiGetFileIdViaPath_ = other.fiGetFileIdViaPath_ != null ? other.fiGetFileIdViaPath_.Clone() : null;
      ioGetMemMapFileResponse_ = other.ioGetMemMapFileResponse_ != null ? other.ioGetMemMapFileResponse_.Clone() : null;
      acknowledgeData_ = other.acknowledgeData_ != null ? other.acknowledgeData_.Clone() : null;
      oiStartData_ = other.oiStartData_ != null ? other.oiStartData_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToNative Clone() {
      // Delegates to the copy constructor, so Clone and new ToNative(other) give the same deep
      // copy.
      return new ToNative(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at Invalid (0), the proto3 default. WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(ToNative) all treat Invalid as not set. So a message whose Type is Invalid encodes
    /// no bytes for field 1, and merging it never overwrites the receiver's Type.
    /// </summary>
    private global::oilinkmessages.ToNative.Types.Type type_ = global::oilinkmessages.ToNative.Types.Type.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.ToNative.Types.Type Type {
      get { return type_; }
      // The setter does no validation. Any integer cast to the enum is stored as it is, including
      // numbers with no named member, which MergeFrom(CodedInputStream) can produce from input.
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "justHandle" field.</summary>
    public const int JustHandleFieldNumber = 2;
    /// <summary>
    /// As with every payload field below, null means absent. The setter accepts null, and assigning
    /// null clears the field so WriteTo and CalculateSize skip it.
    /// </summary>
    private global::oilinkmessages.JustHandle justHandle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.JustHandle JustHandle {
      get { return justHandle_; }
      set {
        justHandle_ = value;
      }
    }

    /// <summary>Field number for the "daOpenSubdocumentById" field.</summary>
    public const int DaOpenSubdocumentByIdFieldNumber = 3;
    /// <summary>
    /// Each payload field stores the caller's instance directly, not a copy. Changing that object
    /// after assigning it changes this message too, until Clone is used.
    /// </summary>
    private global::oilinkmessages.DAOpenSubdocumentById daOpenSubdocumentById_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAOpenSubdocumentById DaOpenSubdocumentById {
      get { return daOpenSubdocumentById_; }
      set {
        daOpenSubdocumentById_ = value;
      }
    }

    /// <summary>Field number for the "daSaveTreeRecord" field.</summary>
    public const int DaSaveTreeRecordFieldNumber = 4;
    private global::oilinkmessages.DASaveTreeRecord daSaveTreeRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASaveTreeRecord DaSaveTreeRecord {
      get { return daSaveTreeRecord_; }
      set {
        daSaveTreeRecord_ = value;
      }
    }

    /// <summary>Field number for the "daSetOption" field.</summary>
    public const int DaSetOptionFieldNumber = 5;
    private global::oilinkmessages.DASetOption daSetOption_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASetOption DaSetOption {
      get { return daSetOption_; }
      set {
        daSetOption_ = value;
      }
    }

    /// <summary>Field number for the "exOpenExport" field.</summary>
    public const int ExOpenExportFieldNumber = 6;
    private global::oilinkmessages.EXOpenExport exOpenExport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXOpenExport ExOpenExport {
      get { return exOpenExport_; }
      set {
        exOpenExport_ = value;
      }
    }

    /// <summary>Field number for the "createNewFileResponse" field.</summary>
    public const int CreateNewFileResponseFieldNumber = 7;
    private global::oilinkmessages.CreateNewFileResponse createNewFileResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.CreateNewFileResponse CreateNewFileResponse {
      get { return createNewFileResponse_; }
      set {
        createNewFileResponse_ = value;
      }
    }

    /// <summary>Field number for the "daSaveInputObject" field.</summary>
    public const int DaSaveInputObjectFieldNumber = 8;
    private global::oilinkmessages.DASaveInputObject daSaveInputObject_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DASaveInputObject DaSaveInputObject {
      get { return daSaveInputObject_; }
      set {
        daSaveInputObject_ = value;
      }
    }

    /// <summary>Field number for the "ioGetFileSizeResponse" field.</summary>
    public const int IoGetFileSizeResponseFieldNumber = 9;
    private global::oilinkmessages.IOGetFileSizeResponse ioGetFileSizeResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOGetFileSizeResponse IoGetFileSizeResponse {
      get { return ioGetFileSizeResponse_; }
      set {
        ioGetFileSizeResponse_ = value;
      }
    }

    /// <summary>Field number for the "ioData" field.</summary>
    public const int IoDataFieldNumber = 10;
    private global::oilinkmessages.IOData ioData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOData IoData {
      get { return ioData_; }
      set {
        ioData_ = value;
      }
    }

    /// <summary>Field number for the "ioDataEof" field.</summary>
    public const int IoDataEofFieldNumber = 11;
    private global::oilinkmessages.IODataEof ioDataEof_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IODataEof IoDataEof {
      get { return ioDataEof_; }
      set {
        ioDataEof_ = value;
      }
    }

    /// <summary>Field number for the "daOpenDocument" field.</summary>
    public const int DaOpenDocumentFieldNumber = 12;
    private global::oilinkmessages.DAOpenDocument daOpenDocument_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAOpenDocument DaOpenDocument {
      get { return daOpenDocument_; }
      set {
        daOpenDocument_ = value;
      }
    }

    /// <summary>Field number for the "exRunExport" field.</summary>
    public const int ExRunExportFieldNumber = 13;
    private global::oilinkmessages.EXRunExport exRunExport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXRunExport ExRunExport {
      get { return exRunExport_; }
      set {
        exRunExport_ = value;
      }
    }

    /// <summary>Field number for the "ioGetFileInfoResponse" field.</summary>
    public const int IoGetFileInfoResponseFieldNumber = 14;
    private global::oilinkmessages.IOGetFileInfoResponse ioGetFileInfoResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOGetFileInfoResponse IoGetFileInfoResponse {
      get { return ioGetFileInfoResponse_; }
      set {
        ioGetFileInfoResponse_ = value;
      }
    }

    /// <summary>Field number for the "daOpenTreeRecord" field.</summary>
    public const int DaOpenTreeRecordFieldNumber = 15;
    private global::oilinkmessages.DAOpenTreeRecord daOpenTreeRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAOpenTreeRecord DaOpenTreeRecord {
      get { return daOpenTreeRecord_; }
      set {
        daOpenTreeRecord_ = value;
      }
    }

    /// <summary>Field number for the "openFileResponse" field.</summary>
    public const int OpenFileResponseFieldNumber = 17;
    /// <summary>
    /// Field numbers jump from 15 to 17 here, so no member uses 16. From this field on, every tag
    /// needs two varint bytes on the wire, which is why CalculateSize adds 2 rather than 1 for
    /// these fields.
    /// </summary>
    private global::oilinkmessages.OpenFileResponse openFileResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.OpenFileResponse OpenFileResponse {
      get { return openFileResponse_; }
      set {
        openFileResponse_ = value;
      }
    }

    /// <summary>Field number for the "exAddKeyValuePairs" field.</summary>
    public const int ExAddKeyValuePairsFieldNumber = 18;
    private global::oilinkmessages.EXAddKeyValuePairs exAddKeyValuePairs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXAddKeyValuePairs ExAddKeyValuePairs {
      get { return exAddKeyValuePairs_; }
      set {
        exAddKeyValuePairs_ = value;
      }
    }

    /// <summary>Field number for the "daOpenNextDocument" field.</summary>
    public const int DaOpenNextDocumentFieldNumber = 19;
    private global::oilinkmessages.DAOpenNextDocument daOpenNextDocument_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAOpenNextDocument DaOpenNextDocument {
      get { return daOpenNextDocument_; }
      set {
        daOpenNextDocument_ = value;
      }
    }

    /// <summary>Field number for the "daOpenDocumentObject" field.</summary>
    public const int DaOpenDocumentObjectFieldNumber = 20;
    private global::oilinkmessages.DAOpenDocumentObject daOpenDocumentObject_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAOpenDocumentObject DaOpenDocumentObject {
      get { return daOpenDocumentObject_; }
      set {
        daOpenDocumentObject_ = value;
      }
    }

    /// <summary>Field number for the "hiliteStampImages" field.</summary>
    public const int HiliteStampImagesFieldNumber = 21;
    private global::oilinkmessages.HiliteStampImages hiliteStampImages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.HiliteStampImages HiliteStampImages {
      get { return hiliteStampImages_; }
      set {
        hiliteStampImages_ = value;
      }
    }

    /// <summary>Field number for the "hilites" field.</summary>
    public const int HilitesFieldNumber = 22;
    private global::oilinkmessages.Hilites hilites_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.Hilites Hilites {
      get { return hilites_; }
      set {
        hilites_ = value;
      }
    }

    /// <summary>Field number for the "exApplyHilites" field.</summary>
    public const int ExApplyHilitesFieldNumber = 23;
    private global::oilinkmessages.EXApplyHilites exApplyHilites_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXApplyHilites ExApplyHilites {
      get { return exApplyHilites_; }
      set {
        exApplyHilites_ = value;
      }
    }

    /// <summary>Field number for the "exRedactText" field.</summary>
    public const int ExRedactTextFieldNumber = 24;
    private global::oilinkmessages.EXRedactText exRedactText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXRedactText ExRedactText {
      get { return exRedactText_; }
      set {
        exRedactText_ = value;
      }
    }

    /// <summary>Field number for the "exCountPages" field.</summary>
    public const int ExCountPagesFieldNumber = 25;
    private global::oilinkmessages.EXCountPages exCountPages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXCountPages ExCountPages {
      get { return exCountPages_; }
      set {
        exCountPages_ = value;
      }
    }

    /// <summary>Field number for the "newPageCallbackResponse" field.</summary>
    public const int NewPageCallbackResponseFieldNumber = 26;
    /// <summary>
    /// The wire field is named for a new-page callback response, but its payload type is
    /// MarginText. The copy constructor, MergeFrom and the parser all create MarginText instances
    /// for it.
    /// </summary>
    private global::oilinkmessages.MarginText newPageCallbackResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.MarginText NewPageCallbackResponse {
      get { return newPageCallbackResponse_; }
      set {
        newPageCallbackResponse_ = value;
      }
    }

    /// <summary>Field number for the "createNewTempFileResponse" field.</summary>
    public const int CreateNewTempFileResponseFieldNumber = 27;
    private global::oilinkmessages.CreateNewTempFileResponse createNewTempFileResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.CreateNewTempFileResponse CreateNewTempFileResponse {
      get { return createNewTempFileResponse_; }
      set {
        createNewTempFileResponse_ = value;
      }
    }

    /// <summary>Field number for the "fiGetFileId" field.</summary>
    public const int FiGetFileIdFieldNumber = 28;
    private global::oilinkmessages.FIGetFileId fiGetFileId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.FIGetFileId FiGetFileId {
      get { return fiGetFileId_; }
      set {
        fiGetFileId_ = value;
      }
    }

    /// <summary>Field number for the "fiGetFileIdViaPath" field.</summary>
    public const int FiGetFileIdViaPathFieldNumber = 29;
    private global::oilinkmessages.FIGetFileIdViaPath fiGetFileIdViaPath_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.FIGetFileIdViaPath FiGetFileIdViaPath {
      get { return fiGetFileIdViaPath_; }
      set {
        fiGetFileIdViaPath_ = value;
      }
    }

    /// <summary>Field number for the "ioGetMemMapFileResponse" field.</summary>
    public const int IoGetMemMapFileResponseFieldNumber = 30;
    private global::oilinkmessages.IOGetMemMapFileResponse ioGetMemMapFileResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOGetMemMapFileResponse IoGetMemMapFileResponse {
      get { return ioGetMemMapFileResponse_; }
      set {
        ioGetMemMapFileResponse_ = value;
      }
    }

    /// <summary>Field number for the "acknowledgeData" field.</summary>
    public const int AcknowledgeDataFieldNumber = 31;
    private global::oilinkmessages.AcknowledgeData acknowledgeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.AcknowledgeData AcknowledgeData {
      get { return acknowledgeData_; }
      set {
        acknowledgeData_ = value;
      }
    }

    /// <summary>Field number for the "oiStartData" field.</summary>
    public const int OiStartDataFieldNumber = 32;
    /// <summary>
    /// Field 32 is the highest field number in this message. Its tag, 258, still fits in two varint
    /// bytes, like the other fields from 17 up.
    /// </summary>
    private global::oilinkmessages.OIStart oiStartData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.OIStart OiStartData {
      get { return oiStartData_; }
      set {
        oiStartData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any object that is not a ToNative, and the typed overload
      // returns false for null. So comparing with another type is false, not an exception.
      return Equals(other as ToNative);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToNative other) {
      // A null argument is never equal. The reference check that follows skips the field walk when
      // both sides are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Type first, then each payload with object.Equals. That call is true when both are
      // null, false when only one is null, and otherwise uses the sub-message's own Equals, so
      // equality is deep and structural. An absent payload never equals an empty one.
      if (Type != other.Type) return false;
      if (!object.Equals(JustHandle, other.JustHandle)) return false;
      if (!object.Equals(DaOpenSubdocumentById, other.DaOpenSubdocumentById)) return false;
      if (!object.Equals(DaSaveTreeRecord, other.DaSaveTreeRecord)) return false;
      if (!object.Equals(DaSetOption, other.DaSetOption)) return false;
      if (!object.Equals(ExOpenExport, other.ExOpenExport)) return false;
      if (!object.Equals(CreateNewFileResponse, other.CreateNewFileResponse)) return false;
      if (!object.Equals(DaSaveInputObject, other.DaSaveInputObject)) return false;
      if (!object.Equals(IoGetFileSizeResponse, other.IoGetFileSizeResponse)) return false;
      if (!object.Equals(IoData, other.IoData)) return false;
      if (!object.Equals(IoDataEof, other.IoDataEof)) return false;
      if (!object.Equals(DaOpenDocument, other.DaOpenDocument)) return false;
      if (!object.Equals(ExRunExport, other.ExRunExport)) return false;
      if (!object.Equals(IoGetFileInfoResponse, other.IoGetFileInfoResponse)) return false;
      if (!object.Equals(DaOpenTreeRecord, other.DaOpenTreeRecord)) return false;
      if (!object.Equals(OpenFileResponse, other.OpenFileResponse)) return false;
      if (!object.Equals(ExAddKeyValuePairs, other.ExAddKeyValuePairs)) return false;
      if (!object.Equals(DaOpenNextDocument, other.DaOpenNextDocument)) return false;
      if (!object.Equals(DaOpenDocumentObject, other.DaOpenDocumentObject)) return false;
      if (!object.Equals(HiliteStampImages, other.HiliteStampImages)) return false;
      if (!object.Equals(Hilites, other.Hilites)) return false;
      if (!object.Equals(ExApplyHilites, other.ExApplyHilites)) return false;
      if (!object.Equals(ExRedactText, other.ExRedactText)) return false;
      if (!object.Equals(ExCountPages, other.ExCountPages)) return false;
      if (!object.Equals(NewPageCallbackResponse, other.NewPageCallbackResponse)) return false;
      if (!object.Equals(CreateNewTempFileResponse, other.CreateNewTempFileResponse)) return false;
      if (!object.Equals(FiGetFileId, other.FiGetFileId)) return false;
      if (!object.Equals(FiGetFileIdViaPath, other.FiGetFileIdViaPath)) return false;
      if (!object.Equals(IoGetMemMapFileResponse, other.IoGetMemMapFileResponse)) return false;
      if (!object.Equals(AcknowledgeData, other.AcknowledgeData)) return false;
      if (!object.Equals(OiStartData, other.OiStartData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each field that is set. Unset fields add nothing, so
      // equal messages always hash alike. Example: with only Type set to Ready (1), the hash is 1
      // ^ 1 = 0, the same as some other field combinations; such collisions are allowed.
      int hash = 1;
      // Type is skipped at Invalid, matching how Equals and WriteTo treat the default value. A
      // message with every field unset therefore hashes to 1.
      if (Type != global::oilinkmessages.ToNative.Types.Type.Invalid) hash ^= Type.GetHashCode();
      if (justHandle_ != null) hash ^= JustHandle.GetHashCode();
      if (daOpenSubdocumentById_ != null) hash ^= DaOpenSubdocumentById.GetHashCode();
      if (daSaveTreeRecord_ != null) hash ^= DaSaveTreeRecord.GetHashCode();
      if (daSetOption_ != null) hash ^= DaSetOption.GetHashCode();
      if (exOpenExport_ != null) hash ^= ExOpenExport.GetHashCode();
      if (createNewFileResponse_ != null) hash ^= CreateNewFileResponse.GetHashCode();
      if (daSaveInputObject_ != null) hash ^= DaSaveInputObject.GetHashCode();
      if (ioGetFileSizeResponse_ != null) hash ^= IoGetFileSizeResponse.GetHashCode();
      if (ioData_ != null) hash ^= IoData.GetHashCode();
      if (ioDataEof_ != null) hash ^= IoDataEof.GetHashCode();
      if (daOpenDocument_ != null) hash ^= DaOpenDocument.GetHashCode();
      if (exRunExport_ != null) hash ^= ExRunExport.GetHashCode();
      if (ioGetFileInfoResponse_ != null) hash ^= IoGetFileInfoResponse.GetHashCode();
      if (daOpenTreeRecord_ != null) hash ^= DaOpenTreeRecord.GetHashCode();
      if (openFileResponse_ != null) hash ^= OpenFileResponse.GetHashCode();
      if (exAddKeyValuePairs_ != null) hash ^= ExAddKeyValuePairs.GetHashCode();
      if (daOpenNextDocument_ != null) hash ^= DaOpenNextDocument.GetHashCode();
      if (daOpenDocumentObject_ != null) hash ^= DaOpenDocumentObject.GetHashCode();
      if (hiliteStampImages_ != null) hash ^= HiliteStampImages.GetHashCode();
      if (hilites_ != null) hash ^= Hilites.GetHashCode();
      if (exApplyHilites_ != null) hash ^= ExApplyHilites.GetHashCode();
      if (exRedactText_ != null) hash ^= ExRedactText.GetHashCode();
      if (exCountPages_ != null) hash ^= ExCountPages.GetHashCode();
      if (newPageCallbackResponse_ != null) hash ^= NewPageCallbackResponse.GetHashCode();
      if (createNewTempFileResponse_ != null) hash ^= CreateNewTempFileResponse.GetHashCode();
      if (fiGetFileId_ != null) hash ^= FiGetFileId.GetHashCode();
      if (fiGetFileIdViaPath_ != null) hash ^= FiGetFileIdViaPath.GetHashCode();
      if (ioGetMemMapFileResponse_ != null) hash ^= IoGetMemMapFileResponse.GetHashCode();
      if (acknowledgeData_ != null) hash ^= AcknowledgeData.GetHashCode();
      if (oiStartData_ != null) hash ^= OiStartData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging. Enum values appear under their
      // OriginalName strings, and absent payloads are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each as a precomputed tag followed by
      // its value. Each tag is the varint of (field number << 3) | wire type. Invalid Type and
      // null payloads produce no bytes.
      if (Type != global::oilinkmessages.ToNative.Types.Type.Invalid) {
        // 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8. WriteEnum then writes the enum's
        // integer value as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (justHandle_ != null) {
        // 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18. WriteMessage writes
        // the sub-message's size as a varint length, then the sub-message's own bytes.
        output.WriteRawTag(18);
        output.WriteMessage(JustHandle);
      }
      if (daOpenSubdocumentById_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DaOpenSubdocumentById);
      }
      if (daSaveTreeRecord_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DaSaveTreeRecord);
      }
      if (daSetOption_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(DaSetOption);
      }
      if (exOpenExport_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ExOpenExport);
      }
      if (createNewFileResponse_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CreateNewFileResponse);
      }
      if (daSaveInputObject_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DaSaveInputObject);
      }
      if (ioGetFileSizeResponse_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(IoGetFileSizeResponse);
      }
      if (ioData_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(IoData);
      }
      if (ioDataEof_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(IoDataEof);
      }
      if (daOpenDocument_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(DaOpenDocument);
      }
      if (exRunExport_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ExRunExport);
      }
      if (ioGetFileInfoResponse_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(IoGetFileInfoResponse);
      }
      if (daOpenTreeRecord_ != null) {
        // 122 = 15 << 3 | 2 is the largest tag in this message that fits in one varint byte,
        // because it is below 128.
        output.WriteRawTag(122);
        output.WriteMessage(DaOpenTreeRecord);
      }
      if (openFileResponse_ != null) {
        // Field 17 gives tag 17 << 3 | 2 = 138, which needs two varint bytes. The low seven bits
        // (10) with the continuation bit set give the byte 138, then 138 >> 7 = 1 follows.
        output.WriteRawTag(138, 1);
        output.WriteMessage(OpenFileResponse);
      }
      if (exAddKeyValuePairs_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ExAddKeyValuePairs);
      }
      if (daOpenNextDocument_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(DaOpenNextDocument);
      }
      if (daOpenDocumentObject_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(DaOpenDocumentObject);
      }
      if (hiliteStampImages_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(HiliteStampImages);
      }
      if (hilites_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(Hilites);
      }
      if (exApplyHilites_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ExApplyHilites);
      }
      if (exRedactText_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(ExRedactText);
      }
      if (exCountPages_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(ExCountPages);
      }
      if (newPageCallbackResponse_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(NewPageCallbackResponse);
      }
      if (createNewTempFileResponse_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(CreateNewTempFileResponse);
      }
      if (fiGetFileId_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(FiGetFileId);
      }
      if (fiGetFileIdViaPath_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(FiGetFileIdViaPath);
      }
      if (ioGetMemMapFileResponse_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(IoGetMemMapFileResponse);
      }
      if (acknowledgeData_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(AcknowledgeData);
      }
      if (oiStartData_ != null) {
        // Field 32 gives tag 32 << 3 | 2 = 258. The low seven bits are 2, which becomes 130 with
        // the continuation bit set, and 258 >> 7 = 2 follows.
        output.WriteRawTag(130, 2);
        output.WriteMessage(OiStartData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the number of bytes WriteTo emits. When this message is nested, its
      // parent writes this value as the length prefix, so any mismatch would corrupt the output.
      // Each field's constant 1 or 2 matches the byte count of its raw tag in WriteTo.
      int size = 0;
      if (Type != global::oilinkmessages.ToNative.Types.Type.Invalid) {
        // Example: Type Ready (1) encodes as one varint byte, so this adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (justHandle_ != null) {
        // ComputeMessageSize counts the length varint plus the body. An empty JustHandle adds 1
        // tag byte, 1 length byte holding 0, and 0 body bytes, which is 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JustHandle);
      }
      if (daOpenSubdocumentById_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaOpenSubdocumentById);
      }
      if (daSaveTreeRecord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaSaveTreeRecord);
      }
      if (daSetOption_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaSetOption);
      }
      if (exOpenExport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExOpenExport);
      }
      if (createNewFileResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateNewFileResponse);
      }
      if (daSaveInputObject_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaSaveInputObject);
      }
      if (ioGetFileSizeResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoGetFileSizeResponse);
      }
      if (ioData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoData);
      }
      if (ioDataEof_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoDataEof);
      }
      if (daOpenDocument_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaOpenDocument);
      }
      if (exRunExport_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExRunExport);
      }
      if (ioGetFileInfoResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoGetFileInfoResponse);
      }
      if (daOpenTreeRecord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaOpenTreeRecord);
      }
      if (openFileResponse_ != null) {
        // From field 17 onward, the tags are two bytes long, as written in WriteTo, so each
        // present payload adds 2 plus its length-prefixed size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpenFileResponse);
      }
      if (exAddKeyValuePairs_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExAddKeyValuePairs);
      }
      if (daOpenNextDocument_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DaOpenNextDocument);
      }
      if (daOpenDocumentObject_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DaOpenDocumentObject);
      }
      if (hiliteStampImages_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HiliteStampImages);
      }
      if (hilites_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Hilites);
      }
      if (exApplyHilites_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExApplyHilites);
      }
      if (exRedactText_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExRedactText);
      }
      if (exCountPages_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExCountPages);
      }
      if (newPageCallbackResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NewPageCallbackResponse);
      }
      if (createNewTempFileResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateNewTempFileResponse);
      }
      if (fiGetFileId_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FiGetFileId);
      }
      if (fiGetFileIdViaPath_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FiGetFileIdViaPath);
      }
      if (ioGetMemMapFileResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IoGetMemMapFileResponse);
      }
      if (acknowledgeData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AcknowledgeData);
      }
      if (oiStartData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OiStartData);
      }
      // Returns 0 for a message with every field unset. Writing such a message emits no bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToNative other) {
      // Merging null changes nothing. For a non-null source, fields set in other overwrite or
      // merge into this one, and fields other leaves unset stay as they are.
      if (other == null) {
        return;
      }
      // Only a non-default Type overwrites. Merging a message whose Type is Invalid keeps the
      // receiver's current Type.
      if (other.Type != global::oilinkmessages.ToNative.Types.Type.Invalid) {
        Type = other.Type;
      }
      if (other.justHandle_ != null) {
        // An empty instance is created before merging, so the receiver never stores other's
        // sub-message object. The later MergeFrom then combines the two payloads field by field,
        // following the sub-message's own merge rules.
        if (justHandle_ == null) {
          JustHandle = new global::oilinkmessages.JustHandle();
        }
        // When both sides already hold this payload, the sub-message's MergeFrom combines them,
        // rather than replacing the receiver's instance with other's.
        JustHandle.MergeFrom(other.JustHandle);
      }
      if (other.daOpenSubdocumentById_ != null) {
        if (daOpenSubdocumentById_ == null) {
          DaOpenSubdocumentById = new global::oilinkmessages.DAOpenSubdocumentById();
        }
        DaOpenSubdocumentById.MergeFrom(other.DaOpenSubdocumentById);
      }
      if (other.daSaveTreeRecord_ != null) {
        if (daSaveTreeRecord_ == null) {
          DaSaveTreeRecord = new global::oilinkmessages.DASaveTreeRecord();
        }
        DaSaveTreeRecord.MergeFrom(other.DaSaveTreeRecord);
      }
      if (other.daSetOption_ != null) {
        if (daSetOption_ == null) {
          DaSetOption = new global::oilinkmessages.DASetOption();
        }
        DaSetOption.MergeFrom(other.DaSetOption);
      }
      if (other.exOpenExport_ != null) {
        if (exOpenExport_ == null) {
          ExOpenExport = new global::oilinkmessages.EXOpenExport();
        }
        ExOpenExport.MergeFrom(other.ExOpenExport);
      }
      if (other.createNewFileResponse_ != null) {
        if (createNewFileResponse_ == null) {
          CreateNewFileResponse = new global::oilinkmessages.CreateNewFileResponse();
        }
        CreateNewFileResponse.MergeFrom(other.CreateNewFileResponse);
      }
      if (other.daSaveInputObject_ != null) {
        if (daSaveInputObject_ == null) {
          DaSaveInputObject = new global::oilinkmessages.DASaveInputObject();
        }
        DaSaveInputObject.MergeFrom(other.DaSaveInputObject);
      }
      if (other.ioGetFileSizeResponse_ != null) {
        if (ioGetFileSizeResponse_ == null) {
          IoGetFileSizeResponse = new global::oilinkmessages.IOGetFileSizeResponse();
        }
        IoGetFileSizeResponse.MergeFrom(other.IoGetFileSizeResponse);
      }
      if (other.ioData_ != null) {
        if (ioData_ == null) {
          IoData = new global::oilinkmessages.IOData();
        }
        IoData.MergeFrom(other.IoData);
      }
      if (other.ioDataEof_ != null) {
        if (ioDataEof_ == null) {
          IoDataEof = new global::oilinkmessages.IODataEof();
        }
        IoDataEof.MergeFrom(other.IoDataEof);
      }
      if (other.daOpenDocument_ != null) {
        if (daOpenDocument_ == null) {
          DaOpenDocument = new global::oilinkmessages.DAOpenDocument();
        }
        DaOpenDocument.MergeFrom(other.DaOpenDocument);
      }
      if (other.exRunExport_ != null) {
        if (exRunExport_ == null) {
          ExRunExport = new global::oilinkmessages.EXRunExport();
        }
        ExRunExport.MergeFrom(other.ExRunExport);
      }
      if (other.ioGetFileInfoResponse_ != null) {
        if (ioGetFileInfoResponse_ == null) {
          IoGetFileInfoResponse = new global::oilinkmessages.IOGetFileInfoResponse();
        }
        IoGetFileInfoResponse.MergeFrom(other.IoGetFileInfoResponse);
      }
      if (other.daOpenTreeRecord_ != null) {
        if (daOpenTreeRecord_ == null) {
          DaOpenTreeRecord = new global::oilinkmessages.DAOpenTreeRecord();
        }
        DaOpenTreeRecord.MergeFrom(other.DaOpenTreeRecord);
      }
      if (other.openFileResponse_ != null) {
        if (openFileResponse_ == null) {
          OpenFileResponse = new global::oilinkmessages.OpenFileResponse();
        }
        OpenFileResponse.MergeFrom(other.OpenFileResponse);
      }
      if (other.exAddKeyValuePairs_ != null) {
        if (exAddKeyValuePairs_ == null) {
          ExAddKeyValuePairs = new global::oilinkmessages.EXAddKeyValuePairs();
        }
        ExAddKeyValuePairs.MergeFrom(other.ExAddKeyValuePairs);
      }
      if (other.daOpenNextDocument_ != null) {
        if (daOpenNextDocument_ == null) {
          DaOpenNextDocument = new global::oilinkmessages.DAOpenNextDocument();
        }
        DaOpenNextDocument.MergeFrom(other.DaOpenNextDocument);
      }
      if (other.daOpenDocumentObject_ != null) {
        if (daOpenDocumentObject_ == null) {
          DaOpenDocumentObject = new global::oilinkmessages.DAOpenDocumentObject();
        }
        DaOpenDocumentObject.MergeFrom(other.DaOpenDocumentObject);
      }
      if (other.hiliteStampImages_ != null) {
        if (hiliteStampImages_ == null) {
          HiliteStampImages = new global::oilinkmessages.HiliteStampImages();
        }
        HiliteStampImages.MergeFrom(other.HiliteStampImages);
      }
      if (other.hilites_ != null) {
        if (hilites_ == null) {
          Hilites = new global::oilinkmessages.Hilites();
        }
        Hilites.MergeFrom(other.Hilites);
      }
      if (other.exApplyHilites_ != null) {
        if (exApplyHilites_ == null) {
          ExApplyHilites = new global::oilinkmessages.EXApplyHilites();
        }
        ExApplyHilites.MergeFrom(other.ExApplyHilites);
      }
      if (other.exRedactText_ != null) {
        if (exRedactText_ == null) {
          ExRedactText = new global::oilinkmessages.EXRedactText();
        }
        ExRedactText.MergeFrom(other.ExRedactText);
      }
      if (other.exCountPages_ != null) {
        if (exCountPages_ == null) {
          ExCountPages = new global::oilinkmessages.EXCountPages();
        }
        ExCountPages.MergeFrom(other.ExCountPages);
      }
      if (other.newPageCallbackResponse_ != null) {
        if (newPageCallbackResponse_ == null) {
          NewPageCallbackResponse = new global::oilinkmessages.MarginText();
        }
        NewPageCallbackResponse.MergeFrom(other.NewPageCallbackResponse);
      }
      if (other.createNewTempFileResponse_ != null) {
        if (createNewTempFileResponse_ == null) {
          CreateNewTempFileResponse = new global::oilinkmessages.CreateNewTempFileResponse();
        }
        CreateNewTempFileResponse.MergeFrom(other.CreateNewTempFileResponse);
      }
      if (other.fiGetFileId_ != null) {
        if (fiGetFileId_ == null) {
          FiGetFileId = new global::oilinkmessages.FIGetFileId();
        }
        FiGetFileId.MergeFrom(other.FiGetFileId);
      }
      if (other.fiGetFileIdViaPath_ != null) {
        if (fiGetFileIdViaPath_ == null) {
          FiGetFileIdViaPath = new global::oilinkmessages.FIGetFileIdViaPath();
        }
        FiGetFileIdViaPath.MergeFrom(other.FiGetFileIdViaPath);
      }
      if (other.ioGetMemMapFileResponse_ != null) {
        if (ioGetMemMapFileResponse_ == null) {
          IoGetMemMapFileResponse = new global::oilinkmessages.IOGetMemMapFileResponse();
        }
        IoGetMemMapFileResponse.MergeFrom(other.IoGetMemMapFileResponse);
      }
      if (other.acknowledgeData_ != null) {
        if (acknowledgeData_ == null) {
          AcknowledgeData = new global::oilinkmessages.AcknowledgeData();
        }
        AcknowledgeData.MergeFrom(other.AcknowledgeData);
      }
      if (other.oiStartData_ != null) {
        if (oiStartData_ == null) {
          OiStartData = new global::oilinkmessages.OIStart();
        }
        OiStartData.MergeFrom(other.OiStartData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is being read as a nested one. Either case ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Cases match the whole decoded tag value, not its first byte. So 138 below is the decoded
        // two-byte tag for field 17.
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped. This covers field 16, numbers above 32, and
            // known numbers that arrive with a different wire type (which changes the tag value).
            // They are not kept, so writing the message out again loses them.
            input.SkipLastField();
            break;
          case 8: {
            // If Type occurs more than once, the last value wins. ReadEnum's integer is cast
            // directly, so numbers with no named member are kept as numbers rather than rejected.
            Type = (global::oilinkmessages.ToNative.Types.Type) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence of the same payload merges into the existing instance instead
            // of replacing it, as protobuf requires for embedded messages. Calling this on a
            // message that already has payloads also merges into them.
            if (justHandle_ == null) {
              JustHandle = new global::oilinkmessages.JustHandle();
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes, and fills
            // the sub-message from them before this loop continues with the next tag.
            input.ReadMessage(JustHandle);
            break;
          }
          case 26: {
            if (daOpenSubdocumentById_ == null) {
              DaOpenSubdocumentById = new global::oilinkmessages.DAOpenSubdocumentById();
            }
            input.ReadMessage(DaOpenSubdocumentById);
            break;
          }
          case 34: {
            if (daSaveTreeRecord_ == null) {
              DaSaveTreeRecord = new global::oilinkmessages.DASaveTreeRecord();
            }
            input.ReadMessage(DaSaveTreeRecord);
            break;
          }
          case 42: {
            if (daSetOption_ == null) {
              DaSetOption = new global::oilinkmessages.DASetOption();
            }
            input.ReadMessage(DaSetOption);
            break;
          }
          case 50: {
            if (exOpenExport_ == null) {
              ExOpenExport = new global::oilinkmessages.EXOpenExport();
            }
            input.ReadMessage(ExOpenExport);
            break;
          }
          case 58: {
            if (createNewFileResponse_ == null) {
              CreateNewFileResponse = new global::oilinkmessages.CreateNewFileResponse();
            }
            input.ReadMessage(CreateNewFileResponse);
            break;
          }
          case 66: {
            if (daSaveInputObject_ == null) {
              DaSaveInputObject = new global::oilinkmessages.DASaveInputObject();
            }
            input.ReadMessage(DaSaveInputObject);
            break;
          }
          case 74: {
            if (ioGetFileSizeResponse_ == null) {
              IoGetFileSizeResponse = new global::oilinkmessages.IOGetFileSizeResponse();
            }
            input.ReadMessage(IoGetFileSizeResponse);
            break;
          }
          case 82: {
            if (ioData_ == null) {
              IoData = new global::oilinkmessages.IOData();
            }
            input.ReadMessage(IoData);
            break;
          }
          case 90: {
            if (ioDataEof_ == null) {
              IoDataEof = new global::oilinkmessages.IODataEof();
            }
            input.ReadMessage(IoDataEof);
            break;
          }
          case 98: {
            if (daOpenDocument_ == null) {
              DaOpenDocument = new global::oilinkmessages.DAOpenDocument();
            }
            input.ReadMessage(DaOpenDocument);
            break;
          }
          case 106: {
            if (exRunExport_ == null) {
              ExRunExport = new global::oilinkmessages.EXRunExport();
            }
            input.ReadMessage(ExRunExport);
            break;
          }
          case 114: {
            if (ioGetFileInfoResponse_ == null) {
              IoGetFileInfoResponse = new global::oilinkmessages.IOGetFileInfoResponse();
            }
            input.ReadMessage(IoGetFileInfoResponse);
            break;
          }
          case 122: {
            if (daOpenTreeRecord_ == null) {
              DaOpenTreeRecord = new global::oilinkmessages.DAOpenTreeRecord();
            }
            input.ReadMessage(DaOpenTreeRecord);
            break;
          }
          // 138 is the decoded tag for field 17. There is no case for 130, the tag field 16 would
          // use, so such input goes to the default branch.
          case 138: {
            if (openFileResponse_ == null) {
              OpenFileResponse = new global::oilinkmessages.OpenFileResponse();
            }
            input.ReadMessage(OpenFileResponse);
            break;
          }
          case 146: {
            if (exAddKeyValuePairs_ == null) {
              ExAddKeyValuePairs = new global::oilinkmessages.EXAddKeyValuePairs();
            }
            input.ReadMessage(ExAddKeyValuePairs);
            break;
          }
          case 154: {
            if (daOpenNextDocument_ == null) {
              DaOpenNextDocument = new global::oilinkmessages.DAOpenNextDocument();
            }
            input.ReadMessage(DaOpenNextDocument);
            break;
          }
          case 162: {
            if (daOpenDocumentObject_ == null) {
              DaOpenDocumentObject = new global::oilinkmessages.DAOpenDocumentObject();
            }
            input.ReadMessage(DaOpenDocumentObject);
            break;
          }
          case 170: {
            if (hiliteStampImages_ == null) {
              HiliteStampImages = new global::oilinkmessages.HiliteStampImages();
            }
            input.ReadMessage(HiliteStampImages);
            break;
          }
          case 178: {
            if (hilites_ == null) {
              Hilites = new global::oilinkmessages.Hilites();
            }
            input.ReadMessage(Hilites);
            break;
          }
          case 186: {
            if (exApplyHilites_ == null) {
              ExApplyHilites = new global::oilinkmessages.EXApplyHilites();
            }
            input.ReadMessage(ExApplyHilites);
            break;
          }
          case 194: {
            if (exRedactText_ == null) {
              ExRedactText = new global::oilinkmessages.EXRedactText();
            }
            input.ReadMessage(ExRedactText);
            break;
          }
          case 202: {
            if (exCountPages_ == null) {
              ExCountPages = new global::oilinkmessages.EXCountPages();
            }
            input.ReadMessage(ExCountPages);
            break;
          }
          case 210: {
            if (newPageCallbackResponse_ == null) {
              NewPageCallbackResponse = new global::oilinkmessages.MarginText();
            }
            input.ReadMessage(NewPageCallbackResponse);
            break;
          }
          case 218: {
            if (createNewTempFileResponse_ == null) {
              CreateNewTempFileResponse = new global::oilinkmessages.CreateNewTempFileResponse();
            }
            input.ReadMessage(CreateNewTempFileResponse);
            break;
          }
          case 226: {
            if (fiGetFileId_ == null) {
              FiGetFileId = new global::oilinkmessages.FIGetFileId();
            }
            input.ReadMessage(FiGetFileId);
            break;
          }
          case 234: {
            if (fiGetFileIdViaPath_ == null) {
              FiGetFileIdViaPath = new global::oilinkmessages.FIGetFileIdViaPath();
            }
            input.ReadMessage(FiGetFileIdViaPath);
            break;
          }
          case 242: {
            if (ioGetMemMapFileResponse_ == null) {
              IoGetMemMapFileResponse = new global::oilinkmessages.IOGetMemMapFileResponse();
            }
            input.ReadMessage(IoGetMemMapFileResponse);
            break;
          }
          case 250: {
            if (acknowledgeData_ == null) {
              AcknowledgeData = new global::oilinkmessages.AcknowledgeData();
            }
            input.ReadMessage(AcknowledgeData);
            break;
          }
          // 258 is the decoded tag for field 32 (bytes 130 then 2 on the wire). It is the last
          // payload this message reads.
          case 258: {
            if (oiStartData_ == null) {
              OiStartData = new global::oilinkmessages.OIStart();
            }
            input.ReadMessage(OiStartData);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ToNative message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// On the wire this enum is sent as its integer value. The OriginalName attributes give the
      /// schema names that JSON formatting and parsing use in place of the C# member names.
      /// </summary>
      public enum Type {
        /// <summary>
        /// Zero is the proto3 default, and this class treats it as unset in WriteTo, CalculateSize,
        /// GetHashCode and MergeFrom(ToNative).
        /// </summary>
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("READY")] Ready = 1,
        [pbr::OriginalName("CAOPENCONTENT")] Caopencontent = 2,
        [pbr::OriginalName("CACLOSECONTENT")] Caclosecontent = 3,
        [pbr::OriginalName("CAREADFIRST")] Careadfirst = 4,
        [pbr::OriginalName("CAREADNEXT")] Careadnext = 5,
        [pbr::OriginalName("DAOPENDOCUMENT")] Daopendocument = 6,
        [pbr::OriginalName("DACLOSEDOCUMENT")] Daclosedocument = 7,
        [pbr::OriginalName("DAGETFILEID")] Dagetfileid = 8,
        [pbr::OriginalName("DAGETTREE")] Dagettree = 9,
        [pbr::OriginalName("DAOPENSUBDOCUMENTBYID")] Daopensubdocumentbyid = 10,
        [pbr::OriginalName("DASAVEINPUTOBJECT")] Dasaveinputobject = 11,
        [pbr::OriginalName("DASAVETREERECORD")] Dasavetreerecord = 12,
        [pbr::OriginalName("DASETOPTION")] Dasetoption = 13,
        [pbr::OriginalName("EXOPENEXPORT")] Exopenexport = 14,
        [pbr::OriginalName("EXCLOSEEXPORT")] Excloseexport = 15,
        [pbr::OriginalName("EXRUNEXPORT")] Exrunexport = 16,
        [pbr::OriginalName("CREATENEWFILERESPONSE")] Createnewfileresponse = 17,
        [pbr::OriginalName("IODATA")] Iodata = 18,
        [pbr::OriginalName("IODATAEOF")] Iodataeof = 19,
        [pbr::OriginalName("EXIT")] Exit = 20,
        [pbr::OriginalName("IOGETFILESIZERESPONSE")] Iogetfilesizeresponse = 21,
        [pbr::OriginalName("IOWRITEBYTESRESPONSE")] Iowritebytesresponse = 22,
        [pbr::OriginalName("IOGETFILEINFORESPONSE")] Iogetfileinforesponse = 23,
        [pbr::OriginalName("DAOPENTREERECORD")] Daopentreerecord = 24,
        [pbr::OriginalName("DACLOSETREERECORD")] Daclosetreerecord = 25,
        /// <summary>
        /// Values jump from 25 to 27, so 26 has no named member. A 26 read from input is still
        /// stored through the cast in MergeFrom(CodedInputStream).
        /// </summary>
        [pbr::OriginalName("OPENFILERESPONSE")] Openfileresponse = 27,
        [pbr::OriginalName("EXADDKEYVALUEPAIRS")] Exaddkeyvaluepairs = 28,
        [pbr::OriginalName("DAOPENNEXTDOCUMENT")] Daopennextdocument = 29,
        [pbr::OriginalName("DAOPENDOCUMENTOBJECT")] Daopendocumentobject = 30,
        [pbr::OriginalName("DAGETOBJECTINFO")] Dagetobjectinfo = 31,
        [pbr::OriginalName("SETHILITESTAMPIMAGES")] Sethilitestampimages = 32,
        [pbr::OriginalName("SETHILITES")] Sethilites = 33,
        [pbr::OriginalName("EXAPPLYHILITES")] Exapplyhilites = 34,
        [pbr::OriginalName("EXREDACTTEXT")] Exredacttext = 35,
        [pbr::OriginalName("EXCOUNTPAGES")] Excountpages = 36,
        [pbr::OriginalName("NEWPAGECALLBACKRESPONSE")] Newpagecallbackresponse = 37,
        [pbr::OriginalName("CREATENEWTEMPFILERESPONSE")] Createnewtempfileresponse = 38,
        [pbr::OriginalName("COREVERSIONINFO")] Coreversioninfo = 39,
        [pbr::OriginalName("FIGETFILEID")] Figetfileid = 40,
        [pbr::OriginalName("FIGETFILEIDVIAPATH")] Figetfileidviapath = 41,
        [pbr::OriginalName("IOGETMEMMAPFILERESPONSE")] Iogetmemmapfileresponse = 42,
        [pbr::OriginalName("ACKNOWLEDGE")] Acknowledge = 43,
        /// <summary>
        /// 44 is the highest named value. A larger number read from input still parses and is
        /// stored as an unnamed enum value.
        /// </summary>
        [pbr::OriginalName("STARTING")] Starting = 44,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
