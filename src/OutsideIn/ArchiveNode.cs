using System;

namespace OutsideIn
{
	/// <summary>
	/// Represents a single component of an archive file.
	/// </summary>
	public class ArchiveNode
	{
		/// <summary>
		/// The integer index of this node in the list.
		/// </summary>
		public int NodeNum {
			get {
				return m_nNodeNum;
			}
		}
		
		/// <summary>
		/// The name of this node in the archive
		/// </summary>
		public string NodeName
		{
			get
			{
				return m_strNodeName;
			}
		}

		/// <summary>
		/// The size in bytes of this component before decompression
		/// </summary>
		public int FileSize
		{
			get
			{
				return m_dwFileSize;
			}
		}
		
		/// <summary>
		/// The time of the last modification of this component before compression
		/// </summary>
		public DateTime NodeTime
		{
			get
			{
				return m_NodeTime;
			}
		}

		/// <summary>
		/// Signals whether this node is an archive subdirectory
		/// </summary>
		public bool IsDirectory
		{
			get
			{
				return m_bIsDirectory;
			}
		}

		int		m_nNodeNum;
		string	m_strNodeName;
		int		m_dwFileSize;
		DateTime	m_NodeTime;
		bool	m_bIsDirectory;

		/// <summary>
		/// This constructor sets only the index; the name stays null, the size stays 0 and the time
		/// stays DateTime.MinValue.
		/// </summary>
		internal ArchiveNode( int nNodeNum )
		{
			m_nNodeNum = nNodeNum;
		}

		internal ArchiveNode( int nodeNum, String nodeName, int nodefileSize, int nodetime, bool nodeIsDirectory )
		{
			m_nNodeNum = nodeNum;
			m_strNodeName = nodeName;
			m_dwFileSize = nodefileSize;
			// The packed DOS timestamp is unpacked once here.
			m_NodeTime = DosTimeToDateTime( nodetime );
			m_bIsDirectory = nodeIsDirectory;
		}
		
		private DateTime DosTimeToDateTime( int DOSTime )
		{
			// The high 16 bits hold the date and the low 16 bits hold the time.
			int	Date = ( DOSTime >> (16)) & (0xFFFF );
			int	Time = ( DOSTime) & (0xFFFF);
			int	years, months, days, hours, minutes, seconds;

			// The year is stored as an offset from 1980 in 7 bits, so the years covered run from
			// 1980 to 2107.
			years = ( Date >> (9)) & (0x7F);
			months = ( Date >> (5)) & (0xF);
			days = ( Date) & (0x1F);

			hours = ( Time >> (11)) & (0x1F);
			minutes = ( Time >> (5)) & (0x3F);
			// DOS keeps seconds divided by two in 5 bits, so the shift doubles them and odd
			// seconds cannot occur; a stored value of 7 gives 14 seconds.
			seconds = ( Time << (1)) & (0x3E);

			// A zero date, as directory entries often carry, has no month or day; it gives the
			// default time.
			if ( months == 0 || days == 0 )
				return DateTime.MinValue;
			return new DateTime( 1980 + years, months, days, hours, minutes, seconds );

		}
	}
}
