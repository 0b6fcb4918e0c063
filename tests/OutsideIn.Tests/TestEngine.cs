using System;
using System.IO;
using Xunit;

// The library keeps process-wide state (one configuration, one monitor, pooled workers), so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutsideIn.Tests
{
    /// <summary>
    /// Configures the library once against the engine stand-in that the build puts in an oi folder
    /// beside the tests, and makes the files the tests work on.
    /// </summary>
    static class TestEngine
    {
        public static readonly DirectoryInfo Location = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "oi"));

        static bool s_configured;

        public static void Configure()
        {
            if (!s_configured)
            {
                OILink.OILink.SetUseSharedMemory(false);
                OILink.OILinkStatus status = OILink.OILink.init(Location, null);
                Assert.True(status.isAvailable(), status.getProblem());
                s_configured = true;
            }
        }

        /// <summary>A new empty folder for one test's files.</summary>
        public static DirectoryInfo NewFolder()
        {
            return Directory.CreateTempSubdirectory("outsidein-tests-");
        }

        public static FileInfo Write(DirectoryInfo folder, string name, string content)
        {
            string path = Path.Combine(folder.FullName, name);
            File.WriteAllText(path, content);
            return new FileInfo(path);
        }
    }
}
