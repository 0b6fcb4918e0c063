/*
 * Defines the hooks the conversion link calls back into, plus the response objects those hooks
 * return. Every hook here does nothing or returns null, except OpenFile, which opens the requested
 * name as a file path, so a subclass overrides only what it needs. Each response type carries
 * either a FileInfo or a Stream, and UsesStreams records which constructor filled it so
 * OILinkCallbackHandler can forward the matching member.
 */
namespace OutsideIn
{
    using oilinkmessages;
    using global::OutsideIn.Options;
    using System.IO;
    using OILink;

    public class Callback
    {
        /// <summary>
        /// OILinkCallbackHandler turns the link's association into this enum with a plain cast, so
        /// these numbers have to line up with the link's values.
        /// </summary>
        public enum AssociationValue { Root = 1, Sibling = 2, Child = 3, Copy = 4, RequiredName = 5 }
        /// <summary>
        /// Input is 1, and the later members follow as 2, 3 and 4; OpenFile gets this value by
        /// casting the link's file type.
        /// </summary>
        public enum FileTypeValue { Input = 1, Template, Other, Path }

        public class CreateNewFileResponse
        {
            public bool CloseFileOnCompletion { get; private set; }
            public Stream SinkStream { get; private set; }
            public bool UsesStreams { get; private set; }
            public FileInfo Sink { get; private set; }
            public string Url { get; private set; }
            public CreateNewFileResponse(FileInfo file, string url, bool closeFileOnCompletion = false)
            {
                Sink = file;
                Url = url;
                UsesStreams = false;
                CloseFileOnCompletion = closeFileOnCompletion;
            }

            /// <summary>
            /// CloseFileOnCompletion matters only for streams, because the FileInfo path in
            /// OILinkCallbackHandler always passes false.
            /// </summary>
            public CreateNewFileResponse(Stream file, string url, bool closeFileOnCompletion = false)
            {
                SinkStream = file;
                Url = url;
                UsesStreams = true;
                CloseFileOnCompletion = closeFileOnCompletion;
            }
        }

        public class OpenFileResponse
        {
            public Stream SinkStream { get; private set; }
            public bool UsesStreams { get; private set; }
            public FileInfo Sink { get; private set; }

            public OpenFileResponse(FileInfo file)
            {
                Sink = file;
                UsesStreams = false;
            }

            public OpenFileResponse(Stream file)
            {
                SinkStream = file;
                UsesStreams = true;
            }
        }

        public class NewPageResponse
        {
            public oilinkmessages.MarginText MarginTextGPBData { get; private set; }

            public NewPageResponse(global::OutsideIn.Options.MarginText marginText)
            {
                // Converts the options MarginText into the message type that the link's NewPage
                // returns.
                MarginTextGPBData = marginText.GetPBData();
            }
        }

        public class CreateTempFileResponse
        {
            internal Stream SinkStream { get; private set; }

            public CreateTempFileResponse(Stream stream)
            {
                SinkStream = stream;
            }
        }

        public virtual void NewFileInfo(FileFormat ParentOutputId, FileFormat OutputId, AssociationValue Association, string Path, string Url)
        {
        }

        /// <summary>
        /// Returning null, as this default does, makes OILinkCallbackHandler return null to the
        /// link.
        /// </summary>
        public virtual CreateNewFileResponse CreateNewFile(FileFormat ParentOutputId, FileFormat OutputId, AssociationValue Association, string FilePath)
        {
            return null;
        }

        public virtual Callback.OpenFileResponse OpenFile(Callback.FileTypeValue fileType, string fileName)
        {
            // This default ignores fileType and treats fileName as a path on disk.
            return new Callback.OpenFileResponse(new FileInfo(fileName));
        }

        public virtual Callback.NewPageResponse PrepareNewPage(long PageNumber)
        {
            return null;
        }

        public virtual void PageInfoSlideNotes(long PageNumber, string[] SlideNotes)
        {
        }

        public virtual void PageInfoVisibility(long PageNumber, bool IsVisible)
        {
        }

        public virtual CreateTempFileResponse CreateTempFile() {
            return null;
        }
    }
}
