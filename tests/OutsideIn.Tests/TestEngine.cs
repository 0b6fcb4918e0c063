using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The library keeps process-wide state (one configuration, one monitor, pooled workers), so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutsideIn.Tests
{
    /// <summary>
    /// Configures the library once, as a caller on Linux does, against the engine stand-in that the
    /// build puts in an engine folder beside the tests, and makes the files the tests work on.
    /// </summary>
    static class TestEngine
    {
        public static readonly DirectoryInfo Location = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "engine"));

        /// <summary>How long a pooled worker waits for its next owner, in milliseconds.</summary>
        public const uint IdleWorkerTimeout = 2000;

        static bool s_configured;

        /// <summary>Holds every test's files; removed when the tests end.</summary>
        static readonly DirectoryInfo s_root = Directory.CreateTempSubdirectory("outsidein-tests-");

        static TestEngine()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => s_root.Delete(true);
        }

        public static void Configure()
        {
            if (!s_configured)
            {
                OutsideIn.IPCMethodToUse = OutsideIn.IPCMethodChoices.StandardIO;
                OutsideIn.SetConfiguration(new OutsideInConfig { InstallLocation = Location, IdleWorkerTimeout = IdleWorkerTimeout });
                s_configured = true;
            }
        }

        /// <summary>A new empty folder for one test's files.</summary>
        public static DirectoryInfo NewFolder()
        {
            return s_root.CreateSubdirectory(Guid.NewGuid().ToString("N"));
        }

        public static FileInfo Write(DirectoryInfo folder, string name, string content)
        {
            string path = Path.Combine(folder.FullName, name);
            File.WriteAllText(path, content);
            return new FileInfo(path);
        }

        public static string Read(DirectoryInfo folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder.FullName, name));
        }

        /// <summary>Whether the process has ended, waiting up to the given time for it.</summary>
        public static bool Ended(int processId, int milliseconds = 5000)
        {
            try
            {
                return Process.GetProcessById(processId).WaitForExit(milliseconds);
            }
            catch (ArgumentException)
            {
                return true;
            }
        }
    }
}
