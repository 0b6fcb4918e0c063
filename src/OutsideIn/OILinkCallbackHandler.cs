/*
 * Adapts a user Callback to the OILinkCallback type that the link invokes. Each override turns the
 * link's integer ids into FileFormat through ForId and its enums into Callback's enums by cast. It
 * then calls the matching Callback method and rebuilds the link's own response type from the
 * public one. When the callback returns null, the override returns null too.
 */
namespace OutsideIn
{
    using oilinkmessages;
    using OILink;

    internal class OILinkCallbackHandler : OILinkCallback
    {
        /// <summary>
        /// Set once at construction, and every override forwards to it, so a null handler throws on
        /// the first callback.
        /// </summary>
        private Callback m_CBHandler;

        internal OILinkCallbackHandler(Callback CallbackHandler)
        {
            this.m_CBHandler = CallbackHandler;
        }

        public override OILinkCallback.CreateNewFileResponse createNewFile(int parentOutputId, int outputId, Association association, string path)
        {
            Callback.CreateNewFileResponse response = this.m_CBHandler.CreateNewFile(FileFormat.ForId(parentOutputId), FileFormat.ForId(outputId), (Callback.AssociationValue)association, path);
            if (response != null)
            {
                // UsesStreams shows which member is non-null, and so which link constructor
                // applies.
                if (response.UsesStreams)
                {
                    return new OILinkCallback.CreateNewFileResponse(response.SinkStream, response.Url, response.CloseFileOnCompletion);
                }
                // For FileInfo sinks, CloseFileOnCompletion is dropped and false is always passed.
                return new OILinkCallback.CreateNewFileResponse(response.Sink, response.Url, false);
            }
            return null;
        }

        public override void newFileInfo(int parentOutputId, int outputId, Association association, string path, string url)
        {
            this.m_CBHandler.NewFileInfo(FileFormat.ForId(parentOutputId), FileFormat.ForId(outputId), (Callback.AssociationValue)association, path, url);
        }

        public override OILinkCallback.OpenFileResponse OpenFile(OpenFileCallback.Types.FileType fileType, string fileName)
        {
            Callback.OpenFileResponse response = this.m_CBHandler.OpenFile((Callback.FileTypeValue) fileType, fileName);
            if (response != null)
            {
                if (response.UsesStreams)
                {
                    return new OILinkCallback.OpenFileResponse(response.SinkStream);
                }
                return new OILinkCallback.OpenFileResponse(response.Sink);
            }
            return null;
        }

        public override MarginText NewPage(long PageNumber)
        {
            Callback.NewPageResponse response = this.m_CBHandler.PrepareNewPage(PageNumber);
            if (response != null) {
                // Returns the message data converted when the response was built, not the options
                // object.
                return response.MarginTextGPBData;
            }

            return null;
        }

        public override void PageInfoSlideNotes(long PageNumber, string[] SlideNotes) {
            this.m_CBHandler.PageInfoSlideNotes(PageNumber, SlideNotes);
        }

        public override void PageInfoVisibility(long PageNumber, bool IsVisible) {
            this.m_CBHandler.PageInfoVisibility(PageNumber, IsVisible);
        }

        public override OILinkCallback.CreateTempFileResponse createTempFile() {
            Callback.CreateTempFileResponse response = this.m_CBHandler.CreateTempFile();
            if (response != null) {
                // SinkStream is internal on the public type, so only this assembly can read it
                // back out.
                return new OILinkCallback.CreateTempFileResponse(response.SinkStream);
            } 

            return null;
        }
    }
}
