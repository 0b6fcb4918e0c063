using System;
using System.Globalization;

namespace OILink
{
    /// <summary>
    /// The engine's version as it reports it: a dotted version string ("8.5.6" or longer) and its
    /// build date ("Dec 14 2026") and time ("11:35:27").
    /// </summary>
    public class OITVersion
    {
        private readonly int[] m_components;

        public string VersionString { get; private set; }

        /// <summary>
        /// DateTime.MinValue when the engine's date and time cannot be read.
        /// </summary>
        public DateTime BuildDateTime { get; private set; }

        public OITVersion(string strVersion, string buildDate, string buildTime)
        {
            VersionString = strVersion;
            string[] parts = strVersion.Split('.');
            m_components = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                int.TryParse(parts[i], out m_components[i]);
            }
            DateTime built;
            if (DateTime.TryParse(buildDate + " " + buildTime, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out built))
            {
                BuildDateTime = built;
            }
        }

        public int MajorVersion { get { return Component(0); } }

        public int MinorVersion { get { return Component(1); } }

        /// <summary>
        /// The third component: 6 in "8.5.6".
        /// </summary>
        public int Revision { get { return Component(2); } }

        public string ToShortVersionString()
        {
            return MajorVersion + "." + MinorVersion + "." + Revision;
        }

        private int Component(int index)
        {
            return index < m_components.Length ? m_components[index] : 0;
        }
    }
}
