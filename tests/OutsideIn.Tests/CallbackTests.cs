/*
 * Checks the host callbacks that an exporter calls during an export, using two Callback
 * subclasses: Recorder logs each call it sees as a string in Calls and returns answers the test
 * chose, while Failing throws IOException from two of them. Each test gets an exporter from
 * NewLocalExporter, sets a source, registers the handler, sets destination and format, and runs
 * Export. It then compares the whole recorded call list and the tail of each output file. Calls
 * made before SetCallbackHandler never reach the Recorder.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using OutsideIn.Options;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>Page counts, page information and the host callbacks that the engine calls.</summary>
    public class CallbackTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own folder and
        /// fixed names like in.txt and out.pdf never collide.
        /// </summary>
        readonly DirectoryInfo m_folder = TestEngine.NewFolder();

        public CallbackTests()
        {
            // Configuration is process-wide and may be set only once; Configure guards that, so
            // every constructor can call it.
            TestEngine.Configure();
        }

        /// <summary>Records what the engine asks for and answers with what the test chose.</summary>
        class Recorder : Callback
        {
            /// <summary>
            /// Every override except PrepareNewPage and CreateTempFile's answer appends one line
            /// here, in call order. The tests compare the whole list, so an extra, missing or
            /// reordered call fails them.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Returned from CreateTempFile; the second test expects it to hold exactly the HTML
            /// source bytes after the export.
            /// </summary>
            public readonly MemoryStream Temp = new MemoryStream();
            public FileInfo Page2;

            public override CreateNewFileResponse CreateNewFile(FileFormat ParentOutputId, FileFormat OutputId, AssociationValue Association, string FilePath)
            {
                Calls.Add("create " + FilePath);
                // Only the second page is redirected: the response points that page at Page2 with
                // the URL page-2, which then appears in the next NewFileInfo call. Returning null
                // keeps the engine's own name, e.g. out_3.png, whose info line ends with an empty
                // URL.
                return FilePath.EndsWith("_2.png") ? new CreateNewFileResponse(Page2, "page-2") : null;
            }

            public override void NewFileInfo(FileFormat ParentOutputId, FileFormat OutputId, AssociationValue Association, string Path, string Url)
            {
                // Only the file name is logged, so the expected strings do not depend on the
                // temporary folder's path.
                Calls.Add("info " + System.IO.Path.GetFileName(Path) + " " + Url);
            }

            public override OpenFileResponse OpenFile(FileTypeValue fileType, string fileName)
            {
                Calls.Add("open " + fileType + " " + fileName);
                // Every linked file opens as the same words; in the second test extra.css is read
                // this way, and its text follows 'first' on page 1.
                return new OpenFileResponse(new MemoryStream(Encoding.UTF8.GetBytes("linked words")));
            }

            public override NewPageResponse PrepareNewPage(long PageNumber)
            {
                // Not logged; instead each page's top-left and bottom-centre margin text carries
                // its number, which the tests find around that page's body, e.g. 'top 2',
                // 'second', 'bottom 2'.
                return new NewPageResponse(new MarginText(new Dictionary<MarginText.Location, string>
                {
                    { MarginText.Location.BottomCenterLine1, "bottom " + PageNumber },
                    { MarginText.Location.TopLeftLine1, "top " + PageNumber },
                }));
            }

            public override CreateTempFileResponse CreateTempFile()
            {
                Calls.Add("temp");
                return new CreateTempFileResponse(Temp);
            }

            public override void PageInfoVisibility(long PageNumber, bool IsVisible)
            {
                // Only reached because SetPageInformationRequired asks for Visibility; the first
                // test expects a single call, for hidden page 2.
                Calls.Add("page " + PageNumber + " visible " + IsVisible);
            }

            public override void PageInfoSlideNotes(long PageNumber, string[] SlideNotes)
            {
                // Notes are joined with '|' so that several notes stay apart within one log line;
                // page 3 has a single note.
                Calls.Add("page " + PageNumber + " notes " + string.Join("|", SlideNotes));
            }
        }

        /// <summary>Fails with an I/O error where the engine waits for an answer.</summary>
        class Failing : Callback
        {
            public override void NewFileInfo(FileFormat ParentOutputId, FileFormat OutputId, AssociationValue Association, string Path, string Url)
            {
                throw new IOException("the log is full");
            }

            /// <summary>
            /// Both overrides throw instead of answering; the second test expects the export still
            /// to finish, with page 3 holding only its body and no margin text.
            /// </summary>
            public override NewPageResponse PrepareNewPage(long PageNumber)
            {
                throw new IOException("the margins are unreadable");
            }
        }

        [Fact]
        public void CountsPagesAndReportsHiddenPagesAndSlideNotes()
        {
            Recorder recorder = new Recorder();
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                // The form feeds split the text into three pages; the test expects '[hidden]' to
                // mark page 2 as hidden and the 'Notes:' line to become page 3's slide notes.
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "one\f[hidden] two\fthree\nNotes: remember this"));
                Assert.Equal(3, exporter.GetPageCount(FileFormat.FI_PDF));
                // The same source counts as three pages for PDF but as one for HTML.
                Assert.Equal(1, exporter.GetPageCount(FileFormat.FI_HTML));
                exporter.SetCallbackHandler(recorder);
                exporter.SetPageInformationRequired(PageInformationValues.Visibility | PageInformationValues.SlideNotes);
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.pdf")).SetDestinationFormat(FileFormat.FI_PDF);
                exporter.Export();
            }
            // The page counts taken before the handler was set left no trace; only the two
            // requested kinds of page information arrive.
            Assert.Equal(new[] { "page 2 visible False", "page 3 notes remember this" }, recorder.Calls);
        }

        [Fact]
        public void TheEngineUsesWhatTheCallbacksReturn()
        {
            string html = "<html><body><p>first</p><link href=\"extra.css\">\f<p>second</p>\f<p>third</p></body></html>";
            Recorder recorder = new Recorder { Page2 = new FileInfo(Path.Combine(m_folder.FullName, "chosen.png")) };
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(new MemoryStream(Encoding.UTF8.GetBytes(html)), "in.htm");
                exporter.SetCallbackHandler(recorder);
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.png")).SetDestinationFormat(FileFormat.FI_PNG);
                exporter.Export();
                Assert.Equal(3, exporter.GetExportStatus().PageCount);
            }
            // Expected order: the temp file first, then the linked stylesheet, then a create and
            // an info for each page after the first. Page 1 goes to out.png itself, with no create
            // call.
            Assert.Equal(new[] { "temp", "open Input extra.css", "create out_2.png", "info out_2.png page-2", "create out_3.png", "info out_3.png " }, recorder.Calls);
            Assert.Equal(html, Encoding.UTF8.GetString(recorder.Temp.ToArray()));
            Assert.EndsWith("\n\ntop 1\nfirstlinked words\nbottom 1", TestEngine.Read(m_folder, "out.png"));
            Assert.EndsWith("\n\ntop 2\nsecond\nbottom 2", TestEngine.Read(m_folder, "chosen.png"));
            Assert.EndsWith("\n\ntop 3\nthird\nbottom 3", TestEngine.Read(m_folder, "out_3.png"));

            // A callback that fails is answered as one that returned nothing, and the export goes on.
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "first\fsecond\fthird"));
                exporter.SetCallbackHandler(new Failing());
                exporter.SetExportTimeout(5000);
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "failing.png")).SetDestinationFormat(FileFormat.FI_PNG);
                exporter.Export();
            }
            // Page 3 ends with its bare text because the failed PrepareNewPage supplied no
            // margins, and the failed NewFileInfo did not stop later page files from being
            // written.
            Assert.EndsWith("\n\nthird", TestEngine.Read(m_folder, "failing_3.png"));
        }
    }
}
