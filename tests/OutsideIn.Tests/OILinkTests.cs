/*
 * Drives the low-level OILink client directly, without an Exporter. Each test creates a client,
 * calls the engine with the handles it gets back, and calls endProcess in finally so that a failed
 * assertion still ends the engine process. Engine errors surface as OILinkErrorCodeException
 * carrying an OILinkSccErr.
 */
using System.IO;
using System.Text;
using OILink;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>The OILink layer against the engine stand-in over the StandardIO transport.</summary>
    public class OILinkTests
    {
        public OILinkTests()
        {
            TestEngine.Configure();
        }

        [Fact]
        public void InitFindsStartsAndVersionChecksTheEngine()
        {
            // Status follows the configured install folder: the executable is OILink.exe inside
            // it, and a build time other than MinValue shows that version information was read.
            OILinkStatus status = OILink.OILink.Status;

            Assert.True(status.isAvailable());
            Assert.Equal(Path.Combine(TestEngine.Location.FullName, "OILink.exe"), status.getExecutable().FullName);
            Assert.NotEqual(System.DateTime.MinValue, status.VersionInfo.BuildDateTime);
        }

        [Fact]
        public void IdentifiesFilesByContent()
        {
            DirectoryInfo folder = TestEngine.NewFolder();
            FileInfo text = TestEngine.Write(folder, "a.dat", "plain words\r\n");
            FileInfo html = TestEngine.Write(folder, "b.dat", "<html><body><p>Hi</p></body></html>");
            OILink.OILink lnk = new OILink.OILink(null);
            try
            {
                // Through the client's reads, and by the path that the engine opens itself.
                Assert.Equal(FileFormat.FI_TEXT.GetId(), lnk.FIGetFileId(text, false));
                // The FileInfo overload is read through the client; the string overload passes a
                // path for the engine to open.
                Assert.Equal(FileFormat.FI_HTML.GetId(), lnk.FIGetFileId(html.FullName, false));
            }
            finally
            {
                lnk.endProcess();
            }
        }

        [Fact]
        public void ExportsTextToAFileAndToAStream()
        {
            DirectoryInfo folder = TestEngine.NewFolder();
            FileInfo source = TestEngine.Write(folder, "in.txt", "first page\fsecond page");
            FileInfo output = new FileInfo(Path.Combine(folder.FullName, "out.pdf"));
            MemoryStream stream = new MemoryStream();
            OILink.OILink lnk = new OILink.OILink(null);
            try
            {
                // Order matters: the document is opened first, each export is opened on its handle
                // and closed before the document is closed.
                OIHandle doc = lnk.DAOpenDocument(source);
                OIHandle toFile = lnk.EXOpenExport(doc, FileFormat.FI_PDF.GetId(), output, null);
                // One form feed in the source gives a page count of 2.
                Assert.Equal(2, lnk.EXRunExport(toFile).DwPageCount);
                lnk.EXCloseExport(toFile);
                // The stream is wrapped in StreamToBasicIO; in the text output the form feed comes
                // back as a newline.
                OIHandle toStream = lnk.EXOpenExport(doc, FileFormat.FI_TEXT.GetId(), new StreamToBasicIO(stream, null, false), null, true);
                lnk.EXRunExport(toStream);
                lnk.EXCloseExport(toStream);
                lnk.DACloseDocument(doc);
            }
            finally
            {
                lnk.endProcess();
            }
            string pdf = File.ReadAllText(output.FullName);
            Assert.StartsWith("Format: " + FileFormat.FI_PDF, pdf);
            Assert.EndsWith("first page\fsecond page", pdf);
            Assert.EndsWith("first page\nsecond page", Encoding.UTF8.GetString(stream.ToArray()));
        }

        [Fact]
        public void EngineErrorsCarryTheirCode()
        {
            OILink.OILink lnk = new OILink.OILink(null);
            try
            {
                OILinkErrorCodeException missing = Assert.Throws<OILinkErrorCodeException>(() => lnk.FIGetFileId("/no/such/file.txt", false));
                Assert.Same(OILinkSccErr.FILEOPENFAILED, missing.getSccErr());
                // 424242 is a handle this client never got from the engine, so the call fails with
                // BADHANDLE.
                OILinkErrorCodeException badHandle = Assert.Throws<OILinkErrorCodeException>(() => lnk.DAGetFileId(new OIHandle(424242)));
                Assert.Same(OILinkSccErr.BADHANDLE, badHandle.getSccErr());
            }
            finally
            {
                lnk.endProcess();
            }
        }
    }
}
