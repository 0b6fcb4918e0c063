using System;
using System.IO;
using System.Linq;
using oilinkmessages;

namespace OILink {
    /// <summary>
    /// Base set of callbacks for the worker. Every default supplies nothing, so derived classes
    /// override only what they serve.
    /// </summary>
    public class OILinkCallback

    {
        private OILink m_oil;
        internal void setOILink(OILink oil)

        {
            m_oil = oil;
        }

        public virtual void newFileInfo(int parentOutputId, int outputId, Association association,
            string path, string url) {
        }

        /// <summary>
        /// Derived classes override this to get driven from the OILink parent when an intermediate file 
        /// somewhere in the stack has to be output in a new place.
        ///
        /// The derviced class must respond with an object that knows how to create an
        /// appropriate output buffer.
        ///
        /// If a response is not provided the process will die.
        /// </summary>
        /// <param name="association">Decribes what the file is. For use by client software</param>
        /// <param name="path">Relative path from the root output for the stream. For use by client software</param>
        /// <returns>
        /// A derived class of CreateNewFileResponse which provides a sink which consumes
        /// bytes and some notion of where the bytes should be stored.
        /// </returns>
        public virtual CreateNewFileResponse createNewFile(int parentOutputId, int outputId, Association association,
            string path) {
            // Returning null here is the unhandled case. Per the summary, the worker process dies
            // when no response is given.
            return null;
        }

        /// <summary>
        /// Derived classes override this to get driven from the OILink parent when the oilink process wants
        /// a temporary file.
        /// 
        /// Default is to return null.
        /// </summary>
        /// <returns></returns>
        public virtual CreateTempFileResponse createTempFile() {
            return null;
        }

