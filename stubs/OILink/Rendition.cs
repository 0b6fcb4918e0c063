// What the engine stand-in makes of documents (see Engine.cs for what it is).
//
// Identification is by signature: %PDF, the PNG signature, PK (ZIP), {\rtf, an HTML start tag,
// MIME mail headers, and text. Text is FI_TEXT with a raw id that tells its bytes apart: FI_ASCII
// for 7-bit text and FI_ANSI8 for 8-bit text; the extended test tells UTF-8 (FI_UTF8) from other
// 8-bit text (FI_ANSI8). Anything else is FI_UNKNOWN. A format id given when the document is
// opened is taken as it is.
//
// An export writes a plain rendition: a first line that names the output format, header lines
// (the memory limit, and the default font, short date format, grid wrap and Notes ID options when
// they are set), a blank line, then the source's text (HTML tags and RTF control words stripped)
// page by page. Pages are split at form feeds; paged formats (PDF, PDF/A, TIFF, PNG, JPEG) keep
// them apart with form feeds and count them, flow formats (text, HTML, ...) are one page. A merge
// appends each further source. An HTML output with a template (option 3) is the template with
// "[[content]]" replaced by the rendition.
//
// A ZIP's rendition lists its members, a mail's its headers, text parts and attachments (see
// Parts.cs); an archive's export counts its members as sub-documents. Annotations: see Marks.cs.
//
// Callbacks: each page of a paged output asks for its margin text (NEWPAGECALLBACK), written on
// the page's first (top) and last (bottom) lines. An image output other than multi-page TIFF (PNG,
// JPEG, TIFF) keeps page 1; each further page goes to a new file, header included
// (CREATENEWFILECALLBACK, then NEWFILEINFOCALLBACK), named <output name>_<page><extension> beside
// the output when the client leaves it to the engine. An HTML source's <link href> and <img src>
// files are asked for (OPENFILECALLBACK, type INPUT) and their text takes the tag's place. A
// stream source is spooled into a temporary file (CREATENEWTEMPFILECALLBACK). With page
// information asked for (option 1001), each page is reported (PAGEINFOCALLBACK): hidden when it
// starts with "[hidden]", its lines that start with "Notes:" as its slide notes.
//
// A protected document is one whose first line is "Protected-By: <password>": it opens only when
// the global passwords option holds that password, and the line is not part of its text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using oilinkmessages;

namespace OILinkStandIn
{
    /// <summary>An open document: its bytes, what it was identified as, and its options.</summary>
    class Doc
    {
        public byte[] Data;
        public int FileId;
        public int RawId;
        /// <summary>Opened for archive access only, which allows records to be addressed by flags.</summary>
        public bool ArchiveOnly;
        /// <summary>The ZIP member or attachment that this document was opened from as an object.</summary>
        public Part Object;
        public readonly Dictionary<int, DASetOption> Options = new Dictionary<int, DASetOption>();
        /// <summary>Stamp images by name: a URL, or the size of the image read.</summary>
        public readonly Dictionary<string, string> StampImages = new Dictionary<string, string>();
    }

    /// <summary>
    /// An open export: the document it was opened on (whose options apply), the document a merge
    /// has moved on to, the output format and its sink.
    /// </summary>
    class Export
    {
        public Doc Doc;
        public Doc Current;
        public int Format;
        public Sink Sink;
        public readonly Dictionary<int, DASetOption> Options = new Dictionary<int, DASetOption>();
        public readonly Dictionary<string, string> Pairs = new Dictionary<string, string>();
        /// <summary>The annotations of the run to come; each run takes its own.</summary>
        public readonly List<Hilite> Hilites = new List<Hilite>();
        public readonly List<EXRedactText> Redactions = new List<EXRedactText>();
    }

    static partial class Engine
    {
        const int FI_RTF = 1028;
        const int FI_HTML = 1101;
        const int FI_TEXT = 1170;
        const int FI_MIME = 1187;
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

