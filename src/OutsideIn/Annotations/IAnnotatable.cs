/*
 * Declares character formatting flags and a contract for adding highlight, stamp and redaction
 * annotations to a document. Each Add method has overloads that can attach a comment string, a
 * dictionary of named properties, or both. Stamp images can be registered from local files or from
 * URIs, each keyed by a string.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace OutsideIn.Annotations
{
    /// <summary>
    /// Each value is a distinct power of two, so attributes combine with bitwise OR; for example
    /// Bold | Italic is 6.
    /// </summary>
    [Flags]
    public enum CharAttributeValues
    {
        Normal = 0,
        Underline = 1,
        Italic = 2,
        Bold = 4,
        StrikeOut = 8,
        SmallCaps = 16,
        Outline = 32,
        Shadow = 64,
        Caps = 128,
        Subscript = 256,
        Superscript = 512,
        DoubleUnderline = 1024,
        WordUnderline = 2048,
        DottedUnderline = 4096,
        DashedUnderline = 8192,
        /// <summary>
        /// All sets the low sixteen bits (65535 is 0xFFFF), so it covers every defined flag and
        /// also the unassigned bits 14 and 15.
        /// </summary>
        All = 65535
    }

    public interface IAnnotatable
    {
        void AddAreaHighlight(HighlightAreaAnnotation HiliteAreaAnno);

        void AddAreaHighlight(HighlightAreaAnnotation HiliteAreaAnno, string Comment);

        void AddAreaHighlight(HighlightAreaAnnotation HiliteAreaAnno, Dictionary<string, string> Properties);

        void AddAreaHighlight(HighlightAreaAnnotation HiliteAreaAnno, string Comment, Dictionary<string, string> Properties);

        void AddStampAnnotation(StampAnnotation StampAnno);

        void AddStampAnnotation(StampAnnotation StampAnno, string Comment);

        void AddStampAnnotation(StampAnnotation StampAnno, Dictionary<string, string> Properties);

        void AddStampAnnotation(StampAnnotation StampAnno, string Comment, Dictionary<string, string> Properties);

        void AddStampImage(Dictionary<string, FileInfo> stamps);

        void AddStampImage(Dictionary<string, Uri> stamps);

        void AddTextHighlight(HighlightTextAnnotation textanno);

        void AddTextHighlight(HighlightTextAnnotation textanno, string Comment);

        void AddTextHighlight(HighlightTextAnnotation textanno, Dictionary<string, string> Properties);

        void AddTextHighlight(HighlightTextAnnotation textanno, string Comment, Dictionary<string, string> Properties);

        void ApplyHighlights(string HiliteJsonData);

        void RedactText(RedactAnnotation RedactAnno);
    }
}
