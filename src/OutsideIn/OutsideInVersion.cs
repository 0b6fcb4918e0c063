using System;

namespace OutsideIn
{
	/// <summary>
	/// A class to hold version and build information.
	/// </summary>
	public class OutsideInVersion
	{
		enum VERSIONID
		{
			MajorVersion = 0,
			MinorVersion,
			DotVersion,
			PatchVersion,
			BuildVersion
		};
		string m_VersionString;
		DateTime m_BuildDateTime;
		
		/// <summary>
		/// An array of VersionComponents.  A string is split on '.' to populate this array.
		/// </summary>
		private string[] m_VersionComponents;
		
		internal OutsideInVersion( OILink.OITVersion verinfo ) {
			m_VersionString = verinfo.VersionString;
			char[] Seperator = { '.' };
			// A version string of "8.5.3.1.2" splits into five parts, read in the order major,
			// minor, dot, patch, build.
			m_VersionComponents = m_VersionString.Split( Seperator );
			m_BuildDateTime = verinfo.BuildDateTime;
		}
		/// <returns>
		/// The version as a string.
		/// </returns>
		public override string ToString( ) {
			// Patch and build numbers are left out of this string.
			return "Version: " + MajorVersion + "." + MinorVersion + "." + DotVersion + ", BuildDateTime: " + m_BuildDateTime.ToString();
		}
		
		/// <returns>
		/// The version as a string.
		/// </returns>
		public string GetVersion() {
			return this.MajorVersion + "." + this.MinorVersion + "." + this.DotVersion;
		}
		
		/// <value>
		/// The major version number for the core Outside In libraries.
		/// </value>
		public int MajorVersion
		{
			get
			{
				return GetVersionComponent( OutsideInVersion.VERSIONID.MajorVersion );
			}
		}
		/// <value>
		/// The minor version number for the core Outside In libraries.
		/// </value>
		public int MinorVersion
		{
			get
			{
				return GetVersionComponent( OutsideInVersion.VERSIONID.MinorVersion );
			}
		}
		/// <value>
		/// The dot version number for the core Outside In libraries.
		/// </value>
		public int DotVersion
		{
			get
			{
				return GetVersionComponent( OutsideInVersion.VERSIONID.DotVersion );
			}
		}
		/// <value>
		/// The patch version number for the core Outside In libraries.
		/// </value>
		internal int PatchVersion
		{
			get
			{
				return GetVersionComponent( OutsideInVersion.VERSIONID.PatchVersion );
			}
		}
		/// <value>
		/// The build version number for the core Outside In libraries.
		/// </value>
		internal int BuildVersion
		{
			get
			{
				return GetVersionComponent( OutsideInVersion.VERSIONID.BuildVersion );
			}
		}
		/// <value>
		/// Holds the build version and build date time for the core libraries.
		/// </value>
		public DateTime BuildDateTime {
			get { return m_BuildDateTime; }
		}

		/// <summary>
		/// A helper function that parses the version string into an array.
		/// </summary>
		/// <param name="id">The VERSIONID enum to be parsed.</param>
		/// <returns>
		/// An <code>int</code> that represents the version id portion.
		/// </returns>
		private int GetVersionComponent( OutsideInVersion.VERSIONID id )
		{
			if( null == m_VersionComponents )
			{
				return 0;
			}
			// Parts missing from a short string read as 0, so "8.5" gives a DotVersion of 0.
			if( (int)id >= m_VersionComponents.Length )
			{
				return 0;
			}
			// Int32.Parse throws FormatException when a part is not numeric, for example "5a".
			return Int32.Parse(m_VersionComponents[(int)id]);
		}
	}
}
