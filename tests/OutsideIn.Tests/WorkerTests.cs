/*
 * These tests drive the exporter library's worker processes through their lifecycle: reuse after
 * an exporter is disposed, recycling after a run of operations, ending when idle, on a memory
 * limit change or on shutdown, and replacement after a kill, a timeout or an engine failure. Each
 * test reads GetNativeProcessId before and after an event to tell whether the same worker served
 * both calls. TestEngine.Ended waits for a given process to exit, and its optional second argument
 * bounds the wait. Output files are read back to check which source text and settings the worker
 * used.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>Pooled, recycled, idle and dead worker processes, timeouts and engine errors.</summary>
    public class WorkerTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder for in.txt
        /// and out.txt.
        /// </summary>
        readonly DirectoryInfo m_folder = TestEngine.NewFolder();

        public WorkerTests()
        {
            TestEngine.Configure();
            // Setting the limit ends the pooled workers that earlier tests left.
            OutsideIn.ProcessMemoryLimitInMBs = 1024;
        }

        /// <summary>
        /// The caller owns the returned exporter and disposes it, which hands its worker back to
        /// the pool.
        /// </summary>
        Exporter NewExporter(string text)
        {
            Exporter exporter = OutsideIn.NewLocalExporter();
            exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", text));
            exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
            return exporter;
        }

        [Fact]
        public void AClosedExportersWorkerServesTheNextExporter()
        {
            int first;
            using (Exporter exporter = NewExporter("one"))
            {
                exporter.Export();
                // The id is read while the exporter is still open, before disposal returns the
                // worker to the pool.
                first = exporter.GetNativeProcessId();
            }
            // A source the engine refuses leaves the worker alive, and it is pooled again.
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            using (FileStream writeOnly = new FileStream(Path.Combine(m_folder.FullName, "w.txt"), FileMode.Create, FileAccess.Write))
            {
                // A write-only stream makes GetFileId fail in the engine, and the test checks the
                // worker survives that failure.
                exporter.SetSourceFile(writeOnly);
                Assert.Equal("source must be readable", Assert.Throws<OutsideInException>(() => exporter.GetFileId(FileIdInfoFlagValue.Normal)).Message);
                Assert.Equal(first, exporter.GetNativeProcessId());
            }
            using (Exporter exporter = NewExporter("two"))
            {
                exporter.Export();
                // The same id across all three exporters shows that one pooled worker served each
                // of them in turn.
                Assert.Equal(first, exporter.GetNativeProcessId());
            }
        }

        [Fact]
        public void AParentRecyclesItsWorkerAfter200OperationsButASubDocumentNever()
        {
            string zip = Path.Combine(m_folder.FullName, "a.zip");
            // The archive has one empty entry, so NewArchiveNodeExporter(0) has a member to open.
            using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
            {
                archive.CreateEntry("a.txt");
            }
            using (Exporter parent = OutsideIn.NewLocalExporter())
            {
                parent.SetSourceFile(zip);
                Exporter member = parent.NewArchiveNodeExporter(0);
                int worker = parent.GetNativeProcessId();
                // All 200 calls go through the member, and the worker survives them, yet the
                // parent's very next call ends it. So the member's calls count toward the parent's
                // limit, while only the parent's own call triggers the recycle.
                for (int i = 0; i < 200; i++)
                {
                    member.GetPageCount(FileFormat.FI_PDF);
                }
                Assert.False(TestEngine.Ended(worker, 0));
                parent.GetPageCount(FileFormat.FI_PDF);
                Assert.True(TestEngine.Ended(worker));
                // After the recycle, the parent's next call runs on a fresh worker, so the id
                // changes.
                parent.GetPageCount(FileFormat.FI_PDF);
                Assert.NotEqual(worker, parent.GetNativeProcessId());
            }
        }

        [Fact]
        public void IdleWorkersEndAndANewMemoryLimitReachesNewWorkers()
        {
            int idle;
            using (Exporter exporter = NewExporter("one"))
            {
                exporter.Export();
                idle = exporter.GetNativeProcessId();
            }
            // The extra 5000 ms is margin beyond the idle timeout before the worker must have
            // exited.
            Assert.True(TestEngine.Ended(idle, (int)TestEngine.IdleWorkerTimeout + 5000));

            using (Exporter exporter = NewExporter("two"))
            {
                exporter.Export();
                idle = exporter.GetNativeProcessId();
            }
            // Changing the limit ends the idle pooled worker within a second, rather than waiting
            // for the idle timeout.
            OutsideIn.ProcessMemoryLimitInMBs = 600;
            Assert.True(TestEngine.Ended(idle, 1000));
            using (Exporter exporter = NewExporter("three"))
            {
                exporter.Export();
            }
            // The engine writes its memory limit into the text output, which shows that the worker
            // started afterwards received 600.
            Assert.Contains("\nMemory limit: 600\n", TestEngine.Read(m_folder, "out.txt"));
        }

        [Fact]
        public void ShutdownEndsPooledWorkersAndALaterExporterStartsAgain()
        {
            int pooled;
            using (Exporter exporter = NewExporter("one"))
            {
                exporter.Export();
                pooled = exporter.GetNativeProcessId();
            }
            OutsideIn.Shutdown();
            // A wait of 0 checks that Shutdown ended the pooled worker at once.
            Assert.True(TestEngine.Ended(pooled, 0));
            using (Exporter exporter = NewExporter("two"))
            {
                exporter.Export();
            }
            Assert.EndsWith("\n\ntwo", TestEngine.Read(m_folder, "out.txt"));
        }

        /// <summary>Kills the worker while the engine waits for a temporary file.</summary>
        class Killer : Callback
        {
            public Exporter Exporter;

            /// <summary>
            /// The worker is killed, and this method waits for it to exit, so the engine's pending
            /// request finds the process gone before the callback returns.
            /// </summary>
            public override CreateTempFileResponse CreateTempFile()
            {
                Process worker = Process.GetProcessById(Exporter.GetNativeProcessId());
                worker.Kill();
                worker.WaitForExit();
                return null;
            }
        }

        [Fact]
        public void AWorkerThatDiesIsReportedAndReplaced()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                // The source is an in-memory stream, and the test relies on the engine calling
                // CreateTempFile during GetFileId.
                exporter.SetSourceFile(new MemoryStream(Encoding.UTF8.GetBytes("streamed")));
                exporter.SetCallbackHandler(new Killer { Exporter = exporter });
                OutsideInException died = Assert.Throws<OutsideInException>(() => exporter.GetFileId(FileIdInfoFlagValue.Normal));
                Assert.Equal("OI process was killed by the OS due to a fatal exception", died.Message);
                int dead = exporter.GetNativeProcessId();

                // The plain callback replaces Killer, so the next export is not killed as well.
                exporter.SetCallbackHandler(new Callback());
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                exporter.Export();
                Assert.NotEqual(dead, exporter.GetNativeProcessId());
            }
            // The streamed text reaches the output, so the replacement worker read the same stream
            // source.
            Assert.EndsWith("\n\nstreamed", TestEngine.Read(m_folder, "out.txt"));
        }

        [Fact]
        public void ARequestPastItsDeadlineTimesOutAndTheNextExportOpensTheSourceAgain()
        {
            using (Exporter exporter = NewExporter("late"))
            {
                // The first call starts a worker with the source open, which gives a process to
                // stop.
                exporter.GetPageCount(FileFormat.FI_PDF);
                exporter.SetExportTimeout(700);
                exporter.SetIdentifyTimeout(700);
                // The stopped worker answers nothing until it is ended.
                Process.Start("kill", "-STOP " + exporter.GetNativeProcessId()).WaitForExit();
                OutsideInException late = Assert.Throws<OutsideInException>(() => exporter.Export());
                Assert.Equal(OILink.OILinkSccErr.OILINK_EXPORTTIMEOUT.getId(), late.ErrorCode);

                // With the timeout back at 0 the export succeeds, and the output holds the source
                // text again.
                exporter.SetExportTimeout(0);
                exporter.Export();
                Assert.EndsWith("\n\nlate", TestEngine.Read(m_folder, "out.txt"));

                // The engine waits on a named pipe that nobody writes.
                string pipe = Path.Combine(m_folder.FullName, "pipe");
                Process.Start("mkfifo", pipe).WaitForExit();
                // Identify runs under the 700 ms identify timeout, and the failure still reports
                // the export-timeout code.
                late = Assert.Throws<OutsideInException>(() => exporter.Identify(new FileInfo(pipe)));
                Assert.Equal(OILink.OILinkSccErr.OILINK_EXPORTTIMEOUT.getId(), late.ErrorCode);
            }
        }

        [Fact]
        public void AnEngineFailureCarriesItsCodeAndRestartsTheWorker()
        {
            // The text starts with the zip signature bytes but is not a valid archive, which makes
            // the engine fail.
            using (Exporter exporter = NewExporter("PK\u0003\u0004 is no archive"))
            {
                OutsideInException failed = Assert.Throws<OutsideInException>(() => exporter.Export());
                Assert.Equal(OILink.OILinkSccErr.ENGINEFAILED.getId(), failed.ErrorCode);
                Assert.Equal(OILink.OILinkSccErr.ENGINEFAILED.getDescription(), failed.ErrorDescription);
                int failedWorker = exporter.GetNativeProcessId();
                // The worker that failed is ended rather than pooled.
                Assert.True(TestEngine.Ended(failedWorker));
                // The source that failed to open is opened again by the next call.
                Assert.Equal(OILink.OILinkSccErr.ENGINEFAILED.getId(), Assert.Throws<OutsideInException>(() => exporter.Export()).ErrorCode);

                exporter.SetSourceFile(TestEngine.Write(m_folder, "good.txt", "good"));
                exporter.Export();
                // The good source is exported by a worker other than the failed one.
                Assert.NotEqual(failedWorker, exporter.GetNativeProcessId());
            }
            Assert.EndsWith("\n\ngood", TestEngine.Read(m_folder, "out.txt"));
        }
    }
}
