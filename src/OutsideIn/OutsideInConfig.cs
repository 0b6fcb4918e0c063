using System;
using System.IO;

namespace OutsideIn
{
	/// <summary>
	/// Stores a set of configuration options used when constructing an
	/// <code>OutsideIn</code> object.  These configuration options are
	/// global in scope for the entire application.
	/// </summary>
	public sealed class OutsideInConfig
	{
		/// <value>
		/// The directory containing the Outside In libraries.
		/// </value>
		public DirectoryInfo InstallLocation
		{
			get { return m_InstallLocationDirectory; }
			set { m_InstallLocationDirectory = value; }
		}
		
		private DirectoryInfo m_InstallLocationDirectory;
		
		/// <summary>
		/// The Has flags record whether a value was given on purpose, as opposed to a default being
		/// left in place.
		/// </summary>
		internal bool m_bHasIdleWorkerTimeout;
		
		internal bool m_bHasMinimumWorkerCount;
				
		/// <summary>
		/// The timeout defaults to 10000 ms, which is 10 seconds, even when it has never been set.
		/// </summary>
		private uint m_IdleWorkerTimeout = OILink.OILinkMonitor.DEFAULT_IDLE_PROCESSTIMEOUT;
		
		private uint m_MinimumWorkerCount; 
		
		/// <value>
		/// The time in milliseconds that an idle worker will remain prestarted.
		/// </value>
		public uint IdleWorkerTimeout
		{
			get { return m_IdleWorkerTimeout; }
			set
			{
				m_IdleWorkerTimeout = value;
				m_bHasIdleWorkerTimeout = true;
			}
		}
		
		/// <value>
		/// The number of workers that the executor will try to maintain in the pool.
		/// </value>
		[Obsolete("MinimumWorkerCount is deprecated")]
		public uint MinimumWorkerCount
		{
			get { return m_MinimumWorkerCount; }
			set
			{
				m_MinimumWorkerCount = value;
				m_bHasMinimumWorkerCount = true;
			}
		}
		
		/// <summary>
		/// Construct an instance of configuration options, with default
		/// values.
		/// </summary>
		public OutsideInConfig ()
		{
		}
		
		/// <summary>
		/// Construct an instance of configuration options, using specified
		/// values.
		/// </summary>
		/// <param name="InstallLocation">Value for the directory containing
		/// the Outside In libraries.</param>
		/// <param name="IdleWorkerTimeout">Value for the delay in milliseconds
		/// to maintain idle processes</param>
		/// <param name="MinimumWorkerCount">Value for
		/// the number of workers to keep alive at startup</param>
		public OutsideInConfig(
            DirectoryInfo InstallLocation,
			uint IdleWorkerTimeout,
			uint MinimumWorkerCount)
		{
			m_InstallLocationDirectory = InstallLocation;
			m_MinimumWorkerCount = MinimumWorkerCount;
			// This constructor marks both values as set, even when the caller passes zero for
			// them.
			m_bHasMinimumWorkerCount = true;
			m_IdleWorkerTimeout = IdleWorkerTimeout;
			m_bHasIdleWorkerTimeout = true;
		}
		
		
		/// <summary>
		/// Construct an instance of configuration options, using existing object to copy.
		/// </summary>
		/// <param name="original">the object to copy</param>
		public OutsideInConfig(OutsideInConfig original)
		{
			// The copy is shallow: the DirectoryInfo instance is shared with the original config.
			m_bHasIdleWorkerTimeout = original.m_bHasIdleWorkerTimeout;
			m_bHasMinimumWorkerCount = original.m_bHasMinimumWorkerCount;
			m_IdleWorkerTimeout = original.m_IdleWorkerTimeout;
			m_InstallLocationDirectory = original.m_InstallLocationDirectory;
			m_MinimumWorkerCount = original.m_MinimumWorkerCount;
		}
		
	}
}
