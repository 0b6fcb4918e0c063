/*
 * Keeps the options of a document or exporter and turns them into engine requests. Sources are
 * held as SourceFileInfo entries in m_srcInfoList, and m_srcInfo is the current entry that the
 * per-source setters change. SetSource collapses the list to that one entry, while AddSource
 * appends entries for a merged export. Per-source settings named in SpecialOptionsValue are copied
 * into m_cumulativeInfo as soon as they are set. SetOptions and SetPasswordAndNotesId send
 * settings through m_lnk, so the link must be assigned before either is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OILink;
using oilinkmessages;

namespace OutsideIn.Options
{
    /// <summary>
    /// Marks the per-source settings that a merged export carries from each source into its
    /// cumulative settings.
    /// </summary>
    [Flags]
    internal enum SpecialOptionsValue
    {
        None = 0,
        /// <summary>
        /// Each value is its own bit, so one source can mark several settings at once, and
        /// InheritSourceFileInfo tests each bit separately.
        /// </summary>
        CallbackOption = 1,
        ExportTimeoutOption = 2,
        NonSequentialAccessOption = 4,
        KeyValuePairsOption = 8
    }

    /// <summary>
    /// The products that an option applies to.
    /// </summary>
    [Flags]
    public enum OutsideInProducts
    {
        Exporter = 1
    }

    /// <summary>
    /// One source of an export and the settings that go with it.
    /// </summary>
    internal class SourceFileInfo
    {
        /// <summary>
        /// Says which source field is in use: Name uses m_srcFile, Stream uses m_srcStream and
        /// MemMapFile uses m_srcMemMapFile. AddSource treats IO_FILETYPE.None as an entry that is
        /// still waiting for its source.
        /// </summary>
        internal IO_FILETYPE m_srcFileType;
        internal FileInfo m_srcFile;
        internal BasicIO m_srcStream;
        internal OIMemMapFile m_srcMemMapFile;
        /// <summary>
        /// The format to open the source as; null lets the engine identify it.
        /// </summary>
        internal FileFormat format;

        /// <summary>
        /// Starts as an empty list, while the other lists and the dictionary start as null. The
        /// copy constructor keeps that difference by copying null as null.
        /// </summary>
        internal List<Hilite> m_highlights = new List<Hilite>();
        internal List<HiliteStampImage> m_stampimages;
        internal List<string> m_HilitesJsonDataList;
        internal List<Annotations.RedactAnnotation> m_Redactions;
        internal Dictionary<string, string> m_kvpairslist;

        internal OILinkCallback m_callback;
        /// <summary>
        /// In milliseconds; 0 lets a request run without a deadline.
        /// </summary>
        internal int m_exportTimeout;
        internal int m_identifyTimeout;
        internal bool m_bOpenForNonSequentialAccess;
        /// <summary>
        /// Records which per-source settings were set on this entry, so an unset default never
        /// overwrites a value taken from another source.
        /// </summary>
        internal SpecialOptionsValue m_specialOptions;

        internal SourceFileInfo()
        {
        }

        /// <summary>
        /// The lists and the dictionary become new containers holding the same elements, so adding
        /// to a copy leaves the original unchanged. The elements themselves, the stream wrapper,
        /// the callback and the memory map are shared between both entries.
        /// </summary>
        internal SourceFileInfo(SourceFileInfo other)
        {
            m_srcFileType = other.m_srcFileType;
            m_srcFile = other.m_srcFile;
            m_srcStream = other.m_srcStream;
            m_srcMemMapFile = other.m_srcMemMapFile;
            format = other.format;
            m_highlights = new List<Hilite>(other.m_highlights);
            m_stampimages = other.m_stampimages == null ? null : new List<HiliteStampImage>(other.m_stampimages);
            m_HilitesJsonDataList = other.m_HilitesJsonDataList == null ? null : new List<string>(other.m_HilitesJsonDataList);
            m_Redactions = other.m_Redactions == null ? null : new List<Annotations.RedactAnnotation>(other.m_Redactions);
            m_kvpairslist = other.m_kvpairslist == null ? null : new Dictionary<string, string>(other.m_kvpairslist);
            m_callback = other.m_callback;
            m_exportTimeout = other.m_exportTimeout;
            m_identifyTimeout = other.m_identifyTimeout;
            m_bOpenForNonSequentialAccess = other.m_bOpenForNonSequentialAccess;
            m_specialOptions = other.m_specialOptions;
        }

        /// <summary>
        /// Takes over each per-source setting that the source marked as set.
        /// </summary>
        internal void InheritSourceFileInfo(SourceFileInfo src)
        {
            // Example: if src has only ExportTimeoutOption set, with a timeout of 30000, then only
            // m_exportTimeout becomes 30000 and the callback here is left as it was.
            if ((src.m_specialOptions & SpecialOptionsValue.CallbackOption) != 0)
            {
                m_callback = src.m_callback;
            }
            if ((src.m_specialOptions & SpecialOptionsValue.ExportTimeoutOption) != 0)
            {
                m_exportTimeout = src.m_exportTimeout;
            }
            if ((src.m_specialOptions & SpecialOptionsValue.NonSequentialAccessOption) != 0)
            {
                m_bOpenForNonSequentialAccess = src.m_bOpenForNonSequentialAccess;
            }
            if ((src.m_specialOptions & SpecialOptionsValue.KeyValuePairsOption) != 0)
            {
                // This takes the dictionary by reference, so later changes to the source's
                // dictionary also show here.
                m_kvpairslist = src.m_kvpairslist;
            }
            // Flags only accumulate through the OR. Nothing in this class ever clears them.
            m_specialOptions |= src.m_specialOptions;
        }

        /// <summary>
        /// Each caller passes null for the fields its type does not use, so a source of one kind
        /// fully replaces a source of another kind.
        /// </summary>
        internal void SetSource(IO_FILETYPE type, FileInfo file, BasicIO stream, OIMemMapFile memMapFile)
        {
            m_srcFileType = type;
            m_srcFile = file;
            m_srcStream = stream;
            m_srcMemMapFile = memMapFile;
        }
    }

    /// <summary>
    /// Holds the options of a document or exporter and sends them to the engine, each in its
    /// scope: global options before a document is opened, input options on the open document,
    /// output options before an export.
    /// </summary>
    internal class OptionsCacheImpl : OptionsCache
    {
        // The engine's option ids.
        internal const int OPTION_EXTENDEDFI = 10;
        internal const int OPTION_PASSWORDS = 11;
        internal const int OPTION_NOTESID = 12;
        internal const int OPTION_DATEORDER = 20;
        internal const int OPTION_DEFAULTPRINTFONT = 30;
        internal const int OPTION_GRIDWRAP = 31;
        /// <summary>
        /// Rows, columns and advance mode are sent one by one, each only when its GridWrapInfo
        /// value was set.
        /// </summary>
        internal const int OPTION_GRIDROWS = 32;
        internal const int OPTION_GRIDCOLS = 33;
        internal const int OPTION_GRIDADVANCE = 34;
        internal const int OPTION_TIFFOPTIONS = 35;
        /// <summary>
        /// The TIFF flag that writes all pages into one file.
        /// </summary>
        internal const long TIFFFLAGS_MULTIPAGE = 1;

        /// <summary>
        /// The current entry. The constructors, SetSource and AddSource keep it as the last entry
        /// of m_srcInfoList.
        /// </summary>
        internal SourceFileInfo m_srcInfo;
        internal List<SourceFileInfo> m_srcInfoList;
        /// <summary>
        /// Collects the flagged per-source settings of every source through SetSpecialOptionFlag. A
        /// later flagged setting replaces an earlier one.
        /// </summary>
        internal SourceFileInfo m_cumulativeInfo;

        internal FileInfo m_dstFile;
        internal BasicIO m_dstStream;
        /// <summary>
        /// Says whether m_dstFile or m_dstStream is the destination. Each destination setter clears
        /// the field it does not use.
        /// </summary>
        internal IO_FILETYPE m_dstFileType;
        internal FileFormat m_dstFileId;
        internal BasicIO m_templateio;

        /// <summary>
        /// Set when a source or an open option changed, so the next open opens the source again.
        /// </summary>
        internal bool m_bDirtyFlag;
        /// <summary>
        /// Set while a merged export appends its second and later sources.
        /// </summary>
        internal bool m_bNextFile;
        internal OIHandle m_hdoc;
        /// <summary>
        /// The worker link that carries every DASetOption request. Neither constructor here sets
        /// it.
        /// </summary>
        internal OILink.OILink m_lnk;

        /// <summary>
        /// Reaches the engine only inside the TIFF options, which SetOptions sends only when the
        /// destination format is FI_TIFF.
        /// </summary>
        internal bool TIFFMultiPage { get; private set; }
        internal bool PerformExtendedFI { get; private set; }

        /// <summary>
        /// These stay null until their setter runs, and SetOptions skips any null value.
        /// </summary>
        private string[] m_Passwords;
        private string m_NotesId;
        private FontInfo m_DefaultPrintFont;
        private GridWrapInfo m_GridWrap;
        private ShortDateFormat m_ShortDateFormat;

        internal OptionsCacheImpl()
        {
            m_srcInfo = new SourceFileInfo();
            m_srcInfoList = new List<SourceFileInfo> { m_srcInfo };
            m_cumulativeInfo = new SourceFileInfo();
            // The cache starts dirty, so the first open always opens the source.
            m_bDirtyFlag = true;
        }

        /// <summary>
        /// Copies the options, not the open document or the worker.
        /// </summary>
        internal OptionsCacheImpl(OptionsCacheImpl other)
        {
            m_srcInfoList = new List<SourceFileInfo>();
            foreach (SourceFileInfo info in other.m_srcInfoList)
            {
                SourceFileInfo copy = new SourceFileInfo(info);
                m_srcInfoList.Add(copy);
                // The current entry is located by reference, so the copy's current entry sits at
                // the same place in the copied list.
                if (info == other.m_srcInfo)
                {
                    m_srcInfo = copy;
                }
            }
            m_cumulativeInfo = new SourceFileInfo(other.m_cumulativeInfo);
            m_dstFile = other.m_dstFile;
            m_dstStream = other.m_dstStream;
            m_dstFileType = other.m_dstFileType;
            m_dstFileId = other.m_dstFileId;
            m_templateio = other.m_templateio;
            TIFFMultiPage = other.TIFFMultiPage;
            PerformExtendedFI = other.PerformExtendedFI;
            // The password array is shared, not copied, so later changes to the caller's array
            // show in both caches.
            m_Passwords = other.m_Passwords;
            m_NotesId = other.m_NotesId;
            m_DefaultPrintFont = other.m_DefaultPrintFont;
            m_GridWrap = other.m_GridWrap;
            m_ShortDateFormat = other.m_ShortDateFormat;
            // The copy holds no open document, so it is marked dirty and opens its own source on
            // first use.
            m_bDirtyFlag = true;
        }

        public virtual OptionsCache SetSourceFile(FileInfo file)
        {
            // Only the FileInfo is recorded here; the file is not opened until the source is used.
            return SetSource(IO_FILETYPE.Name, file, null, null);
        }

        public virtual OptionsCache SetSourceFile(string filename)
        {
            return SetSource(IO_FILETYPE.Name, new FileInfo(filename), null, null);
        }

        public virtual OptionsCache SetSourceFile(Stream file)
        {
            // The caller's stream is wrapped with closeOnCompletion false, so finishing with it
            // flushes the stream but does not close it, and the caller remains its owner.
            return SetSource(IO_FILETYPE.Stream, null, new StreamToBasicIO(file, null, false), null);
        }

        public virtual OptionsCache SetSourceFile(Stream file, string Filename)
        {
            return SetSource(IO_FILETYPE.Stream, null, new StreamToBasicIO(file, Filename, false), null);
        }

        public virtual OptionsCache SetSourceFile(OIMemMapFile MemMapFile)
        {
            return SetSource(IO_FILETYPE.MemMapFile, null, null, MemMapFile);
        }

        public virtual OptionsCache AddSourceFile(FileInfo file)
        {
            return AddSource(IO_FILETYPE.Name, file, null, null);
        }

        public virtual OptionsCache AddSourceFile(string filename)
        {
            return AddSource(IO_FILETYPE.Name, new FileInfo(filename), null, null);
        }

        public virtual OptionsCache AddSourceFile(Stream file)
        {
            return AddSource(IO_FILETYPE.Stream, null, new StreamToBasicIO(file, null, false), null);
        }

        public virtual OptionsCache AddSourceFile(Stream file, string Filename)
        {
            return AddSource(IO_FILETYPE.Stream, null, new StreamToBasicIO(file, Filename, false), null);
        }

        public virtual OptionsCache AddSourceFile(OIMemMapFile MemMapFile)
        {
            return AddSource(IO_FILETYPE.MemMapFile, null, null, MemMapFile);
        }

        private OptionsCache SetSource(IO_FILETYPE type, FileInfo file, BasicIO stream, OIMemMapFile memMapFile)
        {
            m_srcInfo.SetSource(type, file, stream, memMapFile);
            // The current entry is reused, so its per-source settings stay, and earlier added
            // entries are dropped. Example: AddSourceFile(a), AddSourceFile(b), SetSourceFile(c)
            // leaves one entry, the one made for b, which now holds c.
            m_srcInfoList = new List<SourceFileInfo> { m_srcInfo };
            m_bDirtyFlag = true;
            return this;
        }

        /// <summary>
        /// The first source fills the current entry; each later one becomes a new current entry,
        /// so per-source settings made after it apply to it.
        /// </summary>
        private OptionsCache AddSource(IO_FILETYPE type, FileInfo file, BasicIO stream, OIMemMapFile memMapFile)
        {
            // Example: on a new cache, AddSourceFile(a) fills the initial entry, leaving one entry
            // in the list. AddSourceFile(b) then sees a set type and appends a second entry, which
            // becomes current.
            if (m_srcInfo.m_srcFileType != IO_FILETYPE.None)
            {
                m_srcInfo = new SourceFileInfo();
                m_srcInfoList.Add(m_srcInfo);
            }
            m_srcInfo.SetSource(type, file, stream, memMapFile);
            m_bDirtyFlag = true;
            return this;
        }

        public OptionsCache SetSourceFormat(FileFormat Format)
        {
            // Applies only to the current source. Passing null lets the engine identify that
            // source again.
            m_srcInfo.format = Format;
            m_bDirtyFlag = true;
            return this;
        }

        public OptionsCache SetDestinationFile(FileInfo file)
        {
            // The destination setters leave m_bDirtyFlag alone, so changing the destination does
            // not make the next open reopen the source.
            m_dstFile = file;
            m_dstStream = null;
            m_dstFileType = IO_FILETYPE.Name;
            return this;
        }

        public OptionsCache SetDestinationFile(string filename)
        {
            return SetDestinationFile(new FileInfo(filename));
        }

        public OptionsCache SetDestinationFile(Stream file)
        {
            m_dstFile = null;
            // Ownership works as for a source stream: the stream is flushed at the end, not
            // closed.
            m_dstStream = new StreamToBasicIO(file, null, false);
            m_dstFileType = IO_FILETYPE.Stream;
            return this;
        }

        public OptionsCache SetDestinationFormat(FileFormat Format)
        {
            m_dstFileId = Format;
            return this;
        }

        public OptionsCache SetTemplateFile(FileInfo file)
        {
            // Passing null removes the template. Otherwise the file is wrapped read-only, so it is
            // never truncated.
            m_templateio = file == null ? null : new FileToBasicIO(file, false);
            return this;
        }

        public OptionsCache SetCallbackHandler(Callback CallbackHandler)
        {
            // A null handler stores a null callback but still sets the flag. This carries the null
            // into the cumulative settings and replaces an earlier handler there.
            m_srcInfo.m_callback = CallbackHandler == null ? null : new OILinkCallbackHandler(CallbackHandler);
            SetSpecialOptionFlag(SpecialOptionsValue.CallbackOption);
            return this;
        }

        public virtual OptionsCache SetOpenForNonSequentialAccess(bool bOpenForNonSequentialAccess)
        {
            // Stored on the current entry only, and flagged so the cumulative settings take it
            // too.
            m_srcInfo.m_bOpenForNonSequentialAccess = bOpenForNonSequentialAccess;
            SetSpecialOptionFlag(SpecialOptionsValue.NonSequentialAccessOption);
            return this;
        }

        public OptionsCache SetTIFFMultiPage(bool MultiPage)
        {
            // The plain setters only store their value. Engine requests happen later, in
            // SetOptions or SetPasswordAndNotesId.
            TIFFMultiPage = MultiPage;
            return this;
        }

        public OptionsCache SetPerformExtendedFI(bool PerformExtendedFI)
        {
            this.PerformExtendedFI = PerformExtendedFI;
            return this;
        }

        public OptionsCache SetPasswords(string[] Passwords)
        {
            m_Passwords = Passwords;
            return this;
        }

        public OptionsCache SetLotusNotesId(string NotesIdFile)
        {
            m_NotesId = NotesIdFile;
            return this;
        }

        public OptionsCache SetDefaultPrintFont(FontInfo Font)
        {
            m_DefaultPrintFont = Font;
            return this;
        }

        public OptionsCache SetGridWrapInfo(GridWrapInfo GridWrap)
        {
            m_GridWrap = GridWrap;
            return this;
        }

        public OptionsCache SetShortDateFormat(ShortDateFormat DateFormat)
        {
            m_ShortDateFormat = DateFormat;
            return this;
        }

        /// <summary>
        /// Marks a per-source setting of the current source as set, and takes it into the
        /// cumulative settings at once, so work outside an export sees it too.
        /// </summary>
        internal void SetSpecialOptionFlag(SpecialOptionsValue option)
        {
            // Example: after AddSourceFile(b), SetCallbackHandler(h) flags b's entry and copies h
            // into the cumulative settings, while the entry for the first source keeps its own
            // callback.
            m_srcInfo.m_specialOptions |= option;
            m_cumulativeInfo.InheritSourceFileInfo(m_srcInfo);
        }

        /// <summary>
        /// Sends the options of one scope: global ones with a null handle, input and output ones on
        /// the open document. Options that were never set are not sent.
        /// </summary>
        internal void SetOptions(OIHandle handle, OptionScopeValue scope)
        {
            // Any scope other than Global, Input and Output sends nothing.
            switch (scope)
            {
                case OptionScopeValue.Global:
                    // A pooled worker keeps global options, so this one is always sent.
                    m_lnk.DASetOption(handle, OPTION_EXTENDEDFI, PerformExtendedFI);
                    break;
                case OptionScopeValue.Input:
                    if (m_ShortDateFormat != null)
                    {
                        m_lnk.DASetOption(handle, OPTION_DATEORDER, m_ShortDateFormat.GetPBData());
                    }
                    break;
                case OptionScopeValue.Output:
                    if (m_DefaultPrintFont != null)
                    {
                        // The font attributes travel as their integer value inside the message.
                        m_lnk.DASetOption(handle, OPTION_DEFAULTPRINTFONT, new DASetOption.Types.DefaultPrintFont
                        {
                            SzFace = m_DefaultPrintFont.ShortFontFace,
                            WHeight = m_DefaultPrintFont.Height,
                            WAttr = (int)m_DefaultPrintFont.FontAttrs,
                        });
                    }
                    if (m_GridWrap != null)
                    {
                        // Sending only the values that were marked as set means a partly filled
                        // GridWrapInfo leaves the engine's other grid settings unchanged.
                        if (m_GridWrap.m_EnabledSet)
                        {
                            m_lnk.DASetOption(handle, OPTION_GRIDWRAP, m_GridWrap.WrappingEnabled);
                        }
                        if (m_GridWrap.m_MaxRowsSet)
                        {
                            m_lnk.DASetOption(handle, OPTION_GRIDROWS, m_GridWrap.MaxRows);
                        }
                        if (m_GridWrap.m_MaxColumnsSet)
                        {
                            m_lnk.DASetOption(handle, OPTION_GRIDCOLS, m_GridWrap.MaxColumns);
                        }
                        if (m_GridWrap.m_AdvanceModeSet)
                        {
                            m_lnk.DASetOption(handle, OPTION_GRIDADVANCE, (int)m_GridWrap.AdvanceMode);
                        }
                    }
                    if (m_dstFileId == FileFormat.FI_TIFF)
                    {
                        // Unlike the options above, this is never skipped for a TIFF destination.
                        // It is sent with flags 0 when TIFFMultiPage is off.
                        m_lnk.DASetOption(handle, OPTION_TIFFOPTIONS, new DASetOption.Types.TiffOptions { DwTIFFFlags = TIFFMultiPage ? TIFFFLAGS_MULTIPAGE : 0 });
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends the passwords and the Notes ID as global options. Both are always sent, so a
        /// pooled worker never keeps those of an earlier owner.
        /// </summary>
        internal void SetPasswordAndNotesId()
        {
            DASetOption.Types.StringList passwords = new DASetOption.Types.StringList();
            // With no passwords set, an empty list is sent rather than nothing.
            if (m_Passwords != null)
            {
                passwords.Strings.Add(m_Passwords);
            }
            m_lnk.DASetOption(null, OPTION_PASSWORDS, passwords);
            // A missing Notes ID is sent as an empty string.
            m_lnk.DASetOption(null, OPTION_NOTESID, m_NotesId ?? "");
        }
    }
}
