using System.IO;
using OILink;

namespace OutsideIn.Options
{
    /// <summary>
    /// The options of a document or exporter: its sources and destination, and the settings that
    /// reach the engine with them. Every setter returns the cache, so settings can be chained.
    /// </summary>
    public interface OptionsCache
    {
        /// <summary>
        /// The source setters leave this one source; the AddSourceFile forms append one more, for
        /// an export that merges several sources into one output.
        /// </summary>
        OptionsCache SetSourceFile(FileInfo file);

        OptionsCache SetSourceFile(string filename);

        OptionsCache SetSourceFile(Stream file);

        OptionsCache SetSourceFile(Stream file, string Filename);

        OptionsCache SetSourceFile(OIMemMapFile MemMapFile);

        OptionsCache AddSourceFile(FileInfo file);

        OptionsCache AddSourceFile(string filename);

        OptionsCache AddSourceFile(Stream file);

        OptionsCache AddSourceFile(Stream file, string Filename);

        OptionsCache AddSourceFile(OIMemMapFile MemMapFile);

        /// <summary>
        /// Opens the current source as this format instead of letting the engine identify it.
        /// </summary>
        OptionsCache SetSourceFormat(FileFormat Format);

        OptionsCache SetDestinationFile(FileInfo file);

        OptionsCache SetDestinationFile(string filename);

        OptionsCache SetDestinationFile(Stream file);

        OptionsCache SetDestinationFormat(FileFormat Format);

        OptionsCache SetTemplateFile(FileInfo file);

        OptionsCache SetCallbackHandler(Callback CallbackHandler);

        /// <summary>
        /// Opens the source for archive access only, which lets archive members be addressed by
        /// flags and parameters.
        /// </summary>
        OptionsCache SetOpenForNonSequentialAccess(bool bOpenForNonSequentialAccess);

        /// <summary>
        /// Writes every page of a TIFF export, and every source of a merge, into one file.
        /// </summary>
        OptionsCache SetTIFFMultiPage(bool MultiPage);

        OptionsCache SetPerformExtendedFI(bool PerformExtendedFI);

        /// <summary>
        /// Passwords to try on protected sources.
        /// </summary>
        OptionsCache SetPasswords(string[] Passwords);

        /// <summary>
        /// The Lotus Notes ID file that opens protected Notes sources.
        /// </summary>
        OptionsCache SetLotusNotesId(string NotesIdFile);

        OptionsCache SetDefaultPrintFont(FontInfo Font);

        OptionsCache SetGridWrapInfo(GridWrapInfo GridWrap);

        OptionsCache SetShortDateFormat(ShortDateFormat DateFormat);
    }
}
