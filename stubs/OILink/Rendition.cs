// What the engine stand-in makes of documents (see Engine.cs for what it is).
//
// Identification is by signature: %PDF, the PNG signature, PK (ZIP), {\rtf, an HTML start tag,
// MIME mail headers, and text. Text is FI_TEXT with a raw id that tells its bytes apart: FI_ASCII
// for 7-bit text and FI_ANSI8 for 8-bit text; the extended test tells UTF-8 (FI_UTF8) from other
// 8-bit text (FI_ANSI8). Anything else is FI_UNKNOWN. A format id given when the document is
// opened is taken as it is.
//
// An export writes a plain rendition: a first line that names the output format, header lines,
// then the source's text (HTML tags and RTF control words stripped) page by page. Pages are split
// at form feeds; paged formats (PDF, PDF/A, TIFF, PNG, JPEG) keep them apart with form feeds and
// count them, flow formats (text, HTML, ...) are one page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using oilinkmessages;

namespace OILinkStandIn
{
    /// <summary>An open document: its bytes and what it was identified as.</summary>
    class Doc
    {
        public byte[] Data;
        public int FileId;
        public int RawId;
    }

    /// <summary>An open export: the document being exported, the output format and its sink.</summary>
    class Export
    {
        public Doc Doc;
        public int Format;
        public Sink Sink;
    }

    static partial class Engine
    {
        const int FI_RTF = 1028;
        const int FI_HTML = 1101;
        const int FI_TEXT = 1170;
        const int FI_MIME = 1187;
        const int FI_HTML5 = 1376;
        const int FI_TIFF = 1501;
        const int FI_JPEGFIF = 1535;
        const int FI_PDF = 1557;
        const int FI_PNG = 1574;
        const int FI_PDFA = 1655;
        const int FI_PDFA_2 = 1656;
        const int FI_ZIP = 1802;
        const int FI_UNKNOWN = 1999;
        const int FI_ASCII = 4000;
        const int FI_ANSI8 = 4005;
        const int FI_UTF8 = 4025;

        static readonly int[] PagedFormats = { FI_PDF, FI_PDFA, FI_PDFA_2, FI_TIFF, FI_PNG, FI_JPEGFIF };

        /// <summary>Opens a document; the low 16 bits of the open flags may name its format.</summary>
        static Doc Open(byte[] data, int openFlags)
        {
            return Identify(data, openFlags & 0xFFFF);
        }

        static Doc Identify(byte[] data, int format, bool extended = false)
        {
            Doc doc = new Doc { Data = data };
            string head = Encoding.Latin1.GetString(data, 0, Math.Min(data.Length, 512)).TrimStart();
            if (format != 0)
            {
                doc.FileId = doc.RawId = format;
            }
            else if (head.StartsWith("%PDF"))
            {
                doc.FileId = doc.RawId = FI_PDF;
            }
            else if (head.StartsWith("\u0089PNG"))
            {
                doc.FileId = doc.RawId = FI_PNG;
            }
            else if (head.StartsWith("PK\u0003\u0004") || head.StartsWith("PK\u0005\u0006"))
            {
                doc.FileId = doc.RawId = FI_ZIP;
            }
            else if (head.StartsWith("{\\rtf"))
            {
                doc.FileId = doc.RawId = FI_RTF;
            }
            else if (Regex.IsMatch(head, @"^<(!DOCTYPE html|html)", RegexOptions.IgnoreCase))
            {
                doc.FileId = doc.RawId = FI_HTML;
            }
            else if (Regex.IsMatch(head, @"^[\w-]+: ") && Regex.IsMatch(head, @"^(MIME-Version|From):", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                doc.FileId = doc.RawId = FI_MIME;
            }
            else if (data.All(b => b >= 0x20 || b == '\t' || b == '\n' || b == '\r' || b == '\f'))
            {
                bool eightBit = data.Any(b => b >= 0x80);
                doc.RawId = !eightBit ? FI_ASCII : IsUtf8(data) ? FI_UTF8 : FI_ANSI8;
                doc.FileId = extended && eightBit ? doc.RawId : FI_TEXT;
            }
            else
            {
                doc.FileId = doc.RawId = FI_UNKNOWN;
            }
            return doc;
        }

        static bool IsUtf8(byte[] data)
        {
            try
            {
                new UTF8Encoding(false, true).GetString(data);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>The document's text, as its format holds it.</summary>
        static string Text(Doc doc)
        {
            string text = doc.RawId == FI_UTF8 || doc.RawId == FI_ASCII || IsUtf8(doc.Data)
                ? Encoding.UTF8.GetString(doc.Data)
                : Encoding.Latin1.GetString(doc.Data);
            switch (doc.FileId)
            {
                case FI_HTML:
                    return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
                case FI_RTF:
                    text = Regex.Replace(text, @"\\[a-z]+-?\d* ?|[{}]", "");
                    return text.Replace("\r", "").Replace("\n", "");
                case FI_PNG:
                case FI_ZIP:
                case FI_UNKNOWN:
                    return "";
                default:
                    return text;
            }
        }

        static bool Paged(int format)
        {
            return PagedFormats.Contains(format);
        }

        static int PageCount(Doc doc, int format)
        {
            return Paged(format) ? Text(doc).Split('\f').Length : 1;
        }

        static void SetOption(DASetOption option)
        {
        }

        /// <summary>
        /// Renders the export's current document into the sink, after what earlier runs of a merge
        /// wrote there.
        /// </summary>
        static EXRunExportResponse RunExport(Export export)
        {
            StringBuilder output = new StringBuilder();
            bool paged = Paged(export.Format);
            if (export.Sink.Position == 0)
            {
                output.Append("Format: ").Append(export.Format).Append('\n');
                output.Append("Memory limit: ").Append(s_memLimit).Append('\n');
                output.Append('\n');
            }
            else
            {
                output.Append(paged ? "\f" : "\n");
            }
            string[] pages = Text(export.Doc).Split('\f');
            output.Append(string.Join(paged ? "\f" : "\n", pages));
            Write(export.Sink, Encoding.UTF8.GetBytes(output.ToString()));
            return new EXRunExportResponse { BStatusInfoAvailable = true, DwPageCount = paged ? pages.Length : 1 };
        }
    }
}