        /// <summary>
        /// 
        /// Callback function for the compiled OI Script program to ask us to find named files. This allows the OIL to be used
        /// more like a service and less like a command, and also allows the vdp templates to be served from a WAF or processed by a WAF.
        /// 
        /// If not replaced in a derived class this method simply looks in the argument directories for the requested files.
        /// 
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public virtual OpenFileResponse OpenFile(OpenFileCallback.Types.FileType fileType, string fileName) {

            switch (fileType) {
                case OpenFileCallback.Types.FileType.Input:
                {
                    // Input and Template lookups succeed only after setOILink has attached an
                    // owner that has the matching directory.
                    if (m_oil != null && m_oil.getInputDirectory() != null)
                    {
                        FileInfo info = ResolveInDirectory(m_oil.getInputDirectory(), fileName);

                        if (info != null && info.Exists) {
                            return new OpenFileResponse(info);
                        }

                    }
                }
                    break;
                case OpenFileCallback.Types.FileType.Template:
                {
                    if (m_oil != null && m_oil.getTemplateDirectory() != null)
                    {
                        FileInfo info = ResolveInDirectory(m_oil.getTemplateDirectory(), fileName);

                        if (info != null && info.Exists) {
                            return new OpenFileResponse(info);
                        }

                    }
                }
                    break;
                case OpenFileCallback.Types.FileType.Path:
                    try
                    {
                        // A Path request uses the name as given, with no directory containment.
                        // Any exception from an invalid path becomes a null response.
                        FileInfo info = new FileInfo(fileName);

                        if (info.Exists) {
                            return new OpenFileResponse(info);
                        }

                    }
                    catch (Exception)
                    {
                        return null;
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns null when the combined path resolves outside dir. A name such as ..\x escapes
        /// the base and is refused.
        /// </summary>
        private static FileInfo ResolveInDirectory(DirectoryInfo dir, string fileName) {
            string basePath = dir.FullName;
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) &&
                !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                // The trailing separator stops a sibling directory like C:\in2 from passing the
                // prefix test for C:\in.
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            // The check is case-insensitive, matching Windows file system semantics.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)) {
                return null;
            }
            return new FileInfo(fullPath);
        }

        /// <summary>
        /// Default is to return null.
        /// A derived class may provide text to be inserted into the page margins or pane text.
        /// Pane text insertion also requires that the craft script supports the pane text tag in the output
        /// </summary>
        /// <param name="PageNumber">The number of the New Page</param>
        /// <returns>An array of margin insertions (length 4) or null</returns>
        public virtual MarginText NewPage(long PageNumber) {
            return null;
        }

        /// <summary>
        /// Default method does nothing.
        /// 
        /// NOTE: This function may be called multiple times for the same page number
        /// 
        /// A derived class may use this notification of page status if it does not take
        /// NewPage notificationss. The It can be used to track the slide notes and visibility.
        /// 
        /// If NewPage is implemented this method need not be implemented.
        /// </summary>
        /// <param name="PageNumber">The number of the New Page</param>
        /// <param name="SlideNotes">Array of string arrays. Each entry corresponds to a body
        /// text from the page</param>
        public virtual void PageInfoSlideNotes(long PageNumber, string[] SlideNotes) {
        }

        /// <summary>
        /// Default method does nothing.
        /// 
        /// NOTE: This function may be called multiple times for the same page number
        /// 
        /// A derived class may use this notification of page status if it does not take
        /// NewPage notificationss. The It can be used to track the slide notes and visibility.
        /// 
        /// If NewPage is implemented this method need not be implemented.
        /// </summary>
        /// <param name="PageNumber">The number of the New Page</param>
        /// <param name="IsVisible">True for visible page; false for slide page</param>
        public virtual void PageInfoVisibility(long PageNumber, bool IsVisible) {
        }

        /// <summary>
        /// Derived classes implement this to respond to create new file requests from the OILink parent
        /// </summary>
        public class CreateNewFileResponse {

            private readonly BasicIO sink;
            private readonly string url;
            public bool CloseFileOnCompletion { get; private set; }


            /// <summary>
            /// Create a response to provide a sink for the out put
            /// </summary>
            /// <param name="sink">An output sink data handler</param>
            /// <param name="url">The file name or url for the output</param>
            public CreateNewFileResponse(BasicIO sink, string url,bool closeFileOnCompletion = false) {
                this.sink  = sink;
                this.url = url;
                CloseFileOnCompletion = closeFileOnCompletion;
            }

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="strm">An output stream a derived BasicIO</param>
            public CreateNewFileResponse(System.IO.Stream strm, string url, bool closeFileOnCompletion = false) {
                // A stream sink closes the stream only when closeFileOnCompletion is true. The
                // file overload always passes true.
                sink  = new StreamToBasicIO(strm, null, closeFileOnCompletion);
                this.url = url;
                CloseFileOnCompletion = closeFileOnCompletion;
            }

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="file">An output File derived BasicIO</param>
            public CreateNewFileResponse(System.IO.FileInfo file, string url, bool closeFileOnCompletion = false) {
                sink = new FileToBasicIO(file, true);
                this.url = url;
                CloseFileOnCompletion = closeFileOnCompletion;
            }

            public String getUrl() {
                return url;
            }

            public BasicIO getSink() {
                return sink;
            }
        }

        public class CreateTempFileResponse {

            private readonly BasicIO sink;

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="sink">An output sink data handler</param>
            public CreateTempFileResponse(BasicIO sink) {
                this.sink = sink ;
            }

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="strm">An output stream a derived BasicIO</param>
            public CreateTempFileResponse(System.IO.Stream strm) {
                sink = new StreamToBasicIO(strm, null, false);
            }

            public BasicIO getSink() {
                return sink;
            }
        }

        public class OpenFileResponse {

            private readonly BasicIO sink;

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="sink">An output sink data handler</param>
            public OpenFileResponse(BasicIO sink) {
                this.sink = sink ;
            }

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="strm">An output stream a derived BasicIO</param>
            public OpenFileResponse(System.IO.Stream strm) {
                if (strm == null)
                {
                    // Null is rejected here because the stream overload cannot check for existence
                    // the way the FileInfo overload does.
                    throw new OILinkException("File passed to OpenFileResponse must exist");
                }
                sink = new StreamToBasicIO(strm, null, false);
            }

            /// <summary>
            /// Create a response to provide a sink for the output
            /// </summary>
            /// <param name="file">An output File derived BasicIO</param>
            public OpenFileResponse(System.IO.FileInfo file) {
                // Existence is checked when the response is built, so a request for a missing file
                // fails early instead of at read time.
                if (!file.Exists)
                {
                    throw new OILinkException("File passed to OpenFileResponse must exist");
                }
                sink = new FileToBasicIO(file, true);
            }

            public BasicIO getSink() {
                return sink;
            }
        }

    }
}