        // The engine's option ids, as the library sends them.
        const int OPTION_TEMPLATE = 3;
        const int OPTION_EXTENDEDFI = 10;
        const int OPTION_PASSWORDS = 11;
        const int OPTION_NOTESID = 12;
        const int OPTION_DATEORDER = 20;
        const int OPTION_DEFAULTPRINTFONT = 30;
        const int OPTION_GRIDWRAP = 31;
        const int OPTION_GRIDROWS = 32;
        const int OPTION_GRIDCOLS = 33;
        const int OPTION_GRIDADVANCE = 34;
        const int OPTION_TIFFOPTIONS = 35;
        const int OPTION_PAGEINFO = 1001;
        const long TIFFFLAGS_MULTIPAGE = 1;

        /// <summary>The first line of a protected document names its password after this.</summary>
        const string ProtectedBy = "Protected-By: ";

        static readonly Dictionary<int, DASetOption> s_global = new Dictionary<int, DASetOption>();
        static readonly int[] PagedFormats = { FI_PDF, FI_PDFA, FI_PDFA_2, FI_TIFF, FI_PNG, FI_JPEGFIF };

        /// <summary>
        /// Opens a document. The low 16 bits of the open flags may name its format; the global
        /// extended-identification option applies; a protected document needs its password among
        /// the global passwords.
        /// </summary>
        static Doc Open(byte[] data, int openFlags)
        {
            DASetOption extended;
            Doc doc = Identify(data, openFlags & 0xFFFF, s_global.TryGetValue(OPTION_EXTENDEDFI, out extended) && extended.BoolData);
            Match protection = Regex.Match(Encoding.UTF8.GetString(data), "^" + ProtectedBy + "(.*)\r?\n");
            if (protection.Success)
            {
                DASetOption passwords;
                if (!s_global.TryGetValue(OPTION_PASSWORDS, out passwords) || !passwords.StringList.Strings.Contains(protection.Groups[1].Value))
                {
                    throw new EngineException(OILink.OILinkSccErr.BADPASSWORD, "the document is protected");
                }
                doc.Data = data.Skip(protection.Length).ToArray();
            }
            doc.ArchiveOnly = ((uint)openFlags & OPENDOCUMENT_ARCHIVEONLY) != 0;
            return doc;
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

        /// <summary>
        /// The document's text, as its format holds it. With links, each file that an HTML document
        /// links to is asked of the client and its text taken in place of the link.
        /// </summary>
        static string Text(Doc doc, bool links = false)
        {
            string text = doc.RawId == FI_UTF8 || doc.RawId == FI_ASCII || IsUtf8(doc.Data)
                ? Encoding.UTF8.GetString(doc.Data)
                : Encoding.Latin1.GetString(doc.Data);
            switch (doc.FileId)
            {
                case FI_HTML:
                    if (links)
                    {
                        text = Regex.Replace(text, "<(?:link|img)\\b[^>]*?(?:href|src)=\"([^\"]*)\"[^>]*>", m => Linked(m.Groups[1].Value), RegexOptions.IgnoreCase);
                    }
                    return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
                case FI_RTF:
                    text = Regex.Replace(text, @"\\[a-z]+-?\d* ?|[{}]", "");
                    return text.Replace("\r", "").Replace("\n", "");
                case FI_ZIP:
                    return string.Join("\n", Records(doc).Select(p => p.Name));
                case FI_MIME:
                    return MailText(doc);
                case FI_PNG:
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

        /// <summary>
        /// Keeps an option on the handle it was set on: 0 for global options, a document or an
        /// export.
        /// </summary>
        static void SetOption(DASetOption option)
        {
            Dictionary<int, DASetOption> options = option.Handle == 0 ? s_global
                : s_handles.ContainsKey(option.Handle) && s_handles[option.Handle] is Export ? Get<Export>(option.Handle).Options
                : Get<Doc>(option.Handle).Options;
            options[option.Id] = option;
        }

        /// <summary>
        /// Renders the export's current document into the sink, after what earlier runs of a merge
        /// wrote there. The first run writes the header.
        /// </summary>
        static EXRunExportResponse RunExport(Export export)
        {
            Doc doc = export.Current ?? export.Doc;
            EXRunExportResponse status = new EXRunExportResponse { BStatusInfoAvailable = true };
            string[] pages = Annotate(export, Text(doc, true), status).Split('\f');
            PageInfo(pages);
            bool paged = Paged(export.Format);
            for (int i = 0; paged && i < pages.Length; i++)
            {
                pages[i] = WithMargins(i + 1, pages[i]);
            }
            StringBuilder header = new StringBuilder();
            Header(header, export);
            // An image format other than multi-page TIFF holds one page a file.
            DASetOption tiff;
            int kept = (export.Format == FI_PNG || export.Format == FI_JPEGFIF || export.Format == FI_TIFF
                && !(export.Doc.Options.TryGetValue(OPTION_TIFFOPTIONS, out tiff) && (tiff.TiffOptions.DwTIFFFlags & TIFFFLAGS_MULTIPAGE) != 0)) ? 1 : pages.Length;
            string rendition = (export.Sink.Position == 0 ? header.ToString() : paged ? "\f" : "\n") + string.Join(paged ? "\f" : "\n", pages.Take(kept));
            DASetOption template;
            if (OutsideIn.FileFormat.ForId(export.Format).GetDescription().Contains("HTML") && export.Options.TryGetValue(OPTION_TEMPLATE, out template))
            {
                rendition = Encoding.UTF8.GetString(ReadSource(template.IoId, IOType.Iofile)).Replace("[[content]]", rendition);
            }
            Write(export.Sink, Encoding.UTF8.GetBytes(rendition));
            for (int i = kept; i < pages.Length; i++)
            {
                NewFile(export, i + 1, header + pages[i]);
            }
            status.DwPageCount = paged ? pages.Length : 1;
            if (doc.FileId == FI_ZIP)
            {
                // An archive's members are its sub-documents: those that can be read succeed.
                List<Part> members = Records(doc).Where(p => !p.IsDirectory).ToList();
                status.BSubDocCountsAvailable = true;
                status.DwSucceededSubDocs = members.Count(p => p.Data != null);
                status.DwFailedSubDocs = members.Count(p => p.Data == null);
            }
            export.Hilites.Clear();
            export.Redactions.Clear();
            return status;
        }

        /// <summary>
        /// With page information asked for (option 1001: 1 visibility, 2 slide notes), tells the
        /// client of each page: hidden when it starts with "[hidden]", and its lines that start with
        /// "Notes:" as its slide notes.
        /// </summary>
        static void PageInfo(string[] pages)
        {
            DASetOption wanted;
            if (!s_global.TryGetValue(OPTION_PAGEINFO, out wanted) || wanted.DwordData == 0)
            {
                return;
            }
            for (int i = 0; i < pages.Length; i++)
            {
                string notes = string.Join("\n", pages[i].Split('\n').Where(l => l.StartsWith("Notes:")).Select(l => l.Substring(6).Trim()));
                Send(new ToClient
                {
                    Type = ToClient.Types.Type.Pageinfocallback,
                    PageInfoCallback = new PageInfoCallback
                    {
                        DwPageNumber = i + 1,
                        BHidden = (wanted.DwordData & 1) != 0 && pages[i].StartsWith("[hidden]"),
                        Slidenotes = (wanted.DwordData & 2) != 0 ? notes : "",
                    },
                });
            }
        }

        /// <summary>Asks the client for a page's margin text: top lines before the page, bottom lines after.</summary>
        static string WithMargins(int page, string text)
        {
            MarginText margins = Ask(new ToClient { Type = ToClient.Types.Type.Newpagecallback, NewPageCallback = new NewPageCallback { DwPageNumber = page } },
                ToNative.Types.Type.Newpagecallbackresponse).NewPageCallbackResponse;
            IEnumerable<MarginTextItem> items = margins.Margintexts.OrderBy(m => m.Location).ThenBy(m => m.Linenum);
            string top = string.Concat(items.Where(m => m.Location <= 3).Select(m => m.Text + "\n"));
            string bottom = string.Concat(items.Where(m => m.Location > 3).Select(m => "\n" + m.Text));
            return top + text + bottom;
        }

        /// <summary>
        /// Writes a page of its own to a new file: where the client's CreateNewFile answer says, or
        /// beside the main output when it leaves that to the engine; then tells the client of it.
        /// </summary>
        static void NewFile(Export export, int page, string content)
        {
            IOGetFileInfoResponse main = Ask(new ToClient { Type = ToClient.Types.Type.Iogetfileinfo, JustIoId = new JustIoId { IoId = export.Sink.IoId } },
                ToNative.Types.Type.Iogetfileinforesponse).IoGetFileInfoResponse;
            string name = main.ContainsName ? Path.GetFileNameWithoutExtension(main.Name) + "_" + page + Path.GetExtension(main.Name) : "page" + page;
            CreateNewFileResponse answer = Ask(new ToClient
            {
                Type = ToClient.Types.Type.Createnewfilecallback,
                CreateNewFileCallback = new CreateNewFileCallback { ParentOutputId = export.Format, OutputId = export.Format, Association = Association.Sibling, Path = name },
            }, ToNative.Types.Type.Createnewfileresponse).CreateNewFileResponse;
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            string path = name;
            if (answer.UseDefaults)
            {
                path = Path.Combine(main.ContainsPath ? Path.GetDirectoryName(main.Path) : Path.GetTempPath(), name);
                File.WriteAllBytes(path, bytes);
            }
            else
            {
                WriteAll(answer.IoId, bytes);
            }
            Ask(new ToClient
            {
                Type = ToClient.Types.Type.Newfileinfocallback,
                NewFileInfoCallback = new NewFileInfoCallback { ParentOutputId = export.Format, OutputId = export.Format, Association = Association.Sibling, Path = path, Url = answer.Url },
            }, ToNative.Types.Type.Acknowledge);
        }

        /// <summary>The text of a file that an HTML source links to, as the client opens it.</summary>
        static string Linked(string name)
        {
            OpenFileResponse answer = Ask(new ToClient
            {
                Type = ToClient.Types.Type.Openfilecallback,
                OpenFileCallback = new OpenFileCallback { FileType = OpenFileCallback.Types.FileType.Input, FileName = name },
            }, ToNative.Types.Type.Openfileresponse).OpenFileResponse;
            return answer.WasHandled ? Text(Identify(ReadSource(answer.IoId, IOType.Iofile), 0)) : "";
        }

        /// <summary>
        /// The rendition's header: the output format, the memory limit, a line for each option
        /// that shapes the rendition, the key/value pairs and the annotations listed, then a blank
        /// line.
        /// </summary>
        static void Header(StringBuilder output, Export export)
        {
            output.Append("Format: ").Append(OutsideIn.FileFormat.ForId(export.Format)).Append('\n');
            output.Append("Memory limit: ").Append(s_memLimit).Append('\n');
            Dictionary<int, DASetOption> options = export.Doc.Options;
            DASetOption o;
            if (s_global.TryGetValue(OPTION_NOTESID, out o) && o.StringData.Length > 0)
            {
                output.Append("Notes ID: ").Append(o.StringData).Append('\n');
            }
            if (options.TryGetValue(OPTION_DEFAULTPRINTFONT, out o))
            {
                output.Append("Default font: ").Append(o.DefaultPrintFont.SzFace).Append(", height ").Append(o.DefaultPrintFont.WHeight).Append('\n');
            }
            if (options.TryGetValue(OPTION_DATEORDER, out o))
            {
                DASetOption.Types.DateOrderOptions d = o.DateOrderOption;
                output.Append("Short date format: ").Append(new[] { "MDY", "DMY", "YMD" }[d.SOrder]).Append(", digits ")
                    .Append(d.SDayDigits).Append(d.SMonthDigits).Append(d.SYearDigits).Append(", separator ").Append((char)d.CDateSep).Append('\n');
            }
            foreach (int id in new[] { OPTION_GRIDWRAP, OPTION_GRIDROWS, OPTION_GRIDCOLS, OPTION_GRIDADVANCE })
            {
                if (options.TryGetValue(id, out o))
                {
                    output.Append(id == OPTION_GRIDWRAP ? "Grid wrap: " + o.BoolData : id == OPTION_GRIDROWS ? "Grid rows: " + o.DwordData
                        : id == OPTION_GRIDCOLS ? "Grid columns: " + o.DwordData : "Grid advance: " + (o.DwordData == 0 ? "across" : "down")).Append('\n');
                }
            }
            foreach (KeyValuePair<string, string> pair in export.Pairs)
            {
                output.Append(pair.Key).Append(": ").Append(pair.Value).Append('\n');
            }
            MarksHeader(output, export);
            output.Append('\n');
        }
    }
}
