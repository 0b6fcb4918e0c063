using System;
using System.IO;
using System.Security;


namespace OutsideIn
{
	/// <summary>
	/// The main class of the OutsideIn component.  As a utility class it only provides static methods used for global initialization, shutdown, and
	/// construction of new <see cref="Exporter"/> objects.
	/// </summary>
	public class OutsideIn
	{
		// defines the set of possible choices to interact with Outside In
		public enum IPCMethodChoices
		{
			SharedMemory = 0,
			StandardIO = 1
		};
		
		/// <summary>
		/// This is null until Init succeeds, so InstallLocation reads as null and new exporters
		/// receive a null location before that.
		/// </summary>
		static OutsideInConfig m_Configuration = null;
		private const int MINIMUM_PROCESS_MEM_LIMIT = 500; 
		private static int _ProcessMemoryLimitInMBs = 1024;
		private static OutsideIn.IPCMethodChoices _IPCMethodToUse = OutsideIn.IPCMethodChoices.SharedMemory;

		/// <summary>
		/// Gets/Sets the folder containing the Outside In libraries.
		/// </summary>
		/// <value>R/W.  The DirectoryInfo object containing the path to the scw_* binary folders.</value>
		/// <exception cref="OutsideInException"> if attempting to set a different installation path from a previous one</exception>
		public static DirectoryInfo InstallLocation
		{
			get
			{
				if (m_Configuration != null)
				{
					return m_Configuration.InstallLocation;
				}
				return null;
			}
			set
			{
				// The setter always runs a full Init with a new config that has only the location
				// set, so the other settings keep their defaults.
				OutsideInConfig Config = new OutsideInConfig(
				) {
						InstallLocation = value
					}
				;
				OutsideIn.Init(Config);
			}
		}
		
		
		public static int ProcessMemoryLimitInMBs
		{
			get
			{
				return _ProcessMemoryLimitInMBs;
			}
			set
			{
				// Any value below 500 is raised to 500, so a request for 100 stores and sends 500.
				_ProcessMemoryLimitInMBs = (value < MINIMUM_PROCESS_MEM_LIMIT) ? MINIMUM_PROCESS_MEM_LIMIT : value;
				// The limit is passed to the link layer on every set, and the clamped value is the
				// one sent rather than the value asked for.
				OILink.OILink.SetProcessMemoryLimit(_ProcessMemoryLimitInMBs);
			}
		}
		
		/// <summary>
		/// Used to set whether Outside In uses IPCMethodChoices.SharedMemory for interprocess communication, or 
		/// StandardIO.  The default value is IPCMethodChoices.SharedMemory.
		/// </summary>
		public static OutsideIn.IPCMethodChoices IPCMethodToUse
		{
			get
			{
				return _IPCMethodToUse;
			}
			set
			{
				_IPCMethodToUse = value;
				OILink.OILink.SetUseSharedMemory(value == OutsideIn.IPCMethodChoices.SharedMemory);
			}
		}
		
		
		/// <summary>
		/// This is the official object initializer for the library.
		/// It must be called before any other methods can be invoked.
		/// </summary>
		/// <param name="Config">The configuration to use for the library</param>
		/// <exception cref="OutsideInException"> if attempting to set a different installation path from a previous one</exception>
		public static void SetConfiguration(OutsideInConfig Config)
		{
			OutsideIn.Init(Config);
		}
		
		/// <summary>
		/// Initialize the OutsideIn library.
		/// </summary>
		/// <param name="Config">Configuration to use for the library</param> 
		/// <exception cref="OutsideInException"> if the library was already initialized or is not available</exception>
		private static void Init(OutsideInConfig Config)
		{
			try
			{
				OILink.OILinkStatus Status = OILink.OILink.Status;
				// A non-null status means an earlier Init already ran, so a second configuration
				// is refused even when it names the same location.
				if (Status != null)
				{
					throw new OutsideInException("The location has already been set.");
				}
				
				// Only the location and the idle timeout are passed here; MinimumWorkerCount is
				// not used.
				Status = OILink.OILink.init(
					Config.InstallLocation,
					Config.IdleWorkerTimeout,
					null
				);
				if (!Status.isAvailable())
				{
						throw new OutsideInException(Status.getProblem());
				}
				// A copy is stored, so later changes to the caller's config object do not affect
				// the stored configuration.
				m_Configuration = new OutsideInConfig(Config);
			}
			catch (Exception)
			{
				// The rethrow keeps the original exception type and stack trace.
				throw;
			}
		}

		/// <summary>
		/// OutsideIn is only a utility class, and is not meant to be instantiated.
		/// </summary>
	 	OutsideIn(){}

		/// <summary>
		/// Constructs a new <see cref="Exporter"/> object with the installation path passed to
		/// <see cref="SetConfiguration"/>
		/// </summary>
		/// <returns>a new <see cref="Exporter"/> object</returns>
		public static Exporter NewLocalExporter()
		{
			return new ExporterImpl(OutsideIn.m_Configuration?.InstallLocation, null);
		}
		
		/// <summary>
		/// Constructs a new <see cref="Exporter"/> object with the installation path passed to
		/// <see cref="SetConfiguration"/>, and with set user credentials.
		/// </summary>
		/// <param name="UserAuthentication">the credentials with which to set up the <see cref="Exporter"/> object</param>
		/// <returns>a new <see cref="Exporter"/> object</returns>
		public static Exporter NewLocalExporter(OILink.IAuthenticate UserAuthentication)
		{
			return new ExporterImpl(OutsideIn.m_Configuration?.InstallLocation, UserAuthentication);
		}
		
		/// <summary>
		/// Constructs a pre-existing <see cref="Exporter"/> object with the installation path passed to
		/// <see cref="SetConfiguration"/>, and retains the export options passed to the original export object.
		/// </summary>
		/// <returns>a new <see cref="Exporter"/> object</returns>
		public static Exporter NewLocalExporter(Exporter Original)
		{
			// The copy always uses the current global location, not the location the original
			// exporter was built with.
			return new ExporterImpl(Original, OutsideIn.m_Configuration?.InstallLocation );
		}
		
		/// <summary>
		/// Get the version of the Outside In core libraries.
		/// </summary>
		/// <returns>the version of the core libraries</returns>
		public static OutsideInVersion GetCoreVersion()
		{
			// This calls init with a location that may be null, and returns null when the status
			// is missing or the engine is not available.
			OILink.OILinkStatus Status = OILink.OILink.init(m_Configuration?.InstallLocation, null);
			if (Status != null)
			{
				if ( Status.isAvailable() ) 
				{
					return new OutsideInVersion( Status.VersionInfo);
				}
			}
			return null;
		}

		/// <summary>
		/// Interrupts the Outside In process monitor.
		/// </summary>
		public static void Shutdown()
		{
			// This only interrupts the monitor; it does not clear m_Configuration, so a later Init
			// is still refused.
			OILink.OILinkMonitor.interruptMonitor();
		}
	}
}
