/*
 * Represents one message sent to a client: a Type code plus 23 optional submessage fields, each
 * present only when its reference is non-null. WriteTo and CalculateSize test the same null and
 * default conditions in the same ascending field order, so the computed size equals the bytes
 * written. MergeFrom(CodedInputStream) maps each decoded wire tag back to its field and merges
 * into a submessage that is already present rather than replacing it. Nothing in the class links
 * Type to which submessages are set: any number of them, or none, can be present at once, so
 * readers must check each for null. The Type codes are listed in the nested Types.Type enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class ToClient : pb::IMessage<ToClient> {
    /// <summary>
    /// Each parse starts from an instance built by this factory, so every submessage field begins
    /// null.
    /// </summary>
    private static readonly pb::MessageParser<ToClient> _parser = new pb::MessageParser<ToClient>(() => new ToClient());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToClient> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks this message from the reflection descriptor's message list and must follow
      // that descriptor's declaration order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToClient() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToClient(ToClient other) : this() {
      // Type is an enum value and copies directly. Each submessage is duplicated through its own
      // Clone, so the copy does not hold the source's instances, and a null stays null, which
      // keeps absence intact.
      type_ = other.type_;
      imHere_ = other.imHere_ != null ? other.imHere_.Clone() : null;
      caContent_ = other.caContent_ != null ? other.caContent_.Clone() : null;
      createNewFileCallback_ = other.createNewFileCallback_ != null ? other.createNewFileCallback_.Clone() : null;
      daGetTreeResponse_ = other.daGetTreeResponse_ != null ? other.daGetTreeResponse_.Clone() : null;
      justHandle_ = other.justHandle_ != null ? other.justHandle_.Clone() : null;
      errorResponse_ = other.errorResponse_ != null ? other.errorResponse_.Clone() : null;
      daGetFileIdResponse_ = other.daGetFileIdResponse_ != null ? other.daGetFileIdResponse_.Clone() : null;
      justIoId_ = other.justIoId_ != null ? other.justIoId_.Clone() : null;
      ioReadBytes_ = other.ioReadBytes_ != null ? other.ioReadBytes_.Clone() : null;
      daTreeNode_ = other.daTreeNode_ != null ? other.daTreeNode_.Clone() : null;
      ioData_ = other.ioData_ != null ? other.ioData_.Clone() : null;
      ioDataEof_ = other.ioDataEof_ != null ? other.ioDataEof_.Clone() : null;
      ioWriteBytes_ = other.ioWriteBytes_ != null ? other.ioWriteBytes_.Clone() : null;
      openFileCallback_ = other.openFileCallback_ != null ? other.openFileCallback_.Clone() : null;
      exRunExportResponse_ = other.exRunExportResponse_ != null ? other.exRunExportResponse_.Clone() : null;
      daGetObjectInfoResponse_ = other.daGetObjectInfoResponse_ != null ? other.daGetObjectInfoResponse_.Clone() : null;
      newFileInfoCallback_ = other.newFileInfoCallback_ != null ? other.newFileInfoCallback_.Clone() : null;
      exCountPagesResponse_ = other.exCountPagesResponse_ != null ? other.exCountPagesResponse_.Clone() : null;
      newPageCallback_ = other.newPageCallback_ != null ? other.newPageCallback_.Clone() : null;
      pageInfoCallback_ = other.pageInfoCallback_ != null ? other.pageInfoCallback_.Clone() : null;
      versionInformation_ = other.versionInformation_ != null ? other.versionInformation_.Clone() : null;
      fiGetFileIdResponse_ = other.fiGetFileIdResponse_ != null ? other.fiGetFileIdResponse_.Clone() : null;
      acknowledgeData_ = other.acknowledgeData_ != null ? other.acknowledgeData_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToClient Clone() {
      return new ToClient(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Invalid is value 0 and is never written. A decoded message without field 1 and one whose
    /// Type was set to Invalid therefore look the same.
    /// </summary>
    private global::oilinkmessages.ToClient.Types.Type type_ = global::oilinkmessages.ToClient.Types.Type.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.ToClient.Types.Type Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "imHere" field.</summary>
    public const int ImHereFieldNumber = 2;
    /// <summary>
    /// Submessage setters accept null, and null is how absence is represented for all of these
    /// fields. Assigning an empty instance instead makes the field present: it is then written as
    /// its tag followed by a zero length.
    /// </summary>
    private global::oilinkmessages.ImHere imHere_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.ImHere ImHere {
      get { return imHere_; }
      set {
        imHere_ = value;
      }
    }

    /// <summary>Field number for the "caContent" field.</summary>
    public const int CaContentFieldNumber = 3;
    private global::oilinkmessages.CAContent caContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.CAContent CaContent {
      get { return caContent_; }
      set {
        caContent_ = value;
      }
    }

    /// <summary>Field number for the "createNewFileCallback" field.</summary>
    public const int CreateNewFileCallbackFieldNumber = 4;
    private global::oilinkmessages.CreateNewFileCallback createNewFileCallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.CreateNewFileCallback CreateNewFileCallback {
      get { return createNewFileCallback_; }
      set {
        createNewFileCallback_ = value;
      }
    }

    /// <summary>Field number for the "daGetTreeResponse" field.</summary>
    public const int DaGetTreeResponseFieldNumber = 5;
    private global::oilinkmessages.DAGetTreeResponse daGetTreeResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAGetTreeResponse DaGetTreeResponse {
      get { return daGetTreeResponse_; }
      set {
        daGetTreeResponse_ = value;
      }
    }

    /// <summary>Field number for the "justHandle" field.</summary>
    public const int JustHandleFieldNumber = 6;
    private global::oilinkmessages.JustHandle justHandle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.JustHandle JustHandle {
      get { return justHandle_; }
      set {
        justHandle_ = value;
      }
    }

    /// <summary>Field number for the "errorResponse" field.</summary>
    public const int ErrorResponseFieldNumber = 7;
    private global::oilinkmessages.ErrorResponse errorResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.ErrorResponse ErrorResponse {
      get { return errorResponse_; }
      set {
        errorResponse_ = value;
      }
    }

    /// <summary>Field number for the "daGetFileIdResponse" field.</summary>
    public const int DaGetFileIdResponseFieldNumber = 8;
    private global::oilinkmessages.DAGetFileIdResponse daGetFileIdResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAGetFileIdResponse DaGetFileIdResponse {
      get { return daGetFileIdResponse_; }
      set {
        daGetFileIdResponse_ = value;
      }
    }

    /// <summary>Field number for the "justIoId" field.</summary>
    public const int JustIoIdFieldNumber = 9;
    private global::oilinkmessages.JustIoId justIoId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.JustIoId JustIoId {
      get { return justIoId_; }
      set {
        justIoId_ = value;
      }
    }

    /// <summary>Field number for the "ioReadBytes" field.</summary>
    public const int IoReadBytesFieldNumber = 10;
    private global::oilinkmessages.IOReadBytes ioReadBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOReadBytes IoReadBytes {
      get { return ioReadBytes_; }
      set {
        ioReadBytes_ = value;
      }
    }

    /// <summary>Field number for the "daTreeNode" field.</summary>
    public const int DaTreeNodeFieldNumber = 11;
    private global::oilinkmessages.DATreeNode daTreeNode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DATreeNode DaTreeNode {
      get { return daTreeNode_; }
      set {
        daTreeNode_ = value;
      }
    }

    /// <summary>Field number for the "ioData" field.</summary>
    public const int IoDataFieldNumber = 12;
    private global::oilinkmessages.IOData ioData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOData IoData {
      get { return ioData_; }
      set {
        ioData_ = value;
      }
    }

    /// <summary>Field number for the "ioDataEof" field.</summary>
    public const int IoDataEofFieldNumber = 13;
    private global::oilinkmessages.IODataEof ioDataEof_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IODataEof IoDataEof {
      get { return ioDataEof_; }
      set {
        ioDataEof_ = value;
      }
    }

    /// <summary>Field number for the "ioWriteBytes" field.</summary>
    public const int IoWriteBytesFieldNumber = 14;
    private global::oilinkmessages.IOWriteBytes ioWriteBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.IOWriteBytes IoWriteBytes {
      get { return ioWriteBytes_; }
      set {
        ioWriteBytes_ = value;
      }
    }

    /// <summary>Field number for the "openFileCallback" field.</summary>
    public const int OpenFileCallbackFieldNumber = 15;
    private global::oilinkmessages.OpenFileCallback openFileCallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.OpenFileCallback OpenFileCallback {
      get { return openFileCallback_; }
      set {
        openFileCallback_ = value;
      }
    }

    /// <summary>Field number for the "exRunExportResponse" field.</summary>
    public const int ExRunExportResponseFieldNumber = 16;
    /// <summary>
    /// From field 16 onward, field numbers need two-byte tags on the wire. This shows up as the
    /// larger constants in CalculateSize and the two-argument WriteRawTag calls in WriteTo.
    /// </summary>
    private global::oilinkmessages.EXRunExportResponse exRunExportResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXRunExportResponse ExRunExportResponse {
      get { return exRunExportResponse_; }
      set {
        exRunExportResponse_ = value;
      }
    }

    /// <summary>Field number for the "daGetObjectInfoResponse" field.</summary>
    public const int DaGetObjectInfoResponseFieldNumber = 17;
    private global::oilinkmessages.DAGetObjectInfoResponse daGetObjectInfoResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.DAGetObjectInfoResponse DaGetObjectInfoResponse {
      get { return daGetObjectInfoResponse_; }
      set {
        daGetObjectInfoResponse_ = value;
      }
    }

    /// <summary>Field number for the "newFileInfoCallback" field.</summary>
    public const int NewFileInfoCallbackFieldNumber = 18;
    private global::oilinkmessages.NewFileInfoCallback newFileInfoCallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.NewFileInfoCallback NewFileInfoCallback {
      get { return newFileInfoCallback_; }
      set {
        newFileInfoCallback_ = value;
      }
    }

    /// <summary>Field number for the "exCountPagesResponse" field.</summary>
    public const int ExCountPagesResponseFieldNumber = 19;
    private global::oilinkmessages.EXCountPagesResponse exCountPagesResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.EXCountPagesResponse ExCountPagesResponse {
      get { return exCountPagesResponse_; }
      set {
        exCountPagesResponse_ = value;
      }
    }

    /// <summary>Field number for the "newPageCallback" field.</summary>
    public const int NewPageCallbackFieldNumber = 20;
    private global::oilinkmessages.NewPageCallback newPageCallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.NewPageCallback NewPageCallback {
      get { return newPageCallback_; }
      set {
        newPageCallback_ = value;
      }
    }

    /// <summary>Field number for the "pageInfoCallback" field.</summary>
    public const int PageInfoCallbackFieldNumber = 21;
    /// <summary>
    /// This nested field uses the page-info message type, whose own zero, false and empty fields
    /// are not written. A present but all-default PageInfoCallback therefore travels as the tag
    /// bytes 170, 1 plus a zero length, 3 bytes in all.
    /// </summary>
    private global::oilinkmessages.PageInfoCallback pageInfoCallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.PageInfoCallback PageInfoCallback {
      get { return pageInfoCallback_; }
      set {
        pageInfoCallback_ = value;
      }
    }

    /// <summary>Field number for the "versionInformation" field.</summary>
    public const int VersionInformationFieldNumber = 22;
    /// <summary>
    /// The property is named VersionInformation while its type is CoreVersionInfo. On the wire it
    /// is field 22, tag bytes 178, 1.
    /// </summary>
    private global::oilinkmessages.CoreVersionInfo versionInformation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.CoreVersionInfo VersionInformation {
      get { return versionInformation_; }
      set {
        versionInformation_ = value;
      }
    }

    /// <summary>Field number for the "fiGetFileIdResponse" field.</summary>
    public const int FiGetFileIdResponseFieldNumber = 23;
    private global::oilinkmessages.FIGetFileIdResponse fiGetFileIdResponse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.FIGetFileIdResponse FiGetFileIdResponse {
      get { return fiGetFileIdResponse_; }
      set {
        fiGetFileIdResponse_ = value;
      }
    }

    /// <summary>Field number for the "acknowledgeData" field.</summary>
    public const int AcknowledgeDataFieldNumber = 24;
    /// <summary>
    /// Field 24 is the highest field number in this message, so its tag 194 is the last case
    /// handled in MergeFrom(CodedInputStream).
    /// </summary>
    private global::oilinkmessages.AcknowledgeData acknowledgeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::oilinkmessages.AcknowledgeData AcknowledgeData {
      get { return acknowledgeData_; }
      set {
        acknowledgeData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a ToClient, including null, becomes null through "as" and then
      // compares unequal.
      return Equals(other as ToClient);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToClient other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The static object.Equals treats two nulls as equal and one null as unequal; otherwise the
      // submessage's own Equals decides. A field must therefore match in presence as well as in
      // content.
      if (!object.Equals(ImHere, other.ImHere)) return false;
      if (!object.Equals(CaContent, other.CaContent)) return false;
      if (!object.Equals(CreateNewFileCallback, other.CreateNewFileCallback)) return false;
      if (!object.Equals(DaGetTreeResponse, other.DaGetTreeResponse)) return false;
      if (!object.Equals(JustHandle, other.JustHandle)) return false;
      if (!object.Equals(ErrorResponse, other.ErrorResponse)) return false;
      if (!object.Equals(DaGetFileIdResponse, other.DaGetFileIdResponse)) return false;
      if (!object.Equals(JustIoId, other.JustIoId)) return false;
      if (!object.Equals(IoReadBytes, other.IoReadBytes)) return false;
      if (!object.Equals(DaTreeNode, other.DaTreeNode)) return false;
      if (!object.Equals(IoData, other.IoData)) return false;
      if (!object.Equals(IoDataEof, other.IoDataEof)) return false;
      if (!object.Equals(IoWriteBytes, other.IoWriteBytes)) return false;
      if (!object.Equals(OpenFileCallback, other.OpenFileCallback)) return false;
      if (!object.Equals(ExRunExportResponse, other.ExRunExportResponse)) return false;
      if (!object.Equals(DaGetObjectInfoResponse, other.DaGetObjectInfoResponse)) return false;
      if (!object.Equals(NewFileInfoCallback, other.NewFileInfoCallback)) return false;
      if (!object.Equals(ExCountPagesResponse, other.ExCountPagesResponse)) return false;
      if (!object.Equals(NewPageCallback, other.NewPageCallback)) return false;
      if (!object.Equals(PageInfoCallback, other.PageInfoCallback)) return false;
      if (!object.Equals(VersionInformation, other.VersionInformation)) return false;
      if (!object.Equals(FiGetFileIdResponse, other.FiGetFileIdResponse)) return false;
      if (!object.Equals(AcknowledgeData, other.AcknowledgeData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // As in WriteTo, absent submessages and an Invalid Type contribute nothing. Each present
      // field's hash is XOR-ed into a seed of 1, so a message with nothing set hashes to 1.
      if (Type != global::oilinkmessages.ToClient.Types.Type.Invalid) hash ^= Type.GetHashCode();
      if (imHere_ != null) hash ^= ImHere.GetHashCode();
      if (caContent_ != null) hash ^= CaContent.GetHashCode();
      if (createNewFileCallback_ != null) hash ^= CreateNewFileCallback.GetHashCode();
      if (daGetTreeResponse_ != null) hash ^= DaGetTreeResponse.GetHashCode();
      if (justHandle_ != null) hash ^= JustHandle.GetHashCode();
      if (errorResponse_ != null) hash ^= ErrorResponse.GetHashCode();
      if (daGetFileIdResponse_ != null) hash ^= DaGetFileIdResponse.GetHashCode();
      if (justIoId_ != null) hash ^= JustIoId.GetHashCode();
      if (ioReadBytes_ != null) hash ^= IoReadBytes.GetHashCode();
      if (daTreeNode_ != null) hash ^= DaTreeNode.GetHashCode();
      if (ioData_ != null) hash ^= IoData.GetHashCode();
      if (ioDataEof_ != null) hash ^= IoDataEof.GetHashCode();
      if (ioWriteBytes_ != null) hash ^= IoWriteBytes.GetHashCode();
      if (openFileCallback_ != null) hash ^= OpenFileCallback.GetHashCode();
      if (exRunExportResponse_ != null) hash ^= ExRunExportResponse.GetHashCode();
      if (daGetObjectInfoResponse_ != null) hash ^= DaGetObjectInfoResponse.GetHashCode();
      if (newFileInfoCallback_ != null) hash ^= NewFileInfoCallback.GetHashCode();
      if (exCountPagesResponse_ != null) hash ^= ExCountPagesResponse.GetHashCode();
      if (newPageCallback_ != null) hash ^= NewPageCallback.GetHashCode();
      if (pageInfoCallback_ != null) hash ^= PageInfoCallback.GetHashCode();
      if (versionInformation_ != null) hash ^= VersionInformation.GetHashCode();
      if (fiGetFileIdResponse_ != null) hash ^= FiGetFileIdResponse.GetHashCode();
      if (acknowledgeData_ != null) hash ^= AcknowledgeData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the message as JSON text for logging or debugging; it is not
      // the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. The enum goes out as a varint after
      // tag 8 (field 1, wire type 0).
      if (Type != global::oilinkmessages.ToClient.Types.Type.Invalid) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      // Tag 18 is field 2 with wire type 2, and WriteMessage then writes the submessage's length
      // as a varint followed by its bytes. Each following tag steps up by 8, because the field
      // number sits above the three wire-type bits: 26 is field 3, 34 is field 4, and so on up to
      // 122 for field 15.
      if (imHere_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ImHere);
      }
      if (caContent_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CaContent);
      }
      if (createNewFileCallback_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(CreateNewFileCallback);
      }
      if (daGetTreeResponse_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(DaGetTreeResponse);
      }
      if (justHandle_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(JustHandle);
      }
      if (errorResponse_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ErrorResponse);
      }
      if (daGetFileIdResponse_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DaGetFileIdResponse);
      }
      if (justIoId_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(JustIoId);
      }
      if (ioReadBytes_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(IoReadBytes);
      }
      if (daTreeNode_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DaTreeNode);
      }
      if (ioData_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(IoData);
      }
      if (ioDataEof_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(IoDataEof);
      }
      if (ioWriteBytes_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(IoWriteBytes);
      }
      if (openFileCallback_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(OpenFileCallback);
      }
      if (exRunExportResponse_ != null) {
        // Field 16 with wire type 2 gives 16 * 8 + 2 = 130. That is above 127, so the tag needs a
        // two-byte varint. The low seven bits, 2, are sent with the continuation bit set (130),
        // then the remaining 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(ExRunExportResponse);
      }
      if (daGetObjectInfoResponse_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(DaGetObjectInfoResponse);
      }
      if (newFileInfoCallback_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(NewFileInfoCallback);
      }
      if (exCountPagesResponse_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ExCountPagesResponse);
      }
      if (newPageCallback_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(NewPageCallback);
      }
      if (pageInfoCallback_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(PageInfoCallback);
      }
      if (versionInformation_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(VersionInformation);
      }
      if (fiGetFileIdResponse_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(FiGetFileIdResponse);
      }
      if (acknowledgeData_ != null) {
        // Field 24 gives 24 * 8 + 2 = 194, whose varint bytes are 194 and 1 in the same way.
        output.WriteRawTag(194, 1);
        output.WriteMessage(AcknowledgeData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::oilinkmessages.ToClient.Types.Type.Invalid) {
        // One tag byte plus the enum varint. Every named Type value is at most 33 and fits in one
        // byte, so this field costs 2 bytes. A negative number cast into the enum would take 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (imHere_ != null) {
        // ComputeMessageSize includes the length prefix. A present submessage whose own size is 0
        // costs 1 tag + 1 length = 2 bytes. One whose own CalculateSize is 200 costs 1 + 2 + 200 =
        // 203, because 200 needs a two-byte length varint.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImHere);
      }
      if (caContent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CaContent);
      }
      if (createNewFileCallback_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateNewFileCallback);
      }
      if (daGetTreeResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaGetTreeResponse);
      }
      if (justHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JustHandle);
      }
      if (errorResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorResponse);
      }
      if (daGetFileIdResponse_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaGetFileIdResponse);
      }
      if (justIoId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JustIoId);
      }
      if (ioReadBytes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoReadBytes);
      }
      if (daTreeNode_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DaTreeNode);
      }
      if (ioData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoData);
      }
      if (ioDataEof_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoDataEof);
      }
      if (ioWriteBytes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IoWriteBytes);
      }
      if (openFileCallback_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OpenFileCallback);
      }
      if (exRunExportResponse_ != null) {
        // The constant becomes 2 here to match the two-byte tags WriteTo emits for fields 16 to
        // 24. With 1 instead, the computed size would fall one byte short for each such field
        // present.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExRunExportResponse);
      }
      if (daGetObjectInfoResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DaGetObjectInfoResponse);
      }
      if (newFileInfoCallback_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NewFileInfoCallback);
      }
      if (exCountPagesResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExCountPagesResponse);
      }
      if (newPageCallback_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NewPageCallback);
      }
      if (pageInfoCallback_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PageInfoCallback);
      }
      if (versionInformation_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(VersionInformation);
      }
      if (fiGetFileIdResponse_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FiGetFileIdResponse);
      }
      if (acknowledgeData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AcknowledgeData);
      }
      // The total excludes any outer length prefix. ComputeMessageSize adds that prefix when a
      // message is nested inside another.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToClient other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only a non-Invalid Type overwrites, so merging in a message whose Type is Invalid keeps
      // this instance's Type.
      if (other.Type != global::oilinkmessages.ToClient.Types.Type.Invalid) {
        Type = other.Type;
      }
      // When a submessage is present in other, it is merged field by field into this instance's
      // own submessage, which is first created empty if absent; other's reference is never taken
      // over. An absent submessage in other leaves this field untouched. Merging can therefore add
      // or update submessages but never remove one.
      if (other.imHere_ != null) {
        if (imHere_ == null) {
          ImHere = new global::oilinkmessages.ImHere();
        }
        ImHere.MergeFrom(other.ImHere);
      }
      if (other.caContent_ != null) {
        if (caContent_ == null) {
          CaContent = new global::oilinkmessages.CAContent();
        }
        CaContent.MergeFrom(other.CaContent);
      }
      if (other.createNewFileCallback_ != null) {
        if (createNewFileCallback_ == null) {
          CreateNewFileCallback = new global::oilinkmessages.CreateNewFileCallback();
        }
        CreateNewFileCallback.MergeFrom(other.CreateNewFileCallback);
      }
      if (other.daGetTreeResponse_ != null) {
        if (daGetTreeResponse_ == null) {
          DaGetTreeResponse = new global::oilinkmessages.DAGetTreeResponse();
        }
        DaGetTreeResponse.MergeFrom(other.DaGetTreeResponse);
      }
      if (other.justHandle_ != null) {
        if (justHandle_ == null) {
          JustHandle = new global::oilinkmessages.JustHandle();
        }
        JustHandle.MergeFrom(other.JustHandle);
      }
      if (other.errorResponse_ != null) {
        if (errorResponse_ == null) {
          ErrorResponse = new global::oilinkmessages.ErrorResponse();
        }
        ErrorResponse.MergeFrom(other.ErrorResponse);
      }
      if (other.daGetFileIdResponse_ != null) {
        if (daGetFileIdResponse_ == null) {
          DaGetFileIdResponse = new global::oilinkmessages.DAGetFileIdResponse();
        }
        DaGetFileIdResponse.MergeFrom(other.DaGetFileIdResponse);
      }
      if (other.justIoId_ != null) {
        if (justIoId_ == null) {
          JustIoId = new global::oilinkmessages.JustIoId();
        }
        JustIoId.MergeFrom(other.JustIoId);
      }
      if (other.ioReadBytes_ != null) {
        if (ioReadBytes_ == null) {
          IoReadBytes = new global::oilinkmessages.IOReadBytes();
        }
        IoReadBytes.MergeFrom(other.IoReadBytes);
      }
      if (other.daTreeNode_ != null) {
        if (daTreeNode_ == null) {
          DaTreeNode = new global::oilinkmessages.DATreeNode();
        }
        DaTreeNode.MergeFrom(other.DaTreeNode);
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
      if (other.ioWriteBytes_ != null) {
        if (ioWriteBytes_ == null) {
          IoWriteBytes = new global::oilinkmessages.IOWriteBytes();
        }
        IoWriteBytes.MergeFrom(other.IoWriteBytes);
      }
      if (other.openFileCallback_ != null) {
        if (openFileCallback_ == null) {
          OpenFileCallback = new global::oilinkmessages.OpenFileCallback();
        }
        OpenFileCallback.MergeFrom(other.OpenFileCallback);
      }
      if (other.exRunExportResponse_ != null) {
        if (exRunExportResponse_ == null) {
          ExRunExportResponse = new global::oilinkmessages.EXRunExportResponse();
        }
        ExRunExportResponse.MergeFrom(other.ExRunExportResponse);
      }
      if (other.daGetObjectInfoResponse_ != null) {
        if (daGetObjectInfoResponse_ == null) {
          DaGetObjectInfoResponse = new global::oilinkmessages.DAGetObjectInfoResponse();
        }
        DaGetObjectInfoResponse.MergeFrom(other.DaGetObjectInfoResponse);
      }
      if (other.newFileInfoCallback_ != null) {
        if (newFileInfoCallback_ == null) {
          NewFileInfoCallback = new global::oilinkmessages.NewFileInfoCallback();
        }
        NewFileInfoCallback.MergeFrom(other.NewFileInfoCallback);
      }
      if (other.exCountPagesResponse_ != null) {
        if (exCountPagesResponse_ == null) {
          ExCountPagesResponse = new global::oilinkmessages.EXCountPagesResponse();
        }
        ExCountPagesResponse.MergeFrom(other.ExCountPagesResponse);
      }
      if (other.newPageCallback_ != null) {
        if (newPageCallback_ == null) {
          NewPageCallback = new global::oilinkmessages.NewPageCallback();
        }
        NewPageCallback.MergeFrom(other.NewPageCallback);
      }
      if (other.pageInfoCallback_ != null) {
        if (pageInfoCallback_ == null) {
          // The new instance is assigned before merging, so this field becomes present even if
          // other's submessage holds only defaults and the merge copies nothing into it.
          PageInfoCallback = new global::oilinkmessages.PageInfoCallback();
        }
        PageInfoCallback.MergeFrom(other.PageInfoCallback);
      }
      if (other.versionInformation_ != null) {
        if (versionInformation_ == null) {
          VersionInformation = new global::oilinkmessages.CoreVersionInfo();
        }
        VersionInformation.MergeFrom(other.VersionInformation);
      }
      if (other.fiGetFileIdResponse_ != null) {
        if (fiGetFileIdResponse_ == null) {
          FiGetFileIdResponse = new global::oilinkmessages.FIGetFileIdResponse();
        }
        FiGetFileIdResponse.MergeFrom(other.FiGetFileIdResponse);
      }
      if (other.acknowledgeData_ != null) {
        if (acknowledgeData_ == null) {
          AcknowledgeData = new global::oilinkmessages.AcknowledgeData();
        }
        AcknowledgeData.MergeFrom(other.AcknowledgeData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input or of the current length
      // limit. Tags are compared as whole decoded values, which is why fields 16 and up appear as
      // 130, 138 and so on rather than as their separate bytes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, and known fields with an unexpected wire type, are skipped and
            // dropped. Fields not listed here are therefore lost when the message is written out
            // again.
            input.SkipLastField();
            break;
          case 8: {
            // The cast does not check the number. A value with no name in Types.Type, such as 15,
            // is kept as that raw number and written back out unchanged by WriteTo.
            Type = (global::oilinkmessages.ToClient.Types.Type) input.ReadEnum();
            break;
          }
          case 18: {
            // If the same submessage field occurs more than once in the input, later occurrences
            // are merged into the instance created by the first rather than replacing it.
            if (imHere_ == null) {
              ImHere = new global::oilinkmessages.ImHere();
            }
            // ReadMessage reads the length prefix and limits reading to that many bytes while the
            // submessage merges itself. The nested ReadTag loop therefore ends at that limit
            // instead of running into the following fields.
            input.ReadMessage(ImHere);
            break;
          }
          case 26: {
            if (caContent_ == null) {
              CaContent = new global::oilinkmessages.CAContent();
            }
            input.ReadMessage(CaContent);
            break;
          }
          case 34: {
            if (createNewFileCallback_ == null) {
              CreateNewFileCallback = new global::oilinkmessages.CreateNewFileCallback();
            }
            input.ReadMessage(CreateNewFileCallback);
            break;
          }
          case 42: {
            if (daGetTreeResponse_ == null) {
              DaGetTreeResponse = new global::oilinkmessages.DAGetTreeResponse();
            }
            input.ReadMessage(DaGetTreeResponse);
            break;
          }
          case 50: {
            if (justHandle_ == null) {
              JustHandle = new global::oilinkmessages.JustHandle();
            }
            input.ReadMessage(JustHandle);
            break;
          }
          case 58: {
            if (errorResponse_ == null) {
              ErrorResponse = new global::oilinkmessages.ErrorResponse();
            }
            input.ReadMessage(ErrorResponse);
            break;
          }
          case 66: {
            if (daGetFileIdResponse_ == null) {
              DaGetFileIdResponse = new global::oilinkmessages.DAGetFileIdResponse();
            }
            input.ReadMessage(DaGetFileIdResponse);
            break;
          }
          case 74: {
            if (justIoId_ == null) {
              JustIoId = new global::oilinkmessages.JustIoId();
            }
            input.ReadMessage(JustIoId);
            break;
          }
          case 82: {
            if (ioReadBytes_ == null) {
              IoReadBytes = new global::oilinkmessages.IOReadBytes();
            }
            input.ReadMessage(IoReadBytes);
            break;
          }
          case 90: {
            if (daTreeNode_ == null) {
              DaTreeNode = new global::oilinkmessages.DATreeNode();
            }
            input.ReadMessage(DaTreeNode);
            break;
          }
          case 98: {
            if (ioData_ == null) {
              IoData = new global::oilinkmessages.IOData();
            }
            input.ReadMessage(IoData);
            break;
          }
          case 106: {
            if (ioDataEof_ == null) {
              IoDataEof = new global::oilinkmessages.IODataEof();
            }
            input.ReadMessage(IoDataEof);
            break;
          }
          case 114: {
            if (ioWriteBytes_ == null) {
              IoWriteBytes = new global::oilinkmessages.IOWriteBytes();
            }
            input.ReadMessage(IoWriteBytes);
            break;
          }
          case 122: {
            if (openFileCallback_ == null) {
              OpenFileCallback = new global::oilinkmessages.OpenFileCallback();
            }
            input.ReadMessage(OpenFileCallback);
            break;
          }
          case 130: {
            // Case 130 is the decoded two-byte tag for field 16. The cases continue in steps of 8
            // up to 194 for field 24.
            if (exRunExportResponse_ == null) {
              ExRunExportResponse = new global::oilinkmessages.EXRunExportResponse();
            }
            input.ReadMessage(ExRunExportResponse);
            break;
          }
          case 138: {
            if (daGetObjectInfoResponse_ == null) {
              DaGetObjectInfoResponse = new global::oilinkmessages.DAGetObjectInfoResponse();
            }
            input.ReadMessage(DaGetObjectInfoResponse);
            break;
          }
          case 146: {
            if (newFileInfoCallback_ == null) {
              NewFileInfoCallback = new global::oilinkmessages.NewFileInfoCallback();
            }
            input.ReadMessage(NewFileInfoCallback);
            break;
          }
          case 154: {
            if (exCountPagesResponse_ == null) {
              ExCountPagesResponse = new global::oilinkmessages.EXCountPagesResponse();
            }
            input.ReadMessage(ExCountPagesResponse);
            break;
          }
          case 162: {
            if (newPageCallback_ == null) {
              NewPageCallback = new global::oilinkmessages.NewPageCallback();
            }
            input.ReadMessage(NewPageCallback);
            break;
          }
          case 170: {
            if (pageInfoCallback_ == null) {
              PageInfoCallback = new global::oilinkmessages.PageInfoCallback();
            }
            input.ReadMessage(PageInfoCallback);
            break;
          }
          case 178: {
            if (versionInformation_ == null) {
              VersionInformation = new global::oilinkmessages.CoreVersionInfo();
            }
            input.ReadMessage(VersionInformation);
            break;
          }
          case 186: {
            if (fiGetFileIdResponse_ == null) {
              FiGetFileIdResponse = new global::oilinkmessages.FIGetFileIdResponse();
            }
            input.ReadMessage(FiGetFileIdResponse);
            break;
          }
          case 194: {
            if (acknowledgeData_ == null) {
              AcknowledgeData = new global::oilinkmessages.AcknowledgeData();
            }
            // Field 24 is the last mapping. Any higher field number falls through to the default
            // case and is discarded.
            input.ReadMessage(AcknowledgeData);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ToClient message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Codes stored in the Type field. Several of them, such as Ready, Ok and Ioopen, have no
      /// submessage field of their own in ToClient, so a message carrying one of them may be fully
      /// described by Type alone.
      /// </summary>
      public enum Type {
        /// <summary>
        /// Zero is the default: it is what an unset or absent Type decodes as, and it is never
        /// written.
        /// </summary>
        [pbr::OriginalName("INVALID")] Invalid = 0,
        [pbr::OriginalName("IMHERE")] Imhere = 1,
        [pbr::OriginalName("READY")] Ready = 2,
        [pbr::OriginalName("CACONTENT")] Cacontent = 3,
        [pbr::OriginalName("CREATENEWFILECALLBACK")] Createnewfilecallback = 4,
        [pbr::OriginalName("DAGETTREERESPONSE")] Dagettreeresponse = 5,
        [pbr::OriginalName("DAOPENDOCUMENTRESPONSE")] Daopendocumentresponse = 6,
        [pbr::OriginalName("ERRORRESPONSE")] Errorresponse = 7,
        [pbr::OriginalName("DAGETFILEIDRESPONSE")] Dagetfileidresponse = 8,
        [pbr::OriginalName("IOGETFILESIZE")] Iogetfilesize = 9,
        [pbr::OriginalName("CAOPENCONTENTRESPONSE")] Caopencontentresponse = 10,
        [pbr::OriginalName("DAOPENSUBDOCUMENTBYIDRESPONSE")] Daopensubdocumentbyidresponse = 11,
        [pbr::OriginalName("EXOPENEXPORTRESPONSE")] Exopenexportresponse = 12,
        [pbr::OriginalName("IOREADBYTES")] Ioreadbytes = 13,
        [pbr::OriginalName("OK")] Ok = 14,
        /// <summary>
        /// The numbering skips 15 between Ok and Iodata. A 15 arriving on the wire is still
        /// accepted and held as an unnamed value.
        /// </summary>
        [pbr::OriginalName("IODATA")] Iodata = 16,
        [pbr::OriginalName("IODATAEOF")] Iodataeof = 17,
        [pbr::OriginalName("IOWRITEBYTES")] Iowritebytes = 18,
        [pbr::OriginalName("IOGETFILEINFO")] Iogetfileinfo = 19,
        [pbr::OriginalName("DAOPENTREERECORDRESPONSE")] Daopentreerecordresponse = 20,
        [pbr::OriginalName("OPENFILECALLBACK")] Openfilecallback = 21,
        [pbr::OriginalName("IOOPEN")] Ioopen = 22,
        [pbr::OriginalName("EXRUNEXPORTRESPONSE")] Exrunexportresponse = 23,
        [pbr::OriginalName("DAGETOBJECTINFORESPONSE")] Dagetobjectinforesponse = 24,
        [pbr::OriginalName("NEWFILEINFOCALLBACK")] Newfileinfocallback = 25,
        [pbr::OriginalName("EXCOUNTPAGESRESPONSE")] Excountpagesresponse = 26,
        [pbr::OriginalName("NEWPAGECALLBACK")] Newpagecallback = 27,
        [pbr::OriginalName("PAGEINFOCALLBACK")] Pageinfocallback = 28,
        [pbr::OriginalName("CREATENEWTEMPFILECALLBACK")] Createnewtempfilecallback = 29,
        [pbr::OriginalName("COREVERSIONRESPONSE")] Coreversionresponse = 30,
        [pbr::OriginalName("FIGETFILEIDRESPONSE")] Figetfileidresponse = 31,
        [pbr::OriginalName("IOGETMEMMAPFILEINFO")] Iogetmemmapfileinfo = 32,
        /// <summary>
        /// The OriginalName attributes keep the upper-case spellings from the schema, which
        /// Google.Protobuf uses when it renders enum names, for example in ToString's JSON.
        /// </summary>
        [pbr::OriginalName("ACKNOWLEDGE")] Acknowledge = 33,
      }

    }
    #endregion

  }
}

#endregion Designer generated code
