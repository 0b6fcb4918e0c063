/*
 * Declares the exporter contract, which extends Document with conversion, file identification and
 * the creation of child exporters for archive nodes, sub-documents and sub-objects. It also
 * defines flag enums that describe export results and the page information requested. Export has a
 * boolean overload for leaving the source open. Timeouts are given in milliseconds, and the
 * timeout setters return an OptionsCache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OutsideIn.Annotations;
using OutsideIn.Options;

namespace OutsideIn
{
    /// <summary>
    /// Flags combine by bitwise OR, and NoInformationAvailable is zero, meaning no flag is set; for
    /// example MissingFont | Forms is 544.
    /// </summary>
    [Flags]
    public enum ExportStatusFlags
    {
        NoInformationAvailable = 0,
        MissingMap = 1,
        VerticalText = 2,
        TextEffects = 4,
        UnsupportedCompression = 8,
        UnsupportedColorSpace = 16,
        Forms = 32,
        RightToLeftTables = 64,
        Equations = 128,
        AliasedFont = 256,
        MissingFont = 512,
        SubDocFailed = 1024,
        TypeThreeFont = 2048,
        UnsupportedShading = 4096,
        InvalidHTML = 8192,
        VectorObjectLimit = 16384,
        InvalidAnnotationNotApplied = 32768
    }

    /// <summary>
    /// None is zero, and Visibility | SlideNotes is 3.
    /// </summary>
    [Flags]
    public enum PageInformationValues
    {
        None = 0,
        Visibility = 1,
        SlideNotes = 2
    }

    public enum SubDocumentIdentifierTypeValue
    {
        XMLExportLocator = 0,
        AttachmentLocator = 1,
        EMailAttachmentIndex = 2
    }

    public interface Exporter : Document, OptionsCache, IAnnotatable, IDisposable
    {
        void Export();

        void Export(bool bLeaveSourceOpen);

        FileFormat Identify(FileInfo fileInfo);

        FileFormat Identify(FileInfo fileInfo, bool PerformExtendedTest);

        Exporter NewArchiveNodeExporter(int dwRecordNum);

        Exporter NewArchiveNodeExporter(uint flags, uint params1, uint params2);

        Exporter NewSubDocumentExporter(int SubdocId, SubDocumentIdentifierTypeValue idType);

        Exporter NewSubObjectExporter(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4);

        ExportStatus GetExportStatus();

        void AddKeyValuePairs(Dictionary<string, string> stringkvPairs);

        OptionsCache SetExportTimeout(int millisecondsTimeout);

        OptionsCache SetIdentifyTimeout(int millisecondsTimeout);

        int GetPageCount(FileFormat Format);

        void SetPageInformationRequired(PageInformationValues InfoRequirements);
    }
}
