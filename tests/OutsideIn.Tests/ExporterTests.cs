/*
 * Tests the public Exporter obtained from OutsideIn.NewLocalExporter: one-time configuration and
 * the engine version, content-based identification, exporting from files, paths and streams,
 * merging several sources, and how options show up in the output. Each output these tests read
 * starts with a header of lines such as 'Format: ...' and option values, then a blank line and the
 * body. So most checks look for a header line with Contains and for the body with EndsWith.
 * ConfigureAFreshCopy loads a separate, collectible copy of the assembly so that failed
 * configurations leave the shared, already configured state alone.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using OutsideIn.Options;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>Configuring, identifying, exporting, merging and options through NewLocalExporter.</summary>
    public class ExporterTests
    {
        /// <summary>
        /// A new folder per test instance keeps the fixed file names of different tests apart.
        /// </summary>
        readonly DirectoryInfo m_folder = TestEngine.NewFolder();

        public ExporterTests()
        {
            TestEngine.Configure();
        }

        [Fact]
        public void ConfiguresOnceStartsTheEngineAndReportsItsVersion()
        {
            Version library = typeof(Exporter).Assembly.GetName().Version;
            Assert.Equal(library.Major + "." + library.Minor + "." + library.Build, OutsideIn.GetCoreVersion().GetVersion());
            // The constructor has already configured the library, so a second SetConfiguration
            // must throw.
            OutsideInException again = Assert.Throws<OutsideInException>(() => OutsideIn.SetConfiguration(new OutsideInConfig { InstallLocation = TestEngine.Location }));
            Assert.Contains("already been set", again.Message);

            OutsideIn.ProcessMemoryLimitInMBs = 100;
            // A value of 100 reads back as 500, and the output header shows that 500 is what
            // reaches the engine.
            Assert.Equal(500, OutsideIn.ProcessMemoryLimitInMBs);
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "text"));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                exporter.Export();
            }
            Assert.Contains("Memory limit: 500\n", TestEngine.Read(m_folder, "out.txt"));
            // The limit is process-wide, so it is set back to 1024 for the tests that run after
            // this one.
            OutsideIn.ProcessMemoryLimitInMBs = 1024;
        }

        [Fact]
        public void AFolderWithoutAWorkingEngineCannotBeConfigured()
        {
            // The test's folder is still empty here, so no engine executable is found in it.
            Assert.Contains("could not be located", ConfigureAFreshCopy().Message);

            File.WriteAllText(Path.Combine(m_folder.FullName, "oilink.exe"), "not a program");
            // A non-program is written under both spellings of the executable name, so whichever
            // casing is looked up exists and starting it fails.
            File.Copy(Path.Combine(m_folder.FullName, "oilink.exe"), Path.Combine(m_folder.FullName, "OILink.exe"));
            Exception unstartable = ConfigureAFreshCopy();
            // The type is compared by its full name because the exception comes from the
            // separately loaded copy, whose OutsideInException is a different type from the one
            // this test references.
            Assert.Equal("OutsideIn.OutsideInException", unstartable.GetType().FullName);
            Assert.StartsWith("Cannot start the OILink process", unstartable.Message);
        }

        /// <summary>
        /// Configures a fresh copy of the library, so that a failed configuration stays out of the
        /// tests' own, against the test's folder, and returns what the configuration threw.
        /// </summary>
        Exception ConfigureAFreshCopy()
        {
            // Being collectible lets Unload drop this copy, and its static state, after the
            // attempt.
            AssemblyLoadContext context = new AssemblyLoadContext("unconfigured", true);
            Assembly library = context.LoadFromAssemblyPath(typeof(Exporter).Assembly.Location);
            Type configType = library.GetType("OutsideIn.OutsideInConfig");
            object config = Activator.CreateInstance(configType);
            // Properties are set by reflection because the copy's types differ from the ones this
            // test is compiled against.
            configType.GetProperty("InstallLocation").SetValue(config, m_folder);

            // Invoking through reflection wraps whatever SetConfiguration throws in
            // TargetInvocationException; its inner exception is the actual error, and the method
            // returns that.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => library.GetType("OutsideIn.OutsideIn").GetMethod("SetConfiguration").Invoke(null, new[] { config }));
            context.Unload();
            return e.InnerException;
        }

        [Fact]
        public void IdentifiesFilesByContent()
        {
            // The .bin names give no hint of the format, so identification has to come from the
            // content.
            FileInfo zip = new FileInfo(Path.Combine(m_folder.FullName, "c.bin"));
            using (ZipArchive archive = ZipFile.Open(zip.FullName, ZipArchiveMode.Create))
            {
                archive.CreateEntry("a.txt");
            }
            FileInfo utf8 = TestEngine.Write(m_folder, "u.bin", "gr\u00fc\u00dfe");
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                Assert.Same(FileFormat.FI_ZIP, exporter.Identify(zip));
                Assert.Same(FileFormat.FI_RTF, exporter.Identify(TestEngine.Write(m_folder, "r.bin", "{\\rtf1 hello}")));
                Assert.Same(FileFormat.FI_TEXT, exporter.Identify(utf8));
                // With the extended flag, the same UTF-8 bytes are reported as FI_UTF8 instead of
                // the generic FI_TEXT.
                Assert.Same(FileFormat.FI_UTF8, exporter.Identify(utf8, true));

                exporter.SetSourceFile(TestEngine.Write(m_folder, "t.bin", "plain"));
                Assert.Same(FileFormat.FI_TEXT, exporter.GetFileId(FileIdInfoFlagValue.Normal));
                // RawFI gives the engine's raw result, FI_ASCII, where Normal reports FI_TEXT for
                // the same file.
                Assert.Same(FileFormat.FI_ASCII, exporter.GetFileId(FileIdInfoFlagValue.RawFI));
                // SetPerformExtendedFI returns the exporter, so the new source is set on the same
                // instance; GetFileId then matches Identify(utf8, true).
                exporter.SetPerformExtendedFI(true).SetSourceFile(utf8);
                Assert.Same(FileFormat.FI_UTF8, exporter.GetFileId(FileIdInfoFlagValue.Normal));

                OutsideInException missing = Assert.Throws<OutsideInException>(() => exporter.Identify(new FileInfo(Path.Combine(m_folder.FullName, "none"))));
                // A missing file surfaces as OutsideInException whose ErrorCode is the OILink
                // FILEOPENFAILED id.
                Assert.Equal(OILink.OILinkSccErr.FILEOPENFAILED.getId(), missing.ErrorCode);
            }
        }

        [Fact]
        public void ExportsFromFilesPathsAndStreams()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.htm", "<html><body><p>one</p>\f<p>two &amp; three</p></body></html>"));
                exporter.SetDestinationFile(new FileInfo(Path.Combine(m_folder.FullName, "out.pdf"))).SetDestinationFormat(FileFormat.FI_PDF);
                exporter.Export();
                Assert.Equal(2, exporter.GetExportStatus().PageCount);
                // A plain export sets no status flags.
                Assert.Equal(ExportStatusFlags.NoInformationAvailable, exporter.GetExportStatus().StatusFlags);
                // The body has the entity decoded and the two paragraphs separated by the form
                // feed that split the pages.
                Assert.EndsWith("\n\none\ftwo & three", TestEngine.Read(m_folder, "out.pdf"));

                MemoryStream output = new MemoryStream();
                exporter.SetSourceFile(new MemoryStream(Encoding.UTF8.GetBytes("from a stream")), "in.txt");
                exporter.SetDestinationFile(output).SetDestinationFormat(FileFormat.FI_TEXT);
                exporter.Export();
                // For a stream destination, the header and body are checked on the bytes the
                // stream received.
                Assert.StartsWith("Format: " + FileFormat.FI_TEXT, Encoding.UTF8.GetString(output.ToArray()));
                Assert.EndsWith("\n\nfrom a stream", Encoding.UTF8.GetString(output.ToArray()));
            }
            // The output is finished when the export closes it; a failure there fails the export.
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "text"));
                exporter.SetDestinationFile(new FullDisk()).SetDestinationFormat(FileFormat.FI_TEXT);
                Assert.Contains("the disk is full", Assert.Throws<OutsideInException>(() => exporter.Export()).Message);
            }
        }

        /// <summary>An output that takes the bytes but cannot finish them.</summary>
        class FullDisk : MemoryStream
        {
            /// <summary>
            /// MemoryStream's Write is kept, so the bytes are accepted and only the final Flush
            /// fails.
            /// </summary>
            public override void Flush()
            {
                throw new IOException("the disk is full");
            }
        }

        [Fact]
        public void ExportNeedsASourceAndAFormat()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt"));
                // The source is checked before the format: with only a destination file set, the
                // missing input is reported first.
                Assert.Contains("No input document", Assert.Throws<OutsideInException>(() => exporter.Export()).Message);
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "text"));
                Assert.Contains("No destination file format", Assert.Throws<OutsideInException>(() => exporter.Export()).Message);
            }
        }

        [Fact]
        public void MergesSourcesIntoPagedFormatsOnly()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                // Sources of four kinds are merged in the order added: a FileInfo, a path string,
                // a stream and a memory-mapped file.
                exporter.AddSourceFile(TestEngine.Write(m_folder, "1.txt", "first"));
                exporter.AddSourceFile(Path.Combine(TestEngine.Write(m_folder, "2.txt", "second\fthird").FullName));
                exporter.AddSourceFile(new MemoryStream(Encoding.UTF8.GetBytes("fourth")));
                // A new 5-byte map, exactly the length of 'fifth', which is also the length passed
                // to OIMemMapFile.
                MemoryMappedFile map = MemoryMappedFile.CreateNew(null, 5);
                using (MemoryMappedViewStream view = map.CreateViewStream())
                {
                    view.Write(Encoding.UTF8.GetBytes("fifth"));
                }
                exporter.AddSourceFile(new OILink.OIMemMapFile(map, "fifth", 5));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.pdf")).SetDestinationFormat(FileFormat.FI_PDF);
                exporter.Export();
                Assert.EndsWith("\n\nfirst\fsecond\fthird\ffourth\ffifth", TestEngine.Read(m_folder, "out.pdf"));
                // Four sources give five pages, because the second source splits at its form feed.
                Assert.Equal(5, exporter.GetExportStatus().PageCount);

                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                Assert.Contains("multiple export", Assert.Throws<OutsideInException>(() => exporter.Export()).Message);
                // Plain text cannot take merged sources; the export fails before out.txt is
                // created.
                Assert.False(File.Exists(Path.Combine(m_folder.FullName, "out.txt")));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.tif")).SetDestinationFormat(FileFormat.FI_TIFF);
                Assert.Throws<OutsideInException>(() => exporter.Export());
                // TIFF fails while single-page; after SetTIFFMultiPage(true) the same sources
                // merge into one TIFF.
                exporter.SetTIFFMultiPage(true);
                exporter.Export();
                Assert.EndsWith("\n\nfirst\fsecond\fthird\ffourth\ffifth", TestEngine.Read(m_folder, "out.tif"));
            }
        }

        [Fact]
        public void OptionsReachTheEngine()
        {
            FileInfo template = TestEngine.Write(m_folder, "template.htm", "<html><body>[[content]]</body></html>");
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "Protected-By: secret\n<b>body</b>"));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.htm")).SetDestinationFormat(FileFormat.FI_HTML);
                // The test expects the Protected-By line to make the source require the password
                // 'secret', so this first export fails with BADPASSWORD.
                OutsideInException locked = Assert.Throws<OutsideInException>(() => exporter.Export());
                Assert.Equal(OILink.OILinkSccErr.BADPASSWORD.getId(), locked.ErrorCode);
                Assert.Equal(OILink.OILinkSccErr.BADPASSWORD.getDescription(), locked.ErrorDescription);

                // 'secret' is the second password in the list and still opens the source. The
                // template wraps the output at its [[content]] marker. Forcing HTML as the source
                // format leaves '<b>body</b>' as just 'body'.
                exporter.SetPasswords(new[] { "other", "secret" }).SetTemplateFile(template).SetSourceFormat(FileFormat.FI_HTML);
                exporter.SetDefaultPrintFont(new FontInfo("Courier", 24));
                exporter.SetGridWrapInfo(new GridWrapInfo(true) { MaxRows = 40 });
                // DMY with two-digit day and month, a four-digit year and '.' appears in the
                // header as 'digits 224, separator .'.
                exporter.SetShortDateFormat(new ShortDateFormat(ShortDateFormat.DateOrder.DMY, ShortDateFormat.DayDigits.Digits2, ShortDateFormat.MonthDigits.Digits2, ShortDateFormat.YearDigits.Digits4, '.'));
                exporter.Export();
                // After the export, identification reports the source format that was forced.
                Assert.Same(FileFormat.FI_HTML, exporter.GetFileId(FileIdInfoFlagValue.Normal));
            }
            string html = TestEngine.Read(m_folder, "out.htm");
            Assert.StartsWith("<html><body>Format: " + FileFormat.FI_HTML, html);
            Assert.Contains("\nDefault font: Courier, height 24\n", html);
            Assert.Contains("\nShort date format: DMY, digits 224, separator .\n", html);
            Assert.Contains("\nGrid wrap: True\nGrid rows: 40\n", html);
            // Only MaxRows was set, so no column limit is written.
            Assert.DoesNotContain("Grid columns", html);
            Assert.EndsWith("\n\nbody</body></html>", html);
        }

        [Fact]
        public void ACopiedExporterKeepsTheOriginalsOptions()
        {
            // Not in a using block: the original stays open while the copy is made and exports,
            // and is closed only afterwards.
            Exporter original = OutsideIn.NewLocalExporter();
            original.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "copied"));
            original.SetDestinationFormat(FileFormat.FI_PDF);
            original.SetDefaultPrintFont(new FontInfo("Courier", 24));
            // The copy takes the source, destination format and font from the original and sets
            // only its own destination file.
            using (Exporter copy = OutsideIn.NewLocalExporter(original))
            {
                copy.SetDestinationFile(Path.Combine(m_folder.FullName, "copy.pdf"));
                copy.Export();
            }
            original.Close();
            string output = TestEngine.Read(m_folder, "copy.pdf");
            Assert.StartsWith("Format: " + FileFormat.FI_PDF + "\n", output);
            Assert.Contains("\nDefault font: Courier, height 24\n", output);
            Assert.EndsWith("\n\ncopied", output);
        }
    }
}
