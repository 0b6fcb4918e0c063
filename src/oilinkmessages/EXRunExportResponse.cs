/*
 * Holds eighteen boolean flags and three signed 64-bit counts, and converts them to and from the
 * protobuf binary format. Field numbers do not follow declaration order: BStatusInfoAvailable is
 * 15 and BSubDocCountsAvailable is 16. WriteTo emits fields strictly by number from 1 to 21. The
 * static parser creates an empty instance and fills it through MergeFrom(CodedInputStream), and
 * CalculateSize must match WriteTo byte for byte. A false flag or zero count is the default: it is
 * never written, never merged over existing values and left out of the hash, so a receiver can't
 * tell unset from false or 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class EXRunExportResponse : pb::IMessage<EXRunExportResponse> {
    /// <summary>
    /// Shared parser; its factory gives the empty instance that MergeFrom(CodedInputStream) fills.
    /// </summary>
    private static readonly pb::MessageParser<EXRunExportResponse> _parser = new pb::MessageParser<EXRunExportResponse>(() => new EXRunExportResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EXRunExportResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in the schema's message list; it must stay in step with that list's order.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExportResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExportResponse(EXRunExportResponse other) : this() {
      // Every one of the twenty-one fields is a bool or a long, so this field-by-field copy yields
      // a fully independent message. Any field added to the class must also be copied here, or
      // Clone will silently drop it.
      bStatusInfoAvailable_ = other.bStatusInfoAvailable_;
      bMissingMap_ = other.bMissingMap_;
      bVerticalText_ = other.bVerticalText_;
      bTextEffects_ = other.bTextEffects_;
      bUnsupportedCompression_ = other.bUnsupportedCompression_;
      bUnsupportedColorSpace_ = other.bUnsupportedColorSpace_;
      bForms_ = other.bForms_;
      bRightToLeftTables_ = other.bRightToLeftTables_;
      bEquations_ = other.bEquations_;
      bAliasedFont_ = other.bAliasedFont_;
      bMissingFont_ = other.bMissingFont_;
      bSubDocFailed_ = other.bSubDocFailed_;
      bTypeThreeFont_ = other.bTypeThreeFont_;
      bUnsupportedShading_ = other.bUnsupportedShading_;
      bInvalidHTML_ = other.bInvalidHTML_;
      bVectorObjectLimit_ = other.bVectorObjectLimit_;
      bInvalidAnnotationNotApplied_ = other.bInvalidAnnotationNotApplied_;
      bSubDocCountsAvailable_ = other.bSubDocCountsAvailable_;
      dwSucceededSubDocs_ = other.dwSucceededSubDocs_;
      dwFailedSubDocs_ = other.dwFailedSubDocs_;
      dwPageCount_ = other.dwPageCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EXRunExportResponse Clone() {
      return new EXRunExportResponse(this);
    }

    /// <summary>Field number for the "bStatusInfoAvailable" field.</summary>
    public const int BStatusInfoAvailableFieldNumber = 15;
    /// <summary>
    /// Declared first but numbered 15, so on the wire it comes after DwPageCount (14). Only the
    /// field number is encoded, never the declaration position.
    /// </summary>
    private bool bStatusInfoAvailable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BStatusInfoAvailable {
      get { return bStatusInfoAvailable_; }
      set {
        bStatusInfoAvailable_ = value;
      }
    }

    /// <summary>Field number for the "bMissingMap" field.</summary>
    public const int BMissingMapFieldNumber = 1;
    /// <summary>
    /// Fields 1 to 11 are flags whose tags fit in one byte, and WriteTo emits them first.
    /// </summary>
    private bool bMissingMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BMissingMap {
      get { return bMissingMap_; }
      set {
        bMissingMap_ = value;
      }
    }

    /// <summary>Field number for the "bVerticalText" field.</summary>
    public const int BVerticalTextFieldNumber = 2;
    private bool bVerticalText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BVerticalText {
      get { return bVerticalText_; }
      set {
        bVerticalText_ = value;
      }
    }

    /// <summary>Field number for the "bTextEffects" field.</summary>
    public const int BTextEffectsFieldNumber = 3;
    private bool bTextEffects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BTextEffects {
      get { return bTextEffects_; }
      set {
        bTextEffects_ = value;
      }
    }

    /// <summary>Field number for the "bUnsupportedCompression" field.</summary>
    public const int BUnsupportedCompressionFieldNumber = 4;
    private bool bUnsupportedCompression_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BUnsupportedCompression {
      get { return bUnsupportedCompression_; }
      set {
        bUnsupportedCompression_ = value;
      }
    }

    /// <summary>Field number for the "bUnsupportedColorSpace" field.</summary>
    public const int BUnsupportedColorSpaceFieldNumber = 5;
    private bool bUnsupportedColorSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BUnsupportedColorSpace {
      get { return bUnsupportedColorSpace_; }
      set {
        bUnsupportedColorSpace_ = value;
      }
    }

    /// <summary>Field number for the "bForms" field.</summary>
    public const int BFormsFieldNumber = 6;
    private bool bForms_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BForms {
      get { return bForms_; }
      set {
        bForms_ = value;
      }
    }

    /// <summary>Field number for the "bRightToLeftTables" field.</summary>
    public const int BRightToLeftTablesFieldNumber = 7;
    private bool bRightToLeftTables_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BRightToLeftTables {
      get { return bRightToLeftTables_; }
      set {
        bRightToLeftTables_ = value;
      }
    }

    /// <summary>Field number for the "bEquations" field.</summary>
    public const int BEquationsFieldNumber = 8;
    private bool bEquations_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BEquations {
      get { return bEquations_; }
      set {
        bEquations_ = value;
      }
    }

    /// <summary>Field number for the "bAliasedFont" field.</summary>
    public const int BAliasedFontFieldNumber = 9;
    private bool bAliasedFont_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BAliasedFont {
      get { return bAliasedFont_; }
      set {
        bAliasedFont_ = value;
      }
    }

    /// <summary>Field number for the "bMissingFont" field.</summary>
    public const int BMissingFontFieldNumber = 10;
    private bool bMissingFont_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BMissingFont {
      get { return bMissingFont_; }
      set {
        bMissingFont_ = value;
      }
    }

    /// <summary>Field number for the "bSubDocFailed" field.</summary>
    public const int BSubDocFailedFieldNumber = 11;
    private bool bSubDocFailed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BSubDocFailed {
      get { return bSubDocFailed_; }
      set {
        bSubDocFailed_ = value;
      }
    }

    /// <summary>Field number for the "bTypeThreeFont" field.</summary>
    public const int BTypeThreeFontFieldNumber = 17;
    /// <summary>
    /// Numbered 17. Fields 16 to 21 have two-byte tags, which CalculateSize charges as 2 + 1 per
    /// true flag.
    /// </summary>
    private bool bTypeThreeFont_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BTypeThreeFont {
      get { return bTypeThreeFont_; }
      set {
        bTypeThreeFont_ = value;
      }
    }

    /// <summary>Field number for the "bUnsupportedShading" field.</summary>
    public const int BUnsupportedShadingFieldNumber = 18;
    private bool bUnsupportedShading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BUnsupportedShading {
      get { return bUnsupportedShading_; }
      set {
        bUnsupportedShading_ = value;
      }
    }

    /// <summary>Field number for the "bInvalidHTML" field.</summary>
    public const int BInvalidHTMLFieldNumber = 19;
    private bool bInvalidHTML_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BInvalidHTML {
      get { return bInvalidHTML_; }
      set {
        bInvalidHTML_ = value;
      }
    }

    /// <summary>Field number for the "bVectorObjectLimit" field.</summary>
    public const int BVectorObjectLimitFieldNumber = 20;
    private bool bVectorObjectLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BVectorObjectLimit {
      get { return bVectorObjectLimit_; }
      set {
        bVectorObjectLimit_ = value;
      }
    }

    /// <summary>Field number for the "bInvalidAnnotationNotApplied" field.</summary>
    public const int BInvalidAnnotationNotAppliedFieldNumber = 21;
    private bool bInvalidAnnotationNotApplied_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BInvalidAnnotationNotApplied {
      get { return bInvalidAnnotationNotApplied_; }
      set {
        bInvalidAnnotationNotApplied_ = value;
      }
    }

    /// <summary>Field number for the "bSubDocCountsAvailable" field.</summary>
    public const int BSubDocCountsAvailableFieldNumber = 16;
    /// <summary>
    /// Numbered 16 though declared after field 21. It is the lowest field number whose tag needs
    /// two bytes.
    /// </summary>
    private bool bSubDocCountsAvailable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BSubDocCountsAvailable {
      get { return bSubDocCountsAvailable_; }
      set {
        bSubDocCountsAvailable_ = value;
      }
    }

    /// <summary>Field number for the "dwSucceededSubDocs" field.</summary>
    public const int DwSucceededSubDocsFieldNumber = 12;
    /// <summary>
    /// Fields 12 to 14 are signed 64-bit counts sent as plain varints, so any negative value costs
    /// 10 bytes on the wire.
    /// </summary>
    private long dwSucceededSubDocs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwSucceededSubDocs {
      get { return dwSucceededSubDocs_; }
      set {
        dwSucceededSubDocs_ = value;
      }
    }

    /// <summary>Field number for the "dwFailedSubDocs" field.</summary>
    public const int DwFailedSubDocsFieldNumber = 13;
    private long dwFailedSubDocs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwFailedSubDocs {
      get { return dwFailedSubDocs_; }
      set {
        dwFailedSubDocs_ = value;
      }
    }

    /// <summary>Field number for the "dwPageCount" field.</summary>
    public const int DwPageCountFieldNumber = 14;
    /// <summary>
    /// Field 14, the last count; on the wire it sits just before BStatusInfoAvailable.
    /// </summary>
    private long dwPageCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DwPageCount {
      get { return dwPageCount_; }
      set {
        dwPageCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed Equals returns false for null.
      return Equals(other as EXRunExportResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EXRunExportResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all twenty-one fields and stops at the first difference. The order of these
      // checks affects only speed, not the result.
      if (BStatusInfoAvailable != other.BStatusInfoAvailable) return false;
      if (BMissingMap != other.BMissingMap) return false;
      if (BVerticalText != other.BVerticalText) return false;
      if (BTextEffects != other.BTextEffects) return false;
      if (BUnsupportedCompression != other.BUnsupportedCompression) return false;
      if (BUnsupportedColorSpace != other.BUnsupportedColorSpace) return false;
      if (BForms != other.BForms) return false;
      if (BRightToLeftTables != other.BRightToLeftTables) return false;
      if (BEquations != other.BEquations) return false;
      if (BAliasedFont != other.BAliasedFont) return false;
      if (BMissingFont != other.BMissingFont) return false;
      if (BSubDocFailed != other.BSubDocFailed) return false;
      if (BTypeThreeFont != other.BTypeThreeFont) return false;
      if (BUnsupportedShading != other.BUnsupportedShading) return false;
      if (BInvalidHTML != other.BInvalidHTML) return false;
      if (BVectorObjectLimit != other.BVectorObjectLimit) return false;
      if (BInvalidAnnotationNotApplied != other.BInvalidAnnotationNotApplied) return false;
      if (BSubDocCountsAvailable != other.BSubDocCountsAvailable) return false;
      if (DwSucceededSubDocs != other.DwSucceededSubDocs) return false;
      if (DwFailedSubDocs != other.DwFailedSubDocs) return false;
      if (DwPageCount != other.DwPageCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // bool.GetHashCode gives 1 for true, so each set flag flips the low bit. With only
      // BMissingMap set the hash is 1 ^ 1 = 0, and with two flags set it returns to 1. Non-zero
      // counts mix in their own hash bits.
      if (BStatusInfoAvailable != false) hash ^= BStatusInfoAvailable.GetHashCode();
      if (BMissingMap != false) hash ^= BMissingMap.GetHashCode();
      if (BVerticalText != false) hash ^= BVerticalText.GetHashCode();
      if (BTextEffects != false) hash ^= BTextEffects.GetHashCode();
      if (BUnsupportedCompression != false) hash ^= BUnsupportedCompression.GetHashCode();
      if (BUnsupportedColorSpace != false) hash ^= BUnsupportedColorSpace.GetHashCode();
      if (BForms != false) hash ^= BForms.GetHashCode();
      if (BRightToLeftTables != false) hash ^= BRightToLeftTables.GetHashCode();
      if (BEquations != false) hash ^= BEquations.GetHashCode();
      if (BAliasedFont != false) hash ^= BAliasedFont.GetHashCode();
      if (BMissingFont != false) hash ^= BMissingFont.GetHashCode();
      if (BSubDocFailed != false) hash ^= BSubDocFailed.GetHashCode();
      if (BTypeThreeFont != false) hash ^= BTypeThreeFont.GetHashCode();
      if (BUnsupportedShading != false) hash ^= BUnsupportedShading.GetHashCode();
      if (BInvalidHTML != false) hash ^= BInvalidHTML.GetHashCode();
      if (BVectorObjectLimit != false) hash ^= BVectorObjectLimit.GetHashCode();
      if (BInvalidAnnotationNotApplied != false) hash ^= BInvalidAnnotationNotApplied.GetHashCode();
      if (BSubDocCountsAvailable != false) hash ^= BSubDocCountsAvailable.GetHashCode();
      if (DwSucceededSubDocs != 0L) hash ^= DwSucceededSubDocs.GetHashCode();
      if (DwFailedSubDocs != 0L) hash ^= DwFailedSubDocs.GetHashCode();
      if (DwPageCount != 0L) hash ^= DwPageCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; the wire format comes only from
      // WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 21, which differs from declaration order.
      // Tag 8 is field 1 as a varint (1 × 8 + 0).
      if (BMissingMap != false) {
        output.WriteRawTag(8);
        output.WriteBool(BMissingMap);
      }
      if (BVerticalText != false) {
        output.WriteRawTag(16);
        output.WriteBool(BVerticalText);
      }
      if (BTextEffects != false) {
        output.WriteRawTag(24);
        output.WriteBool(BTextEffects);
      }
      if (BUnsupportedCompression != false) {
        output.WriteRawTag(32);
        output.WriteBool(BUnsupportedCompression);
      }
      if (BUnsupportedColorSpace != false) {
        output.WriteRawTag(40);
        output.WriteBool(BUnsupportedColorSpace);
      }
      if (BForms != false) {
        output.WriteRawTag(48);
        output.WriteBool(BForms);
      }
      if (BRightToLeftTables != false) {
        output.WriteRawTag(56);
        output.WriteBool(BRightToLeftTables);
      }
      if (BEquations != false) {
        output.WriteRawTag(64);
        output.WriteBool(BEquations);
      }
      if (BAliasedFont != false) {
        output.WriteRawTag(72);
        output.WriteBool(BAliasedFont);
      }
      if (BMissingFont != false) {
        output.WriteRawTag(80);
        output.WriteBool(BMissingFont);
      }
      if (BSubDocFailed != false) {
        output.WriteRawTag(88);
        output.WriteBool(BSubDocFailed);
      }
      if (DwSucceededSubDocs != 0L) {
        // Tags 96, 104 and 112 are fields 12, 13 and 14, each with wire type 0.
        output.WriteRawTag(96);
        output.WriteInt64(DwSucceededSubDocs);
      }
      if (DwFailedSubDocs != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(DwFailedSubDocs);
      }
      if (DwPageCount != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(DwPageCount);
      }
      if (BStatusInfoAvailable != false) {
        // Field 15 gives tag 120. This is the largest field here whose tag still fits in one
        // varint byte, since 120 is below 128.
        output.WriteRawTag(120);
        output.WriteBool(BStatusInfoAvailable);
      }
      if (BSubDocCountsAvailable != false) {
        // Field 16 gives tag 128. As a varint this is two bytes: 128 (low seven bits 0 plus the
        // continuation bit), then 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(BSubDocCountsAvailable);
      }
      if (BTypeThreeFont != false) {
        // Field 17 gives 136 = 17 × 8. It is written as 136 (low bits 8 with the continuation bit
        // set) followed by 1, the same pattern as field 16.
        output.WriteRawTag(136, 1);
        output.WriteBool(BTypeThreeFont);
      }
      if (BUnsupportedShading != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(BUnsupportedShading);
      }
      if (BInvalidHTML != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(BInvalidHTML);
      }
      if (BVectorObjectLimit != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(BVectorObjectLimit);
      }
      if (BInvalidAnnotationNotApplied != false) {
        // Field 21 gives 168 = 21 × 8, encoded as 168 then 1. This is the last field written, so a
        // message with everything set ends here.
        output.WriteRawTag(168, 1);
        output.WriteBool(BInvalidAnnotationNotApplied);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BStatusInfoAvailable != false) {
        // A true flag costs one tag byte and one value byte; false flags are skipped by WriteTo
        // and add nothing.
        size += 1 + 1;
      }
      if (BMissingMap != false) {
        size += 1 + 1;
      }
      if (BVerticalText != false) {
        size += 1 + 1;
      }
      if (BTextEffects != false) {
        size += 1 + 1;
      }
      if (BUnsupportedCompression != false) {
        size += 1 + 1;
      }
      if (BUnsupportedColorSpace != false) {
        size += 1 + 1;
      }
      if (BForms != false) {
        size += 1 + 1;
      }
      if (BRightToLeftTables != false) {
        size += 1 + 1;
      }
      if (BEquations != false) {
        size += 1 + 1;
      }
      if (BAliasedFont != false) {
        size += 1 + 1;
      }
      if (BMissingFont != false) {
        size += 1 + 1;
      }
      if (BSubDocFailed != false) {
        size += 1 + 1;
      }
      if (BTypeThreeFont != false) {
        // Fields 16 and above need a two-byte tag, so each true flag costs 2 + 1 = 3 bytes.
        size += 2 + 1;
      }
      if (BUnsupportedShading != false) {
        size += 2 + 1;
      }
      if (BInvalidHTML != false) {
        size += 2 + 1;
      }
      if (BVectorObjectLimit != false) {
        size += 2 + 1;
      }
      if (BInvalidAnnotationNotApplied != false) {
        size += 2 + 1;
      }
      if (BSubDocCountsAvailable != false) {
        size += 2 + 1;
      }
      if (DwSucceededSubDocs != 0L) {
        // One tag byte plus the varint length: 1 byte for 1–127, 2 bytes for 128–16383, and 10 for
        // any negative value. For example, a DwPageCount of 200 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwSucceededSubDocs);
      }
      if (DwFailedSubDocs != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwFailedSubDocs);
      }
      if (DwPageCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DwPageCount);
      }
      // With every flag true and each count at 1, the total is 12 × 2 + 6 × 3 + 3 × 2 = 48 bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EXRunExportResponse other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only true flags and non-zero counts are copied over. Merging can never turn a true flag
      // false or reset a count to 0; clearing needs a direct property assignment.
      if (other.BStatusInfoAvailable != false) {
        BStatusInfoAvailable = other.BStatusInfoAvailable;
      }
      if (other.BMissingMap != false) {
        BMissingMap = other.BMissingMap;
      }
      if (other.BVerticalText != false) {
        BVerticalText = other.BVerticalText;
      }
      if (other.BTextEffects != false) {
        BTextEffects = other.BTextEffects;
      }
      if (other.BUnsupportedCompression != false) {
        BUnsupportedCompression = other.BUnsupportedCompression;
      }
      if (other.BUnsupportedColorSpace != false) {
        BUnsupportedColorSpace = other.BUnsupportedColorSpace;
      }
      if (other.BForms != false) {
        BForms = other.BForms;
      }
      if (other.BRightToLeftTables != false) {
        BRightToLeftTables = other.BRightToLeftTables;
      }
      if (other.BEquations != false) {
        BEquations = other.BEquations;
      }
      if (other.BAliasedFont != false) {
        BAliasedFont = other.BAliasedFont;
      }
      if (other.BMissingFont != false) {
        BMissingFont = other.BMissingFont;
      }
      if (other.BSubDocFailed != false) {
        BSubDocFailed = other.BSubDocFailed;
      }
      if (other.BTypeThreeFont != false) {
        BTypeThreeFont = other.BTypeThreeFont;
      }
      if (other.BUnsupportedShading != false) {
        BUnsupportedShading = other.BUnsupportedShading;
      }
      if (other.BInvalidHTML != false) {
        BInvalidHTML = other.BInvalidHTML;
      }
      if (other.BVectorObjectLimit != false) {
        BVectorObjectLimit = other.BVectorObjectLimit;
      }
      if (other.BInvalidAnnotationNotApplied != false) {
        BInvalidAnnotationNotApplied = other.BInvalidAnnotationNotApplied;
      }
      if (other.BSubDocCountsAvailable != false) {
        BSubDocCountsAvailable = other.BSubDocCountsAvailable;
      }
      if (other.DwSucceededSubDocs != 0L) {
        DwSucceededSubDocs = other.DwSucceededSubDocs;
      }
      if (other.DwFailedSubDocs != 0L) {
        DwFailedSubDocs = other.DwFailedSubDocs;
      }
      if (other.DwPageCount != 0L) {
        DwPageCount = other.DwPageCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which ends the loop. A tag seen more than once keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and dropped, so it does not survive a parse-and-write
            // round trip. This covers field numbers above 21, and known numbers sent with another
            // wire type (field 1 as a string arrives as tag 10).
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool treats any non-zero varint as true, so a sender writing 2 still sets the
            // flag.
            BMissingMap = input.ReadBool();
            break;
          }
          case 16: {
            BVerticalText = input.ReadBool();
            break;
          }
          case 24: {
            BTextEffects = input.ReadBool();
            break;
          }
          case 32: {
            BUnsupportedCompression = input.ReadBool();
            break;
          }
          case 40: {
            BUnsupportedColorSpace = input.ReadBool();
            break;
          }
          case 48: {
            BForms = input.ReadBool();
            break;
          }
          case 56: {
            BRightToLeftTables = input.ReadBool();
            break;
          }
          case 64: {
            BEquations = input.ReadBool();
            break;
          }
          case 72: {
            BAliasedFont = input.ReadBool();
            break;
          }
          case 80: {
            BMissingFont = input.ReadBool();
            break;
          }
          case 88: {
            BSubDocFailed = input.ReadBool();
            break;
          }
          case 96: {
            DwSucceededSubDocs = input.ReadInt64();
            break;
          }
          case 104: {
            DwFailedSubDocs = input.ReadInt64();
            break;
          }
          case 112: {
            DwPageCount = input.ReadInt64();
            break;
          }
          case 120: {
            BStatusInfoAvailable = input.ReadBool();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128, 1 written for field 16
          // arrive here as the single value 128.
          case 128: {
            BSubDocCountsAvailable = input.ReadBool();
            break;
          }
          case 136: {
            BTypeThreeFont = input.ReadBool();
            break;
          }
          case 144: {
            BUnsupportedShading = input.ReadBool();
            break;
          }
          case 152: {
            BInvalidHTML = input.ReadBool();
            break;
          }
          case 160: {
            BVectorObjectLimit = input.ReadBool();
            break;
          }
          case 168: {
            // Field 21, tag 168, is the highest tag this reader recognises.
            BInvalidAnnotationNotApplied = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
