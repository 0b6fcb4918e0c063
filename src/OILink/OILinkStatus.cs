using System.IO;

namespace OILink
{
    /// <summary>
    /// The outcome of OILink.init: whether the engine could be started, where it is, the engine's
    /// version, or why it is not available.
    /// </summary>
    public class OILinkStatus : OutsideInStatus
    {
        private bool m_available;
        private FileInfo m_executable;
        private string m_problem;

        public OITVersion VersionInfo { get; internal set; }

        public bool isAvailable()
        {
            return m_available;
        }

        public FileInfo getExecutable()
        {
            return m_executable;
        }

        public string getProblem()
        {
            return m_problem;
        }

        internal void setAvailable(bool available)
        {
            m_available = available;
        }

        internal void setExecutable(FileInfo executable)
        {
            m_executable = executable;
        }

        internal void setProblem(string problem)
        {
            m_problem = problem;
        }
    }
}
