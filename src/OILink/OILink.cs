/*
 * Drives a separate native helper process, OILink.exe, by exchanging protobuf messages with it.
 * The transport is either the helper's redirected standard input and output, or a named
 * memory-mapped buffer whose use is passed back and forth through a named mutex. The static init
 * locates the executable, starts a throwaway instance to prove the handshake and version match,
 * and caches the outcome in a process-wide status object; each OILink object then owns one helper
 * started by its constructor. Public DA, EX and FI calls build a ToNative request, send it, and
 * block in waitForMessage. That method serves the helper's IO and callback requests against a map
 * of registered BasicIO streams until the reply of the expected type arrives. The transport switch
 * and debug flags are static and fixed once init has run, and replies are matched only by type, so
 * requests on one instance must not be interleaved.
 */
using Google.Protobuf;
using oilinkmessages;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static oilinkmessages.DASetOption.Types;

namespace OILink
{
    /// <summary>
    /// The class for working with native oilink
    /// </summary>
    public class OILink : ProcessOwner
    {
        /// <summary>
        /// Handle to the helper process. It is set to null when the helper is found to have exited,
        /// when endProcess finishes, or when handleErrorMessage sees the uncaught-exception code;
        /// isAlive, endProcess and readSMMessage treat null as no running helper.
        /// </summary>
        private Process m_nativeProcess;
        /// <summary>
        /// Process id reported by the helper in its Imhere reply during start-up, not read from
        /// m_nativeProcess, so it keeps its value after the handle is cleared.
        /// </summary>
        private int m_nativeProcessId;
        /// <summary>
        /// Pipe-mode streams to the helper's standard input and output; both stay null when shared
        /// memory is in use.
        /// </summary>
        private StreamWriter m_nativeCin;
        private StreamReader m_nativeCout;
        /// <summary>
        /// Next IO id to hand out. Each registration takes the current value and then increments
        /// it, so ids handed out this way keep rising even after DACloseDocument empties the map;
        /// FIGetFileId is the one path that registers under a fixed id of 0 instead.
        /// </summary>
        private int m_MaxFileID;
        /// <summary>
        /// Callback asked to handle file creation, temp files, opened files, new-file info and page
        /// events requested by the helper. EXOpenExport and SetCallback set it, and both fall back
        /// to m_defaultcallback, which the constructor creates and binds to this instance.
        /// </summary>
        private OILinkCallback m_callback;
        private OILinkCallback m_defaultcallback;
        /// <summary>
        /// Directories of the current output sink, input source and template file. They are set
        /// when a file-backed stream of that kind is registered, read through the internal
        /// get...Directory accessors, and all cleared by DACloseDocument; EXCloseExport also clears
        /// the output one.
        /// </summary>
        private DirectoryInfo m_outputDirectory;
        private DirectoryInfo m_inputDirectory;
        private DirectoryInfo m_templateDirectory;
        /// <summary>
        /// Counter that only increaseAge changes and getAge reads; nothing in this class resets it.
        /// </summary>
        private int m_age;
        /// <summary>
        /// Named mutex shared with the helper; holding it gives the right to touch the
        /// memory-mapped buffer. This thread owns it from its creation in startExe, keeps it after
        /// each readSMMessage returns a message, and gives it up in each sendSMMessage.
        /// </summary>
        private Mutex _SMMutex;
        /// <summary>
        /// Named semaphore with a maximum count of one that startExe releases once after creating
        /// it; ReleaseLocalMutex takes that count and LockLocalMutex gives it back.
        /// </summary>
        private Semaphore _PSem;
        /// <summary>
        /// Memory map and a stream over its whole length, created in startExe in shared-memory
        /// mode; closeNativeIO drops both references.
        /// </summary>
        private MemoryMappedFile _MemMapFile;
        private MemoryMappedViewStream _MemMapFileStream;
        /// <summary>
        /// Size in bytes of the shared buffer; message sizes above it are rejected both when
        /// sending and when reading.
        /// </summary>
        private const int MMFILESIZE = 65792;
        /// <summary>
        /// Offset just past the last message read from shared memory, that is the 6-byte header
        /// plus the payload. readBytes starts there to pick up raw bytes that sit directly after
        /// that message in the buffer.
        /// </summary>
        private int _DataOffset;

        /// <summary>
        /// Ids sent as AcknowledgeData.MessageId after waitForMessage has handled an IO open, an IO
        /// end-of-data, an IO write, or (in handleNewFileInfo) a new-file-info request.
        /// </summary>
        private const int AcknowledgeIoOpen = 22;
        private const int AcknowledgeIoEof = 17;
        private const int AcknowledgeIoWriteBytes = 18;
        private const int AcknowledgeNewFileInfo = 25;
        /// <summary>
        /// Error code that handleErrorMessage treats as the helper having died, clearing
        /// m_nativeProcess before it throws.
        /// </summary>
        private const int UncaughtExceptionErrorCode = 65537;

        /// <summary>
        /// Maps IO ids to the streams the helper reads from or writes to. Helper requests name an
        /// id; the Ioopen and Iowritebytes cases and the respondTo handlers throw when the id is
        /// not present.
        /// </summary>
        private Dictionary<int, BasicIO> m_fileslist = new Dictionary<int, BasicIO>();

        /// <summary>
        /// Process-wide result of init. Non-null means init has already run, which also stops
        /// SetUseSharedMemory from changing the transport.
        /// </summary>
        private static OILinkStatus m_status = null;
        /// <summary>
        /// Debug and cache switches read from environment variables in init. startExe turns the
        /// debug and no-cache ones into extra command-line switches, and m_redirectStdErr makes the
        /// helper's stderr echo to this console.
        /// </summary>
        private static bool m_printDebug = false;
        private static bool m_printDebugIo = false;
        private static bool m_noSourceCache = false;
        private static bool m_noSinkCache = false;
        private static bool m_redirectStdErr = false;
        /// <summary>
        /// Read by startExe as consecutive name, value pairs for the helper's environment; a
        /// trailing unpaired entry is ignored.
        /// </summary>
        private static String[] m_additionalEnv = null;
        /// <summary>
        /// Value passed to each new helper as -MEMLIMIT; a change reaches only helpers started
        /// afterwards.
        /// </summary>
        private static int _ProcessMemoryLimit = 1024;
        /// <summary>
        /// Chooses shared memory or redirected pipes for every instance. It is consulted on each
        /// send and read, not only at start-up, so SetUseSharedMemory accepts changes only before
        /// init.
        /// </summary>
        private static bool _UseSharedMemory = true;

        /// <summary>
        /// Stays null until init has been called, then returns the same cached status for the life
        /// of the process.
        /// </summary>
        public static OILinkStatus Status
        {
            get
            {
                return m_status;
            }
        }

        /// <summary>
        /// All DebugPrint calls in this class go through this method, whose body discards the
        /// message. Where output is wanted, DAOpenSubdocumentById, the primitive DASetOption
        /// overloads and respondToRead write to the console directly under m_printDebug or
        /// m_printDebugIo.
        /// </summary>
        private void DebugPrint(string strMsg)
        {
        }

        /// <summary>
        /// Starts a helper at once, and startProcess throws if that fails. init must have stored
        /// the executable in m_status first, because startExe reads the path from there.
        /// </summary>
        public OILink(IAuthenticate UserAuthenticationInfo)
        {
            m_nativeProcess = null;
            m_defaultcallback = new OILinkCallback();
            // The default callback is bound to this instance before the helper is started, so it
            // is ready as soon as any request needs it.
            m_defaultcallback.setOILink(this);
            startProcess(UserAuthenticationInfo);
            DebugPrint("Process: " + m_nativeProcessId);
        }

        /// <summary>
        /// Initial the OILink system
        /// </summary>
        /// <param name="OILinkDir">location of OILink.exe</param>
        /// <returns>OILinkStatus</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static OILinkStatus init(DirectoryInfo OILinkDir, IAuthenticate UserAuthenticationInfo)
        {
            // Same as the overload below, using OILinkMonitor's default idle timeout for worker
            // processes.
            return init(OILinkDir, OILinkMonitor.DEFAULT_IDLE_PROCESSTIMEOUT, UserAuthenticationInfo);
        }

        /// <summary>
        /// Initial the OILink system
        /// </summary>
        /// <param name="OILinkDir">location of OILink.exe</param>
        /// <param name="WorkerProcessTimeOut">TimeOut for the process in ms</param>
        /// <returns>OILinkStatus</returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static OILinkStatus init(DirectoryInfo OILinkDir, uint WorkerProcessTimeOut, IAuthenticate UserAuthenticationInfo)
        {
            // Later calls return the first result whether it succeeded or not, so a failed lookup
            // or probe is never retried in this process.
            if (m_status != null)
            {
                return m_status;
            }

            // Created before any check, so even a failed lookup leaves a status object to return
            // and to cache for later calls.
            m_status = new OILinkStatus();

            // Only whether each variable exists matters: it turns its flag on whatever its value.
            m_redirectStdErr = Environment.GetEnvironmentVariable("OILinkRedirectStderr") != null;
            m_printDebugIo = (Environment.GetEnvironmentVariable("OILinkPrintDebugIo")) != null;
            m_printDebug = (Environment.GetEnvironmentVariable("OILinkPrintDebug")) != null;
            // Either debug flag forces stderr redirection so the helper's debug output reaches
            // this console.
            if (m_printDebug || m_printDebugIo)
            {
                m_redirectStdErr = true;
            }
            m_noSourceCache = (Environment.GetEnvironmentVariable("OILinkNoSourceCache")) != null;
            m_noSinkCache = (Environment.GetEnvironmentVariable("OILinkNoSinkCache")) != null;

            // Candidate directories are tried in order: the argument, the OILinkLocation
            // environment variable, an oi folder under the application base directory, then an oi
            // folder beside this assembly. The first one holding oilink.exe is used.
            String DirToUse = null;
            String TempDir = null;
            if (OILinkDir != null)
            {
                TempDir = OILinkDir.FullName;
                if (DirectoryContainsOILinkExe(TempDir))
                {
                    DirToUse = TempDir;
                }
            }

            if (DirToUse == null)
            {
                TempDir = Environment.GetEnvironmentVariable("OILinkLocation");
                if (DirectoryContainsOILinkExe(TempDir))
                {
                    DirToUse = TempDir;
                }
            }

            if (DirToUse == null)
            {
                TempDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oi");
                if (DirectoryContainsOILinkExe(TempDir))
                {
                    DirToUse = TempDir;
                }
            }

            if (DirToUse == null)
            {
                TempDir = Path.Combine(Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName, "oi");
                if (DirectoryContainsOILinkExe(TempDir))
                {
                    DirToUse = TempDir;
                }
            }

            // No candidate held the executable; the status is returned marked unavailable without
            // any process having been started.
            if (DirToUse == null)
            {
                m_status.setProblem("The Outside In executable could not be located");
                m_status.setAvailable(false);
                return m_status;
            }

            FileInfo oilinkExe = new FileInfo(Path.Combine(DirToUse, "OILink.exe"));

            // Stored before the probe below, because startExe, reached through the constructor,
            // takes the executable path from m_status.
            m_status.setExecutable(oilinkExe);

            // The probe instance only validates the installation: it runs the handshake, the Ready
            // check and the version check, and is shut down in the finally block whatever
            // happened.
            OILink tempOilink = null;
            try
            {
                //start a native process
                tempOilink = new OILink(UserAuthenticationInfo);
                // The constructor either throws or leaves a started process here, so a non-null
                // handle means the Starting/Imhere handshake and the Ready check have both
                // succeeded.
                if (tempOilink.m_nativeProcess != null)
                {
                    m_status.setAvailable(true);
                    // GetVersionInfo throws when the helper's version does not match this
                    // assembly's; the catch below then stores that message as the problem.
                    m_status.VersionInfo = tempOilink.GetVersionInfo();
                    return m_status;
                }
                m_status.setProblem("Failed to start OILink executable");
            }
            catch (Exception exc)
            {
                m_status.setProblem(exc.Message);
            }
            finally
            {
                // Runs on every path, so the monitor timeout is applied even when the probe
                // failed, and a probe instance that was created is always ended.
                OILinkMonitor.WorkerProcessTimeout = WorkerProcessTimeOut;
                if (tempOilink != null)
                {
                    tempOilink.endProcess();
                }
            }
            return m_status;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void SetProcessMemoryLimit(int MemoryLimit)
        {
            // Only helpers started after this call get the new -MEMLIMIT value; OILinkMonitor is
            // then asked to terminate inactive processes.
            _ProcessMemoryLimit = MemoryLimit;
            OILinkMonitor.TerminateInactiveProcesses();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void SetUseSharedMemory(bool UseSharedMemory)
        {
            // Ignored once init has run, because helpers already running use the transport chosen
            // when they were started, and every send and read consults this flag.
            if (m_status == null)
            {
                _UseSharedMemory = UseSharedMemory;
            }
        }

        /**
         * Helper function for checking to see if a directory contains the OILink.exe
         * @param DirName - the directory name
         * @return true if the directory contains the OILink.exe
         */

        private static bool DirectoryContainsOILinkExe(String DirName)
        {
            // A null directory, as when OILinkLocation is unset, counts as not containing the
            // executable.
            if (DirName == null) { return false; }
            return File.Exists(Path.Combine(DirName, "oilink.exe"));
        }

        /// <summary>
        /// Adds count to the age with no range check, so a negative count lowers it.
        /// </summary>
        public void increaseAge(int count)
        {
            m_age += count;
        }

        /// Functions useful for scheduling
        public int getAge()
        {
            return m_age;
        }

        public bool isAlive()
        {
            // No recorded process means not alive; a helper cleared by handleErrorMessage also
            // lands here.
            if (m_nativeProcess == null) { return false; }
            try
            {
                // Reading ExitCode throws InvalidOperationException while the process is still
                // running, so getting past it means the helper has exited; the handle and IO are
                // then dropped, so later calls see no process.
                int exitVal = m_nativeProcess.ExitCode;
                m_nativeProcess = null;
                closeNativeIO();
                return false;
            }
            catch (InvalidOperationException v)
            {
                return true;
            }


        }

        /// <summary>
        /// Brings this instance to a state where a helper is running and has answered Ready. An
        /// exited helper is discarded, a running one is kept if it answers Ready, and otherwise a
        /// new one is launched, given time to fail, greeted with Starting/Imhere, and checked with
        /// Ready. Any failure throws, so returning normally means the helper is usable.
        /// </summary>
        private void startProcess(IAuthenticate UserAuthenticationInfo)
        {
            DebugPrint("startProcess begin");
            // The same ExitCode probe as isAlive decides whether an already recorded helper has
            // exited; an exited one is dropped so a new helper is started below.
            if (m_nativeProcess != null)
            {
                try
                {
                    int exitVal = m_nativeProcess.ExitCode;
                    m_nativeProcess = null;
                    closeNativeIO();
                }
                catch (InvalidOperationException v)
                {
                    DebugPrint("OILink process still running, ok");
                }
            }
            // A helper that is still running is reused if it answers the Ready check; an
            // IOException from that check ends it so that a fresh one is started.
            if (m_nativeProcess != null)
            {
                try
                {
                    if (checkReady())
                    {
                        return;
                    }
                }
                catch (IOException x)
                {

                    DebugPrint("Killing OILink");
                    endProcess();
                }
            }
            // Reached with no helper, either from the start or because one was discarded above.
            if (m_nativeProcess == null)
            {
                startExe(UserAuthenticationInfo);
                //after starting execution give the native process a chance to exit
                try
                {
                    // The short pause gives a helper that fails during start-up time to exit, so
                    // the exit-code probe below can catch it.
                    Thread.Sleep(250);
                }
                catch (Exception e)
                {
                    Thread.CurrentThread.Interrupt();
                }
                try
                {
                    // While the helper runs, ExitCode throws InvalidOperationException, which is
                    // the success path caught further down. For a helper that exited with a
                    // nonzero code, one message is read on another task so that an error response
                    // can be turned into an exception.
                    if (m_nativeProcess.ExitCode != 0)
                    {
                        // If handleErrorMessage throws inside the task, the task faults, and
                        // t.Wait rethrows that error wrapped in an AggregateException, which
                        // leaves startProcess. A null read or a non-error message just lets the
                        // task finish.
                        Task t = Task.Run(() => {
                            oilinkmessages.ToClient msg = readPBMessage();
                            if ((msg == null) || (msg.Type == oilinkmessages.ToClient.Types.Type.Errorresponse))
                            {
                                closeNativeIO();
                                // A helper that wrote nothing is reported by its exit code below.
                                if (msg != null)
                                {
                                    handleErrorMessage(msg.ErrorResponse, "startProcess");
                                }
                            }
                        });
                        TimeSpan ts = TimeSpan.FromSeconds(10);
                        // The 10 second limit stops a helper that exited without writing anything
                        // from blocking here; the task is left behind and an installation error is
                        // thrown.
                        if (!t.Wait(ts))
                        {
                            throw new OILinkException("Incorrect installation of unmanaged modules (check for possible incompatible OILink.exe version)" );
                        }
                    }

                    // Reached when the helper exited with code 0, or exited nonzero and no error
                    // response was raised; either way start-up has failed and the exit code is
                    // reported.
                    int exitCode = m_nativeProcess.ExitCode;
                    m_nativeProcess = null;
                    closeNativeIO();
                    throw new Exception("Failed to start the OILink native process " +
                            m_status.getExecutable().FullName + " returned " + exitCode);
                }
                catch (InvalidOperationException v)
                {
                    //Its alright
                }

                //if we got here the process is alive and waiting at I/O to talk with us
                //send ready message
                try
                {
                    // The helper is now running. It is sent this process's id in a Starting
                    // message and must answer Imhere, which carries the helper's own process id.
                    oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
                    msg.Type = oilinkmessages.ToNative.Types.Type.Starting;
                    oilinkmessages.OIStart d = new oilinkmessages.OIStart();
                    Process currProc = Process.GetCurrentProcess();
                    d.ProcessId = currProc.Id;
                    msg.OiStartData = d;
                    this.sendPBMessage(msg);
                    oilinkmessages.ToClient resp = this.readPBMessage();
                    if ((resp == null) || (resp.Type != oilinkmessages.ToClient.Types.Type.Imhere))
                    {
                        throw new OILinkException(String.Format("Incompatible OILink.exe version possibly used - Expected message {0} but received {1} from OILink native process",
                                oilinkmessages.ToClient.Types.Type.Imhere, resp));
                    }

                    // Kept for NativeProcessId and ToString; it is the id the helper reports, not
                    // the one from the Process object.
                    m_nativeProcessId = resp.ImHere.ProcessId;
                }
                catch (OILinkException o)
                {
                    throw;
                }
                catch (Exception e)
                {
                }


                if (m_nativeProcess == null)
                {
                    throw new OILinkException("Failed to start the OILink native process");
                }

                // A final Ready round trip; any exception it throws reaches the constructor.
                checkReady();

            }
        }
        /// <summary>
        /// The id the helper reported during start-up, or 0 if the handshake never completed.
        /// </summary>
        public int NativeProcessId
        {
            get
            {
                return m_nativeProcessId;
            }
        }

        /// <summary>
        /// Releases this side's hold on the transport. In shared-memory mode only the references
        /// are dropped, after which sendSMMessage throws InvalidOperationException and
        /// readSMMessage returns null. In pipe mode both streams are closed, a failure to close is
        /// printed, and the fields are nulled either way.
        /// </summary>
        private void closeNativeIO()
        {
            if (_UseSharedMemory)
            {
                _MemMapFileStream = null;
                _MemMapFile = null;
            }
            else
            {
                if (m_nativeCin != null)
                {
                    try { m_nativeCin.Close(); }
                    catch (Exception a) { Console.WriteLine(a.Message); }
                    m_nativeCin = null;
                }
                if (m_nativeCout != null)
                {
                    try { m_nativeCout.Close(); }
                    catch (Exception a) { Console.WriteLine(a.Message); }
                    m_nativeCout = null;
                }
            }
        }


        /// <summary>
        /// Sends Ready and requires Ready back. It never returns false: a missing or different
        /// reply throws OILinkException, with the received message in the text.
        /// </summary>
        private bool checkReady()
        {

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Ready;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = this.readPBMessage();
            if ((resp == null) || (resp.Type != oilinkmessages.ToClient.Types.Type.Ready))
            {
                DebugPrint("OILink not ready");
                throw new OILinkException("Ready message did not produce Ready response from native process, instead received " + resp);
            }

            DebugPrint("OILink ready");

            return true;


        }

        /// <summary>
        /// Asks the helper for its core version and compares it with this assembly's version.
        /// </summary>
        private OITVersion GetVersionInfo()
        {
            OITVersion version = null;
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Coreversioninfo;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = this.readPBMessage();

            if ((resp == null) || (resp.Type != oilinkmessages.ToClient.Types.Type.Coreversionresponse))
            {
                throw new OILinkException("Version request did not produce a version response from native process, instead received " + resp);
            }
            // Builds the version object from the helper's version string and build date and time;
            // OITVersion supplies the major, minor and revision numbers compared below.
            version = new OITVersion(resp.VersionInformation.StrVersion,resp.VersionInformation.BuildDate,resp.VersionInformation.BuildTime);

            //We can add more OI version checks here, however we could possibly find problems with either version of oilink or oi - let just check the oi release
            Version av = Assembly.GetExecutingAssembly().GetName().Version;
            if ((av.Major != version.MajorVersion) || (av.Minor != version.MinorVersion) || (av.Build != version.Revision))
            {
                throw new OILinkException(String.Format("Incompatible oilink version. oi.dll version = {0} and oilink.exe version = {1}", av.ToString(), version.ToShortVersionString()));
            }

            return version;
        }

        /// <summary>
        /// Shuts the helper down and always leaves the instance with no process and closed IO. An
        /// exited helper is only cleaned up; a running one is sent Exit, given 100 ms, and killed
        /// if it is still running.
        /// </summary>
        public void endProcess()
        {
            DebugPrint("endProcess begin");
            //first check if the process we alread stopped for some reason
            if (m_nativeProcess == null)
            {
                DebugPrint("endProcess nativeProcess == null");
                return;
            }
            // If the helper has already exited there is nobody to send Exit to, so the method only
            // cleans up and returns.
            try
            {
                int exitVal = m_nativeProcess.ExitCode;
                m_nativeProcess = null;
                closeNativeIO();
                DebugPrint("endProcess nativeProcess has exited");
                return;
            }
            catch (InvalidOperationException v)
            {

            }
            DebugPrint("endProcess sending Exit message");
            // Asks the helper to exit. IOException and ApplicationException are ignored since the
            // process is being stopped anyway; other exception types propagate.
            try
            {
                oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
                msg.Type = oilinkmessages.ToNative.Types.Type.Exit;
                this.sendPBMessage(msg);
            }
            catch (IOException e)
            {
                //OK whatever failed we are just trying to stop the process
                DebugPrint("endProcess Exit send got exception " + e);
            }
            catch (ApplicationException ex)
            {
                DebugPrint("ApplicationException occurred " + ex.Message);
            }
            //allow some time for the process to terminate
            try
            {
                // Gives the helper 100 ms after the Exit message before its exit state is checked.
                Thread.Sleep(100);
            }
            catch (InvalidOperationException v)
            {
                Thread.CurrentThread.Interrupt();
            }
            // ExitCode throws while the helper still runs, which sends control to the catch, where
            // the process is killed.
            try

            {
                DebugPrint("endProcess checking exit value");
                int exitVal = m_nativeProcess.ExitCode;
                DebugPrint("endProcess nativeProcess has exited");

            }
            catch (InvalidOperationException v)
            {
                //wow what a suprise pull the plug on this guy
                try
                {
                    // Any error from Kill is ignored; Kill throws, for instance, when the process
                    // exits between the check and the call.
                    m_nativeProcess.Kill();
                }
                catch (Exception e) { }

                DebugPrint("endProcess nativeProcess was destroyed");


            }
            // Every path that reaches here leaves the instance without a process and with its IO
            // closed.
            m_nativeProcess = null;
            closeNativeIO();
        }

        /// <summary>
        /// Runs for each line the helper writes to stderr once BeginErrorReadLine has started. Data
        /// is null when the stream closes, which prints an empty line.
        /// </summary>
        private static void OnErrorDataHandler(Object sendingProcess,
            DataReceivedEventArgs errLine)
        {
            System.Console.WriteLine(errLine.Data);
        }

        /// <summary>
        /// Set by startExe in shared-memory mode only. LockLocalMutex reopens the mutex by
        /// DataMutexName, and the semaphore name is passed to the helper on its command line.
        /// </summary>
        public string DataMutexName { get; private set; }

        public string ProcessSemaphoreName { get; private set; }

        /// <summary>
        /// Lets another thread take over the shared-memory conversation. A .NET Mutex belongs to
        /// the thread that acquired it, so the owning thread must release it and the new thread
        /// must reopen and acquire it through LockLocalMutex. The semaphore count is taken first,
        /// then the buffer is marked WAIT, which matches neither the TS marker written by a send
        /// nor the TC marker a read accepts, then the mutex is released and forgotten.
        /// </summary>
        public void ReleaseLocalMutex()
        {
            if (_UseSharedMemory)
            {
                // Blocks until the semaphore's single count is available; LockLocalMutex gives it
                // back.
                _PSem.WaitOne();
                _MemMapFileStream.Seek(0, SeekOrigin.Begin);
                byte[] bytes = {(byte)'W',(byte)'A', (byte)'I', (byte)'T'};
                _MemMapFileStream.Write(bytes, 0, bytes.Length);
                _SMMutex.ReleaseMutex();
                _SMMutex = null;
            }
        }
        /// <summary>
        /// Counterpart of ReleaseLocalMutex, called on the thread that talks to the helper next. It
        /// opens the mutex by name, blocks until it owns it, then returns the semaphore count.
        /// Without a preceding ReleaseLocalMutex the semaphore is already at its maximum of one,
        /// and Release throws SemaphoreFullException.
        /// </summary>
        public void LockLocalMutex()
        {
            if (_UseSharedMemory)
            {
                _SMMutex = Mutex.OpenExisting(DataMutexName);
                _SMMutex.WaitOne();
                _PSem.Release();
            }
        }

        /// <summary>
        /// Launches the helper with the transport chosen by _UseSharedMemory and the switches set
        /// in init. In shared-memory mode it first creates the map, semaphore and mutex and passes
        /// their names on the command line; in pipe mode it redirects standard input and output.
        /// Any failure is rethrown as a plain Exception, with the original as InnerException.
        /// </summary>
        private void startExe(IAuthenticate UserAuthenticationInfo)
        {
            // Cleared first so that, in shared-memory mode or after a failed start, no streams
            // from an earlier helper remain.
            m_nativeCin = null;
            m_nativeCout = null;
            try
            {
                DebugPrint("starting OILink");
                ProcessStartInfo startInfo = new ProcessStartInfo(m_status.getExecutable().FullName);
                if (_UseSharedMemory)
                {
                    // A fresh GUID makes the map, mutex and semaphore names unique to this helper,
                    // so several instances can run side by side.
                    Guid guid = Guid.NewGuid();
                    String gname = guid.ToString();
                    String mmName = String.Format("SharedMemFile_{0}", gname);
                    DataMutexName = String.Format("Global_OIMutex_{0}", gname);
                    ProcessSemaphoreName = String.Format("Global_OISemaphore_p_{0}", gname);
                    // The map is the fixed MMFILESIZE bytes, and the view stream spans all of it
                    // (offset 0, size 0 meaning the whole map).
                    _MemMapFile = MemoryMappedFile.CreateNew(mmName, MMFILESIZE);
                    _MemMapFileStream = _MemMapFile.CreateViewStream(0, 0);

                    // Created with count zero and then released once, which leaves the single
                    // count for ReleaseLocalMutex to take.
                    _PSem = new Semaphore(0, 1, ProcessSemaphoreName);
                    _PSem.Release(1);
                    // Created already owned by this thread; the first sendSMMessage is what first
                    // releases it.
                    _SMMutex = new Mutex(true, DataMutexName);

                    // For example, with the default limit this produces "-MEMLIMIT 1024 -SHMEMHDL
                    // SharedMemFile_<guid> Global_OIMutex_<guid> Global_OISemaphore_p_<guid>", to
                    // which the debug and cache switches below may be added.
                    startInfo.Arguments = String.Format("-MEMLIMIT {0} -SHMEMHDL {1} {2} {3}", _ProcessMemoryLimit.ToString(), mmName, DataMutexName, ProcessSemaphoreName);
                    // No pipes are needed here, because every message goes through the shared map.
                    startInfo.RedirectStandardInput = false;
                    startInfo.RedirectStandardOutput = false;
                }
                else
                {
                    // Pipe mode: both standard streams are redirected and become m_nativeCin and
                    // m_nativeCout after the start.
                    startInfo.RedirectStandardInput = true;
                    startInfo.RedirectStandardOutput = true;
                    startInfo.Arguments = String.Format("-MEMLIMIT {0}", _ProcessMemoryLimit.ToString());
                }
                // Each enabled flag appends its switch in this fixed order, so with both debug
                // flags set the line ends " -DEBUG -DEBUGIO".
                if (m_printDebug)
                {
                    startInfo.Arguments += " -DEBUG";
                }
                if (m_printDebugIo)
                {
                    startInfo.Arguments += " -DEBUGIO";
                }
                if (m_noSourceCache)
                {
                    startInfo.Arguments += " -NOSOURCECACHE";
                }
                if (m_noSinkCache)
                {
                    startInfo.Arguments += " -NOSINKCACHE";
                }
                // UseShellExecute must be false both for redirecting streams and for starting the
                // process under other credentials.
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.CreateNoWindow = true;

				// Without authentication info the helper runs as the current user. Otherwise the
				// user name is always set, and the password comes from the secure or clear-text
				// field according to the method; other methods set no password.
				if (UserAuthenticationInfo == null)
				{
					startInfo.UserName = null;
				}
				else
				{
					startInfo.UserName = UserAuthenticationInfo.UserName;
					switch (UserAuthenticationInfo.AuthenticationMethod)
					{
						case AuthenticationMethod.UsernameSecureStringPassword:
							startInfo.Password = UserAuthenticationInfo.SecureStringPassword;
							break;
						case AuthenticationMethod.UsernameClearTextPassword:
							startInfo.PasswordInClearText = UserAuthenticationInfo.ClearTextPassword;
							break;
					}
				}

				// The array holds name, value pairs back to back. With five entries, the loop runs
				// twice and adds [0]=[1] and [2]=[3], leaving [4] unused.
				if (m_additionalEnv != null)
                {
                    for (int i = 0; i < m_additionalEnv.Length / 2; ++i)
                    {
                        String var = m_additionalEnv[i * 2];
                        String val = m_additionalEnv[i * 2 + 1];
                        DebugPrint("Adding to OILink environment " + var + "=" + val);
                        startInfo.EnvironmentVariables.Add(var, val);
                    }
                }
                // Asynchronous stderr reading needs the stream redirected before the start; the
                // handler is attached after Process.Start.
                if (m_redirectStdErr)
                {
                    startInfo.RedirectStandardError = true;
                }
                // Both encodings are set to ASCII for this process's console; any exception from
                // setting them is ignored and the start continues.
                try
                {
                    Console.InputEncoding = new ASCIIEncoding();
                }
                catch (Exception n)
                {
                }
                try
                {
                    Console.OutputEncoding = new ASCIIEncoding();
                }
                catch (Exception n)
                {
                }
                // Process.Start throws when the executable cannot be run; the catch below wraps
                // that exception.
                m_nativeProcess = Process.Start(startInfo);
                // Only pipe mode keeps stream references; in shared-memory mode these stay null
                // from the start of the method.
                if (!_UseSharedMemory)
                {
                    m_nativeCin = m_nativeProcess.StandardInput;
                    m_nativeCout = m_nativeProcess.StandardOutput;
                }
                // BeginErrorReadLine starts the asynchronous reads that feed OnErrorDataHandler.
                if (m_redirectStdErr)
                {
                    m_nativeProcess.ErrorDataReceived += new DataReceivedEventHandler(OnErrorDataHandler);
                    m_nativeProcess.BeginErrorReadLine();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Cannot start the OILink process - " + e.Message, e);
            }
        }

        /// <summary>
        /// Checks that the file exists, then wraps it as a readable stream; sources are wrapped
        /// with false as the second argument, sinks elsewhere with true.
        /// </summary>
        public int FIGetFileId(FileInfo finfo, bool DoExtendedFI)
        {
            if (finfo == null)
            {
                throw new OILinkException("Source file may not be null");
            }
            if (!finfo.Exists)
            {
                throw new OILinkException("Source file does not exist");
            }
            return FIGetFileId(new FileToBasicIO(finfo, false), DoExtendedFI);
        }

        /// <summary>
        /// Asks the helper to identify a stream's format. The map is emptied, with entries dropped
        /// without close being called, and the source is registered as id 0. waitForMessage then
        /// serves the helper's read requests for that id until the response arrives, and its FileId
        /// is returned.
        /// </summary>
        public int FIGetFileId(BasicIO source, bool DoExtendedFI)
        {
            DebugPrint("FIGetFileId BEGIN");
            if (source == null)
            {
                throw new OILinkException("Source parameter may not be null");
            }
            if (!source.canRead())
            {
                throw new OILinkException("Source must be readable");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Figetfileid;

            oilinkmessages.FIGetFileId d = new oilinkmessages.FIGetFileId();
            // After this, any stream registered earlier is no longer reachable by id, although it
            // has not been closed.
            m_fileslist.Clear();
            m_fileslist.Add(0, source);
            d.IoId = 0;
            d.ExtFI = DoExtendedFI;
            msg.FiGetFileId = d;
            this.sendPBMessage(msg);
            // DoExtendedFI is only passed through as ExtFI; the reply carries the identified file
            // id.
            oilinkmessages.ToClient resp = this.waitForMessage(oilinkmessages.ToClient.Types.Type.Figetfileidresponse, "FIGetFileId");
            DebugPrint("FIGetFileId END");
            return resp.FiGetFileIdResponse.FileId;
        }

        /// <summary>
        /// The helper receives the path itself, so no stream is registered in the map here;
        /// otherwise this matches the stream overload.
        /// </summary>
        public int FIGetFileId(String path, bool DoExtendedFI)
        {
            DebugPrint("FIGetFileId BEGIN");
            if (path == null)
            {
                throw new OILinkException("Path parameter may not be null");
            }

            // Same reply type as the stream overload, so both share the Figetfileidresponse
            // handling in waitForMessage.
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Figetfileidviapath;

            oilinkmessages.FIGetFileIdViaPath d = new oilinkmessages.FIGetFileIdViaPath();
            d.Path = path;
            d.ExtFI = DoExtendedFI;
            msg.FiGetFileIdViaPath = d;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = this.waitForMessage(oilinkmessages.ToClient.Types.Type.Figetfileidresponse, "FIGetFileId");
            DebugPrint("FIGetFileId END");
            return resp.FiGetFileIdResponse.FileId;
        }

        /// <summary>
        /// The four convenience overloads wrap a file or memory-mapped file and pass fiId 0 when
        /// none is given, with the matching IoType.
        /// </summary>
        public OIHandle DAOpenDocument(FileInfo finfo)
        {
            return DAOpenDocument(new FileToBasicIO(finfo, false), 0, oilinkmessages.IOType.Iofile);
        }

        public OIHandle DAOpenDocument(FileInfo finfo, int fiId)
        {
            return DAOpenDocument(new FileToBasicIO(finfo, false), fiId, oilinkmessages.IOType.Iofile);
        }

        public OIHandle DAOpenDocument(OIMemMapFile MemMapFileInfo)
        {
            return DAOpenDocument(new MemMapFileToBasicIO(MemMapFileInfo), 0, oilinkmessages.IOType.IomemMap);
        }

        public OIHandle DAOpenDocument(OIMemMapFile MemMapFileInfo, int fiId)
        {
            return DAOpenDocument(new MemMapFileToBasicIO(MemMapFileInfo), fiId, oilinkmessages.IOType.IomemMap);
        }

        /// <summary>
        /// Opens a document from a stream. The source is registered under a new IO id before
        /// sending, so read, size and info requests the helper makes during the open can be served
        /// from the map. The reply's handle is wrapped in a new OIHandle.
        /// </summary>
        public OIHandle DAOpenDocument(BasicIO source, int fiId, oilinkmessages.IOType ioType)
        {
            DebugPrint("DAOpenDocument BEGIN");
            if (source == null)
            {
                throw new OILinkException("source parameter may not be null");
            }
            if (!source.canRead())
            {
                throw new OILinkException("source must be readable");
            }

            // Only file-backed sources change the input directory; for other streams it keeps
            // whatever value it had.
            FileInfo finfo = source.getUnderlyingFile();
            if (finfo != null)
            {
                m_inputDirectory = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(finfo.FullName));
            }

            // Post-increment: the first call on a fresh instance uses id 0 and leaves m_MaxFileID
            // at 1.
            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, source);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopendocument;

            oilinkmessages.DAOpenDocument d = new oilinkmessages.DAOpenDocument();
            d.IoId = currId;
            d.FiId = fiId;
            d.IoType = ioType;
            msg.DaOpenDocument = d;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Daopendocumentresponse, "DAOpenDocument");

            DebugPrint("DAOpenDocument END");

            return new OIHandle(resp.JustHandle.Handle);
        }

        public void DAOpenNextDocument(OIHandle hexp, FileInfo source)
        {
            DAOpenNextDocument(hexp, new FileToBasicIO(source, false), 0, IOType.Iofile);
        }

        public void DAOpenNextDocument(OIHandle hexp, FileInfo source, int fiId)
        {
            DAOpenNextDocument(hexp, new FileToBasicIO(source, false), fiId, IOType.Iofile);
        }

        public void DAOpenNextDocument(OIHandle hexp, OIMemMapFile MemMapFileInfo)
        {
            DAOpenNextDocument(hexp, new MemMapFileToBasicIO(MemMapFileInfo), 0, IOType.IomemMap);
        }

        public void DAOpenNextDocument(OIHandle hexp, OIMemMapFile MemMapFileInfo, int fiId)
        {
            DAOpenNextDocument(hexp, new MemMapFileToBasicIO(MemMapFileInfo), fiId, IOType.IomemMap);
        }

        /// <summary>
        /// Loads another source into an existing document handle; the reply is a plain Ok. Sources
        /// registered earlier stay in the map until DACloseDocument or an end-of-data message
        /// removes them.
        /// </summary>
        public void DAOpenNextDocument(OIHandle hdoc, BasicIO source, int fiId, IOType ioType)
        {
            DebugPrint("DAOpenNextDocument BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("hdoc parameter may not be null");
            }
            if (source == null)
            {
                throw new OILinkException("source parameter may not be null");
            }
            if (!source.canRead())
            {
                throw new OILinkException("source must be readable");
            }
            FileInfo finfo = source.getUnderlyingFile();
            if (finfo != null)
            {
                m_inputDirectory = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(finfo.FullName));
            }
            // The new source gets its own id, so the previous source's id stays valid while it is
            // registered.
            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, source);
            DebugPrint("Process: " + m_nativeProcessId + " File: " + source);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopennextdocument;

            oilinkmessages.DAOpenNextDocument d = new oilinkmessages.DAOpenNextDocument();
            d.Handle = hdoc.handle;
            d.IoId = currId;
            d.FiId = fiId;
            d.IoType = ioType;
            msg.DaOpenNextDocument = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DAOpenNextDocument");

            DebugPrint("DAOpenNextDocument END");
        }

        /// <summary>
        /// Closes the document on the helper's side. With bCloseAllOpenSrcDocs false, registered
        /// streams stay open and in the map afterwards.
        /// </summary>
        public void DACloseDocument(OIHandle hdoc, bool bCloseAllOpenSrcDocs = true)
        {
            DebugPrint("DACloseDocument BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DACloseDocument called with hdoc == null");
            }

            // Cleared before the request is sent, so the directories are reset even if the close
            // then fails.
            m_inputDirectory = m_templateDirectory = m_outputDirectory = null;

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daclosedocument;

            oilinkmessages.JustHandle j = new oilinkmessages.JustHandle();
            j.Handle = hdoc.handle;
            msg.JustHandle = j;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DACloseDocument");

            DebugPrint("DACloseDocument END");

            // Runs only after the helper has confirmed the close with Ok, since waitForMessage
            // throws otherwise.
            if(bCloseAllOpenSrcDocs)
            {
                DebugPrint("Closing " + m_fileslist.Count + " items in the files list");
                // Closes every registered stream, including export sinks and callback streams, not
                // only sources, and empties the map; m_MaxFileID is left as it is, so new ids keep
                // counting upward.
                foreach (BasicIO o in m_fileslist.Values)
                {
                    o.close();
                }
                m_fileslist.Clear();
            }
        }

        /// <summary>
        /// Returns the helper's raw and final file ids for an open document.
        /// </summary>
        public OILinkFileIdResult DAGetFileId(OIHandle hdoc)
        {
            if (hdoc == null)
            {
                throw new OILinkException("DAGetFileId called with hdoc == null");
            }
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dagetfileid;

            oilinkmessages.JustHandle j = new oilinkmessages.JustHandle();
            j.Handle = hdoc.handle;
            msg.JustHandle = j;

            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Dagetfileidresponse, "DAGetFileId");

            DebugPrint("File Id: " + resp.DaGetFileIdResponse.FileId);

            // The raw file id comes first in the result's constructor, then the file id.
            return new OILinkFileIdResult(resp.DaGetFileIdResponse.RawFileId, resp.DaGetFileIdResponse.FileId);
        }

        /// <summary>
        /// Sends string pairs for an export handle. Null keys and null values are skipped, so
        /// {"a":"1","b":null} sends only a=1, and an empty dictionary sends an empty list.
        /// </summary>
        public void EXAddKeyValuePairs(OIHandle hexport, Dictionary<String, String> stringPairs)
        {
            DebugPrint("EXAddKeyValuePairs BEGIN");
            if (stringPairs == null)
            {
                throw new OILinkException("EXAddKeyValuePairs called with stringPairs == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Exaddkeyvaluepairs;

            oilinkmessages.EXAddKeyValuePairs k = new oilinkmessages.EXAddKeyValuePairs();

            k.Handle = hexport.handle;

            // Values are looked up per key, so the pairs are sent in the dictionary's enumeration
            // order.
            foreach (string key in stringPairs.Keys)
            {
                if (key != null)
                {
                    oilinkmessages.StringKeyValuePair s = new oilinkmessages.StringKeyValuePair();
                    s.Key = key;
                    s.Value = stringPairs[key];
                    if (s.Value != null)
                    {
                        k.StringPairs.Add(s);
                    }
                }
            }

            msg.ExAddKeyValuePairs = k;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "EXAddKeyValuePairs");
        }

        /// <summary>
        /// Reads messages until one of the wanted type arrives and returns it. Every other message
        /// is a request from the helper and is served here, mostly by sending a reply or an
        /// acknowledgement, before reading on. A null read throws, an ErrorResponse throws through
        /// handleErrorMessage, and an unlisted type throws, so a message is never silently skipped.
        /// </summary>
        private oilinkmessages.ToClient waitForMessage(oilinkmessages.ToClient.Types.Type type, string callingMethod)
        {
            DebugPrint("waitForMessage BEGINS, waiting for " + type);
            bool done = false;
            oilinkmessages.ToClient msg = null;

            while (!done)
            {
                // readPBMessage returns null in shared-memory mode when the helper has gone or the
                // buffer has been dropped, and that ends the wait with an exception.
                msg = (this.readPBMessage());
                if (msg == null)
                {
                    throw new OILinkException("Read from oilink returned null indicating the process died");
                }
                DebugPrint("waitForMessage receives " + msg.Type);

                if (msg.Type == type)
                {
                    done = true;
                }
                else
                {
                    switch (msg.Type)
                    {
                        // Raw data follows this message and is read with readBytes, then written
                        // at position 0 of the named stream. When the map is empty the message is
                        // passed over without reading that data.
                        case oilinkmessages.ToClient.Types.Type.Iodata:
                            {
                                if (m_fileslist.Count != 0)
                                {
                                    DebugPrint("   received " + msg.IoData.Count + " bytes from ioId " + msg.IoData.IoId);
                                    oilinkmessages.IOData dta = msg.IoData;
                                    // Must come before anything else is read, since in pipe mode
                                    // the raw bytes come next in the stream, and in shared-memory
                                    // mode they sit just after the current message.
                                    OILinkByteBuffer rawData = this.readBytes(dta.Count);
                                    m_fileslist[dta.IoId].writeAt(0, rawData);
                                }
                                break;
                            }

                        // Opens the named stream and acknowledges it; an unknown id throws before
                        // any acknowledgement is sent.
                        case oilinkmessages.ToClient.Types.Type.Ioopen:
                            {
                                oilinkmessages.JustIoId j = msg.JustIoId;

                                if (m_fileslist.ContainsKey(j.IoId))
                                {
                                    m_fileslist[j.IoId].open();
                                }
                                else
                                {
                                    throw new Exception("IO id of " + j.IoId + " is invalid");
                                }
                                //injecting this message to write a response to the oilink reader
                                SendAcknowledgementMessage(AcknowledgeIoOpen);
                                break;
                            }

                        // Closes the named stream and removes it, so its id is invalid for later
                        // requests; when the map is empty nothing is closed and no acknowledgement
                        // is sent.
                        case oilinkmessages.ToClient.Types.Type.Iodataeof:
                            {
                                if (m_fileslist.Count != 0)
                                {
                                    oilinkmessages.IODataEof ioe = msg.IoDataEof;
                                    m_fileslist[ioe.IoId].close();
                                    m_fileslist.Remove(ioe.IoId);

                                    //injecting this message to write a response to the oilink reader
                                    SendAcknowledgementMessage(AcknowledgeIoEof);
                                }
                                break;
                            }

                        // Writes raw data at a given position: Count 512 at Position 1024 reads
                        // 512 raw bytes and writes them at offset 1024 of the named stream. The
                        // acknowledgement goes out only after the write; an unknown id throws.
                        case oilinkmessages.ToClient.Types.Type.Iowritebytes:
                            {
                                oilinkmessages.IOWriteBytes wb = msg.IoWriteBytes;
                                if ((m_fileslist.Count != 0) && (m_fileslist.ContainsKey(wb.IoId)))
                                {
                                    DebugPrint("   received " + wb.Count + " bytes for position " + wb.Position + " to ioId " + wb.IoId);
                                    // Read before the acknowledgement is sent, while the raw bytes
                                    // are still next in the pipe or still behind this message in
                                    // the shared buffer.
                                    OILinkByteBuffer rawData = this.readBytes(wb.Count);
                                    m_fileslist[wb.IoId].writeAt(wb.Position, rawData);

                                    // injecting this message to write a response to the oilink reader
                                    this.SendAcknowledgementMessage(AcknowledgeIoWriteBytes);
                                }
                                else
                                {
                                    throw new Exception("IO id of " + wb.IoId + " is invalid");
                                }
                                break;
                            }
                        // Each respondTo handler sends its own typed reply rather than a generic
                        // acknowledgement.
                        case oilinkmessages.ToClient.Types.Type.Ioreadbytes:
                            {
                                this.respondToRead(msg.IoReadBytes);
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Iogetfilesize:
                            {
                                this.respondToGetFileSize(msg.JustIoId);
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Iogetmemmapfileinfo:
                            {
                                this.respondToGetMemMapInfo(msg.JustIoId);
                                break;

                            }
                        case oilinkmessages.ToClient.Types.Type.Iogetfileinfo:
                            {
                                this.respondToGetFileInfo(msg.JustIoId);
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Newfileinfocallback:
                            {

                                this.handleNewFileInfo(msg.NewFileInfoCallback);
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Createnewfilecallback:
                            {

                                this.respondToCreateNewFile(msg.CreateNewFileCallback);
                                break;
                            }

                        case oilinkmessages.ToClient.Types.Type.Createnewtempfilecallback:
                            {
                                this.respondToCreateTempFile();
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Openfilecallback:
                            {
                                this.respondToOpenFile(msg.OpenFileCallback);
                                break;
                            }
                        case oilinkmessages.ToClient.Types.Type.Errorresponse:
                            {
                                this.handleErrorMessage(msg.ErrorResponse, callingMethod);
                                break;
                            }
                        // The callback's margin text for the new page is sent back as the reply.
                        case oilinkmessages.ToClient.Types.Type.Newpagecallback:
                            {
                                this.respondToNewPage(msg.NewPageCallback);
                                break;
                            }
                        // Page information only goes to the callback; no reply is sent to the
                        // helper.
                        case oilinkmessages.ToClient.Types.Type.Pageinfocallback:
                            {
                                this.respondToPageInfo(msg.PageInfoCallback);
                                break;
                            }

                        // Any type not handled above, including a reply meant for a different
                        // request, ends the wait with an exception.
                        default:
                            {
                                throw new OILinkException("waitForMessage received unexpected message -" + msg.Type);
                            }
                    }
                }
            }

            DebugPrint("waitForMessage ENDS");

            return msg;
        }

        /// <summary>
        /// Sends an Acknowledge message carrying one of the Acknowledge constants as its MessageId.
        /// </summary>
        private void SendAcknowledgementMessage(int id)
        {
            oilinkmessages.ToNative Ack = new oilinkmessages.ToNative();
            Ack.Type = oilinkmessages.ToNative.Types.Type.Acknowledge;
            Ack.AcknowledgeData = new oilinkmessages.AcknowledgeData();
            Ack.AcknowledgeData.MessageId = id;
            this.sendPBMessage(Ack);
        }

        /**
     * Respond to the error message.
     */
        private void handleErrorMessage(oilinkmessages.ErrorResponse err, string callingMethod)
        {
            // Always throws. On the uncaught-exception code, the handle is cleared first; the
            // process is not killed and its IO is not closed here.
            if (err.Code == UncaughtExceptionErrorCode)
            {
                DebugPrint("Uncaught exception in OILINK, OILINK is exiting");
                // With the handle cleared, isAlive, endProcess and readSMMessage treat the helper
                // as gone.
                m_nativeProcess = null;
            }
            // The code is mapped through OILinkSccErr.forId, giving a message like "OI <message> -
            // <name> [<code>]"; callingMethod does not appear in it.
            OILinkSccErr errEnum = OILinkSccErr.forId(err.Code);
            throw new OILinkErrorCodeException("OI " + err.Message + " - " + errEnum + " [" + err.Code + "]", errEnum);
        }

        /**
         * Runs export on the OI native side, with a particular output format and output file.
         *
         * @param hdoc handle returned from an earlier DAOpenDocument call
         * @param outputFormat code for output format e.g 100 for Text
         * @param sink output file
         * @param callback -an implementation of OILinkCallback, may be null
         * @return handle to the export
         * @throws OILinkException
         */
        public OIHandle EXOpenExport(OIHandle hdoc, int outputFormat, FileInfo sink, OILinkCallback callback)
        {
            // A FileInfo sink is wrapped as a writable file stream and marked as not using
            // streams, so the request is sent with IoType Iofile.
            return EXOpenExport(hdoc, outputFormat, new FileToBasicIO(sink, true), callback, false);
        }

        /**
         * Runs export on the OI native side, with a particular output format and output stream.
         *
         * @param hdoc handle returned from an earlier DAOpenDocument call
         * @param outputFormat code for output format e.g 100 for Text
         * @param sink output sink
         * @param callback -an implementation of OILinkCallback, may be null
         * @return handle to the export
         * @throws OILinkException
         */
        public OIHandle EXOpenExport(OIHandle hdoc, int outputFormat, BasicIO sink, OILinkCallback callback, bool IsUsingStreams)
        {
            // Opens an export of an open document into the sink. The sink is registered under a
            // new IO id so the helper's writes can be served. The callback passed here, or the
            // default one, becomes the active callback for requests made during the export. The
            // reply's handle is returned.
            DebugPrint("EXOpenExport BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("EXOpenExport called with hdoc == null");
            }
            FileInfo finfo = sink.getUnderlyingFile();
            if (finfo != null)
            {
                m_outputDirectory = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(finfo.FullName));
            }

            // Setting the active callback replaces any earlier one, including one set through
            // SetCallback.
            if (callback == null)
            {
                m_callback = m_defaultcallback;

            }
            else
            {
                m_callback = callback;
            }

            // The sink gets a new id before the request is sent, so writes that reach
            // waitForMessage during the open already find it.
            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Exopenexport;

            oilinkmessages.EXOpenExport d = new oilinkmessages.EXOpenExport();

            d.Handle = hdoc.handle;
            d.Format = outputFormat;
            d.IoId = currId;
            // The stream flag only selects the IoType sent; the sink object is registered the same
            // way in both cases.
            d.IoType = IsUsingStreams ? IOType.Iostream : IOType.Iofile;

            msg.ExOpenExport = d;

            this.sendPBMessage(msg);

            oilinkmessages.ToClient resp = this.waitForMessage(oilinkmessages.ToClient.Types.Type.Exopenexportresponse, "EXOpenExport");
            DebugPrint("EXOpenExport END");
            return new OIHandle(resp.JustHandle.Handle);
        }

        /**
         * Called after OIOpenExport this starts and runs the export.
         *
         * @param hexport handle returned from an earlier EXOpenExport call
         * @throws OILinkException
         */
        public oilinkmessages.EXRunExportResponse EXRunExport(OIHandle hexport)
        {
            return EXRunExport(hexport, false);
        }

        /// <summary>
        /// Starts the export. With runToCompletionAndClose false it waits for the run response,
        /// serving any IO and callbacks meanwhile. With true it returns null right after sending,
        /// and whatever the helper sends next is read by the next call that waits.
        /// </summary>
        public oilinkmessages.EXRunExportResponse EXRunExport(OIHandle hexport, bool runToCompletionAndClose)
        {
            DebugPrint("EXRunExport BEGIN");
            if (hexport == null)
            {
                throw new OILinkException("EXRunExport called with hexport == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Exrunexport;

            oilinkmessages.EXRunExport d = new oilinkmessages.EXRunExport();

            d.Handle = hexport.handle;
            d.RunAndClose = runToCompletionAndClose;

            msg.ExRunExport = d;

            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp=null;
            // Only the waiting case reads anything here, so the null check below covers the
            // run-and-close case.
            if (!runToCompletionAndClose)
            {
                resp = this.waitForMessage(oilinkmessages.ToClient.Types.Type.Exrunexportresponse, "EXRunExport");
            }
            DebugPrint("EXRunExport END");
            if(resp == null)
            {
                return null;
            }
            return resp.ExRunExportResponse;
        }

        /// Closes an in progress export
        public void EXCloseExport(OIHandle hexport)
        {
            // Closes an export handle and waits for Ok; the output directory is cleared only when
            // the close succeeds.
            DebugPrint("EXCloseExport BEGIN");
            if (hexport == null)
            {
                throw new OILinkException("EXCloseExport called with hexport == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Excloseexport;

            oilinkmessages.JustHandle j = new oilinkmessages.JustHandle();
            j.Handle = hexport.handle;

            msg.JustHandle = j;

            this.sendPBMessage(msg);
            this.waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "EXCloseExport");
            // Not reached when waitForMessage throws, so a failed close keeps the output directory
            // set.
            m_outputDirectory = null;
            DebugPrint("EXCloseExport END");

        }

        /// <summary>
        /// Opens a subdocument of an open document by id and flags, both passed through unchanged,
        /// and returns the new handle. Its debug lines go straight to the console under
        /// m_printDebug.
        /// </summary>
        public OIHandle DAOpenSubdocumentById(OIHandle hdoc, int id, int flags)
        {
            if (m_printDebug)
            {
                Console.WriteLine("DAOpenSubdocumentById BEGIN");
            }

            if (hdoc == null)
            {
                throw new OILinkException("DAOpenSubdocumentById called with hdoc == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopensubdocumentbyid;

            oilinkmessages.DAOpenSubdocumentById d = new oilinkmessages.DAOpenSubdocumentById();
            d.Handle = hdoc.handle;
            d.Id = id;
            d.Flags = flags;
            msg.DaOpenSubdocumentById = d;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Daopensubdocumentbyidresponse, "DAOpenSubdocumentById");
            if (m_printDebug)
            {
                Console.WriteLine("DAOpenSubdocumentById END");
            }
            return new OIHandle(resp.JustHandle.Handle);
        }

        public void DASaveInputObject(OIHandle hdoc, FileInfo sink)
        {
            DASaveInputObject(hdoc, new FileToBasicIO(sink, true));
        }

        /// <summary>
        /// Writes the document's input object to the sink. The sink is registered under a new id
        /// before sending, so the helper's write requests during the save are served by
        /// waitForMessage before the Ok.
        /// </summary>
        public void DASaveInputObject(OIHandle hdoc, BasicIO sink)
        {
            DebugPrint("DASaveInputObject BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASaveInputObject called with hdoc == null");
            }

            // The sink is not checked for null here and is registered as given.
            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dasaveinputobject;

            oilinkmessages.DASaveInputObject d = new oilinkmessages.DASaveInputObject();
            d.Handle = hdoc.handle;
            d.IoId = currId;

            msg.DaSaveInputObject = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASaveInputObject");
        }

        /// <summary>
        /// Returns the tree response of an open document, after serving any IO requests that arrive
        /// before it.
        /// </summary>
        public oilinkmessages.DAGetTreeResponse DAGetTree(OIHandle hdoc)
        {
            DebugPrint("DAGetTree BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DAGetTree called with hdoc == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dagettree;

            oilinkmessages.JustHandle j = new oilinkmessages.JustHandle();
            j.Handle = hdoc.handle;

            msg.JustHandle = j;

            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Dagettreeresponse, "DAGetTree");
            DebugPrint("DAGetTree END");
            return resp.DaGetTreeResponse;
        }

        public oilinkmessages.DATreeNode DASaveTreeRecord(OIHandle hdoc, int index, FileInfo sink)
        {
            return DASaveTreeRecord(hdoc, index, new FileToBasicIO(sink, true));
        }

        public DATreeNode DASaveTreeRecord(OIHandle hdoc, int flags, int data1, int data2, FileInfo sink)
        {
            return DASaveTreeRecord(hdoc, flags, data1, data2, new FileToBasicIO(sink, true));
        }

        /// <summary>
        /// Saves one tree record to a sink, chosen by position; the overload below chooses by flags
        /// and two data values. Any data the helper writes for the new id is served before the Ok,
        /// and the tree node is read from that Ok message.
        /// </summary>
        public oilinkmessages.DATreeNode DASaveTreeRecord(OIHandle hdoc, int index, BasicIO sink)
        {
            DebugPrint("DASaveTreeRecord BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASaveTreeRecord called with hdoc == null");
            }
            if (sink == null)
            {
                throw new OILinkException("DASaveTreeRecord called with sink == null");
            }

            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dasavetreerecord;

            oilinkmessages.DASaveTreeRecord d = new oilinkmessages.DASaveTreeRecord();
            d.Handle = hdoc.handle;
            // IsRandom false selects positional access, so only Record is filled and Flags and
            // Data1/Data2 keep their defaults.
            d.IsRandom = false;
            d.Record = index;
            d.IoId = currId;

            msg.DaSaveTreeRecord = d;
            this.sendPBMessage(msg);
            // The Ok reply here carries the tree node as well as confirming the save.
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASaveTreeRecord");
            DebugPrint("DASaveTreeRecord END");
            return resp.DaTreeNode;
        }

        /// <summary>
        /// Same as the positional overload, but IsRandom true selects the record by flags and data
        /// values; Record is left at its default.
        /// </summary>
        public oilinkmessages.DATreeNode DASaveTreeRecord(OIHandle hdoc, int flags, int data1, int data2, BasicIO sink)
        {
            DebugPrint("DASaveTreeRecord BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASaveTreeRecord called with hdoc == null");
            }
            if (sink == null)
            {
                throw new OILinkException("DASaveTreeRecord called with sink == null");
            }

            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dasavetreerecord;

            oilinkmessages.DASaveTreeRecord d = new oilinkmessages.DASaveTreeRecord();
            d.Handle = hdoc.handle;
            d.IsRandom = true;
            d.Flags = flags;
            d.Data1 = data1;
            d.Data2 = data2;
            d.IoId = currId;

            msg.DaSaveTreeRecord = d;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASaveTreeRecord");
            DebugPrint("DASaveTreeRecord END");
            return resp.DaTreeNode;
        }

        /// <summary>
        /// Opens a tree record by position, returning a handle for DACloseTreeRecord; a negative
        /// index is rejected before anything is sent.
        /// </summary>
        public OIHandle DAOpenTreeRecord(OIHandle hdoc, int index)
        {
            DebugPrint("DAOpenTreeRecord BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASaveTreeRecord called with hdoc == null");
            }
            if (index < 0)
            {
                throw new OILinkException("DASaveTreeRecord called with index < 0");
            }
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopentreerecord;

            oilinkmessages.DAOpenTreeRecord d = new oilinkmessages.DAOpenTreeRecord();
            d.Handle = hdoc.handle;
            d.IsRandom = false;
            d.Record = index;

            msg.DaOpenTreeRecord = d;
            this.sendPBMessage(msg);

            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Daopentreerecordresponse, "DAOpenTreeRecord");
            DebugPrint("DAOpenTreeRecord END");
            return new OIHandle(resp.JustHandle.Handle);
        }

        /// <summary>
        /// Opens a tree record by flags and data values; unlike the positional overload, no range
        /// check is made.
        /// </summary>
        public OIHandle DAOpenTreeRecord(OIHandle hdoc, int flags, int data1, int data2)
        {
            DebugPrint("DAOpenTreeRecord BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASaveTreeRecord called with hdoc == null");
            }
            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopentreerecord;

            oilinkmessages.DAOpenTreeRecord d = new oilinkmessages.DAOpenTreeRecord();
            d.Handle = hdoc.handle;
            d.IsRandom = true;
            d.Flags = flags;
            d.Data1 = data1;
            d.Data2 = data2;

            msg.DaOpenTreeRecord = d;
            this.sendPBMessage(msg);

            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Daopentreerecordresponse, "DAOpenTreeRecord");
            DebugPrint("DAOpenTreeRecord END");
            return new OIHandle(resp.JustHandle.Handle);
        }

        /// <summary>
        /// Closes a handle from DAOpenTreeRecord and waits for Ok.
        /// </summary>
        public void DACloseTreeRecord(OIHandle handle)
        {
            DebugPrint("DACloseTreeRecord BEGIN");
            if (handle == null)
            {
                throw new OILinkException("DACloseTreeRecord called with handle == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daclosetreerecord;

            oilinkmessages.JustHandle j = new oilinkmessages.JustHandle();
            j.Handle = handle.handle;
            msg.JustHandle = j;

            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DACloseTreeRecord");
            DebugPrint("DACloseTreeRecord END");
        }

        /// <summary>
        /// Returns the helper's information about an object handle.
        /// </summary>
        public oilinkmessages.DAGetObjectInfoResponse DAGetObjectInfo(OIHandle objecthandle)
        {
            DebugPrint("DAGetObjectInfo BEGIN");
            if (objecthandle == null)
            {
                throw new OILinkException("object parameter may not be null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Dagetobjectinfo;

            oilinkmessages.JustHandle h = new oilinkmessages.JustHandle();
            h.Handle = objecthandle.handle;
            msg.JustHandle = h;

            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Dagetobjectinforesponse, "DAGetObjectInfo");

            DebugPrint("DAGetObjectInfo END");
            return resp.DaGetObjectInfoResponse;
        }

        /// <summary>
        /// Opens an object inside a parent document from a type and four data values, all passed
        /// through unchanged; the reply reuses the DAOpenDocument response type.
        /// </summary>
        public OIHandle DAOpenDocumentObject(OIHandle parent, long type, long data1, long data2, long data3, long data4)
        {
            DebugPrint("DAOpenDocumentObject BEGIN");
            if (parent == null)
            {
                throw new OILinkException("parent parameter may not be null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Daopendocumentobject;

            oilinkmessages.DAOpenDocumentObject d = new oilinkmessages.DAOpenDocumentObject();

            d.Parent = parent.handle;
            d.Type = type;
            d.Data1 = data1;
            d.Data2 = data2;
            d.Data3 = data3;
            d.Data4 = data4;
            msg.DaOpenDocumentObject = d;

            this.sendPBMessage(msg);
            // Because the reply type is shared with DAOpenDocument, waitForMessage handles both
            // the same way.
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Daopendocumentresponse, "DAOpenDocumentObject");

            DebugPrint("DAOpenDocumentObject END");

            return new OIHandle(resp.JustHandle.Handle);
        }

        /// <summary>
        /// Internal accessors for the directories recorded by the document, export and option
        /// calls; each returns null once DACloseDocument has cleared it.
        /// </summary>
        internal DirectoryInfo getOutputDirectory()
        {
            return m_outputDirectory;
        }

        internal DirectoryInfo getInputDirectory()
        {
            return m_inputDirectory;
        }

        internal DirectoryInfo getTemplateDirectory()
        {
            return m_templateDirectory;
        }

        /// <summary>
        /// Sends a list of highlight stamp images for a handle. The whole list is copied into the
        /// repeated field, so an empty list sends no images.
        /// </summary>
        public void SetHiliteStampImages(OIHandle handle, List<HiliteStampImage> images)
        {
            DebugPrint("SetHiliteStampImages BEGIN");
            if (handle == null)
            {
                throw new OILinkException("SetHiliteStampImages called with handle == null");
            }
            if (images == null)
            {
                throw new OILinkException("SetHiliteStampImages called with images == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Sethilitestampimages;

            oilinkmessages.HiliteStampImages d = new oilinkmessages.HiliteStampImages();
            d.Handle = handle.handle;
            // Add with a collection appends every element of the list to the message's repeated
            // field.
            d.ImageList.Add(images);

            msg.HiliteStampImages = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "SetHiliteStampImages");
            DebugPrint("SetHiliteStampImages END");
        }

        /// <summary>
        /// Sends a list of highlights for a handle; as with the stamp images, every element is
        /// copied and an empty list sends none.
        /// </summary>
        public void SetHilites(OIHandle handle, List<Hilite> hilites)
        {
            DebugPrint("SetHilites BEGIN");
            if (handle == null)
            {
                throw new OILinkException("SetHilites called with handle == null");
            }
            if (hilites == null)
            {
                throw new OILinkException("SetHilites called with images == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Sethilites;

            oilinkmessages.Hilites d = new oilinkmessages.Hilites();
            d.Handle = handle.handle;
            d.HiliteList.Add(hilites);

            msg.Hilites = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "SetHilites");
            DebugPrint("SetHilites END");
        }


        /// <summary>
        /// Registers a file as a stream without telling the helper and returns its id, for a caller
        /// to use in later requests. It stays in the map until DACloseDocument with
        /// bCloseAllOpenSrcDocs, or an end-of-data message, removes it.
        /// </summary>
        public int GetIoIdForFile(FileInfo fileinfo)
        {
            BasicIO sink = new FileToBasicIO(fileinfo, false);

            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);

            return currId;
        }

        /// <summary>
        /// Same as the file overload, but wraps a .NET Stream as a readable stream with no
        /// underlying file, so it never changes a recorded directory.
        /// </summary>
        public int GetIoIdForFile(System.IO.Stream strm)
        {
            BasicIO sink = new StreamToBasicIO(strm, null, false);

            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, sink);

            return currId;
        }

        /// <summary>
        /// Sends a JSON string of highlights for a handle unchanged; only null handle and null JSON
        /// are rejected.
        /// </summary>
        public void EXApplyHilites(OIHandle handle, String json)
        {
            DebugPrint("EXApplyHilites BEGIN");
            if (handle == null)
            {
                throw new OILinkException("EXApplyHilites called with handle == null");
            }
            if (json == null)
            {
                throw new OILinkException("EXApplyHilites called with json == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Exapplyhilites;

            oilinkmessages.EXApplyHilites d = new oilinkmessages.EXApplyHilites();
            d.Handle = handle.handle;
            d.Json = json;

            msg.ExApplyHilites = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "EXApplyHilites");
            DebugPrint("EXApplyHilites END");
        }

        /// <summary>
        /// StartACC and EndACC are passed on unchanged; their unit and whether the range includes
        /// the end are decided by the helper. A null label is sent as no label.
        /// </summary>
        public void EXRedactText(OIHandle handle, uint StartACC, uint EndACC, String Label)
        {
            DebugPrint("EXRedactText BEGIN");
            if (handle == null)
            {
                throw new OILinkException("EXRedactText called with handle == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Exredacttext;

            oilinkmessages.EXRedactText d = new oilinkmessages.EXRedactText();
            d.Handle = handle.handle;
            d.StartACC = StartACC;
            d.EndACC = EndACC;
            d.Label = Label ?? "";

            msg.ExRedactText = d;
            this.sendPBMessage(msg);
            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "EXRedactText");
            DebugPrint("EXRedactText END");
        }

        /// <summary>
        /// Asks the helper how many pages a handle produces in the given output format and returns
        /// the count as a long.
        /// </summary>
        public long EXCountPages(OIHandle handle, int FormatId)
        {
            DebugPrint("EXCountPages BEGIN");
            if (handle == null)
            {
                throw new OILinkException("EXCountPages called with handle == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Excountpages;

            oilinkmessages.EXCountPages d = new oilinkmessages.EXCountPages();
            d.Handle = handle.handle;
            d.Format = FormatId;

            msg.ExCountPages = d;
            this.sendPBMessage(msg);
            oilinkmessages.ToClient resp = waitForMessage(oilinkmessages.ToClient.Types.Type.Excountpagesresponse, "EXCountPages");
            DebugPrint("EXCountPages END");
            // DwPageCount is widened to the long return type unchanged.
            return resp.ExCountPagesResponse.DwPageCount;
        }

        /// <summary>
        /// Passing null restores the default callback, so m_callback is never left null by this
        /// method.
        /// </summary>
        public void SetCallback(OILinkCallback cb)
        {
            m_callback = (cb == null) ? m_defaultcallback : cb;
        }


        public override String ToString()
        {
            // The id the engine reported, which stays readable after the process has ended.
            return "OILink " + m_nativeProcessId;
        }

        /// <summary>
        /// Reads one message. In pipe mode a frame is one lead byte, which must be 0xBF, a 4-byte
        /// length read by OILinkByteBuffer.GetInt, and then that many bytes of a serialized
        /// ToClient. For a 300-byte message, 5 header bytes are read and then 300 more; a short
        /// read at either step throws. Shared-memory mode hands off to readSMMessage.
        /// </summary>
        public oilinkmessages.ToClient readPBMessage()
        {
            if (_UseSharedMemory)
            {
                return readSMMessage();
            }
            //allocate 5 bytes for type and length information
            OILinkByteBuffer bytebuff = new OILinkByteBuffer(5);
            // FillBuffer reports how many bytes it got; fewer than 5, as at end of stream, means
            // the helper is gone or out of step.
            int count = bytebuff.FillBuffer(m_nativeCout, 5);

            if (count != 5)
            {
                throw new OILinkException("OILink Error : Not enough data read.");
            }

            //read type
            byte b = bytebuff.GetByte();

            //read size
            int length = bytebuff.GetInt();

            //check if we have valid protocol
            if (b != 0xBF)
            {
                // A wrong lead byte means the stream is out of step, and nothing more can be
                // parsed safely from it.
                throw new OILinkException("OILink Error : Unexpected data encountered.");
            }
            //read the actual data

            OILinkByteBuffer rawdata = new OILinkByteBuffer(length);

            // The length from the header decides how many bytes belong to this message; anything
            // after it is left for the next read or for readBytes.
            int bytesread = rawdata.FillBuffer(m_nativeCout, length);
            if (bytesread != length)
            {
                throw new OILinkException("Read of message did not return expected number of bytes");
            }
            oilinkmessages.ToClient result = new oilinkmessages.ToClient();

            try
            {
                // Parse errors from MergeFrom are rethrown unchanged.
                result.MergeFrom(rawdata.Buffer);
            }
            catch (Exception e)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Reads one message from the shared buffer. The layout is a 2-byte marker at offset 0, a
        /// 4-byte length at offset 2, and the payload from offset 6. The call loops: it takes the
        /// mutex, and if the marker is TC it parses the message and returns it, still holding the
        /// mutex; otherwise it releases the mutex and tries again. It returns null once the helper
        /// is gone or the buffer has been dropped.
        /// </summary>
        public oilinkmessages.ToClient readSMMessage()
        {
            // Null after closeNativeIO, so reads after shutdown return null instead of touching a
            // dropped map.
            if (_MemMapFileStream == null)
            {
                return null;
            }
            bool done = false;
            while (!done)
            {
 

                try
                {
                    // Sleep(0) yields the rest of the time slice before each wait, so polling
                    // after an empty read does not hog the processor.
                    Thread.Sleep(0);
                    _SMMutex.WaitOne();

                }
                catch (AbandonedMutexException zx)
                {
                   // An abandoned mutex means its other owner ended while holding it; that case
                   // and a thread interrupt are both reported as a timeout.
                   throw new OILinkTimeOutException("The export process timed out.");
                }
                catch (ThreadInterruptedException ix)
                {
                    throw new OILinkTimeOutException("The export process timed out.");
                }
                catch (Exception exc)
                {
                    throw;
                }

                // Reads the 6-byte header: bytes 0 and 1 are the marker, and bytes 2 to 5 the
                // payload length.
                _MemMapFileStream.Seek(0, SeekOrigin.Begin);
                byte[] type = new byte[6];
                _MemMapFileStream.Read(type, 0, 6);
                if ((type[0] == (byte)'T' && (type[1] == (byte)'C')))
                {
                    // BitConverter reads the length in this machine's byte order, matching how
                    // sendSMMessage writes it.
                    int size = BitConverter.ToInt32(type, 2);
                    // Guards the buffer allocation below; a length read from the header is not
                    // trusted to fit the map.
                    if (size > MMFILESIZE)
                    {
                        throw new OILinkException("Read size exceeded buffer size");
                    }
                    OILinkByteBuffer rawdata = new OILinkByteBuffer(size);

                    // The stream is already positioned at offset 6, just after the header, so
                    // exactly the payload is copied.
                    rawdata.CopyToBuffer(_MemMapFileStream, size);
                    // For a 40-byte payload, _DataOffset becomes 46, where readBytes looks for any
                    // raw bytes that came with this message.
                    _DataOffset = 6 + size;
                    oilinkmessages.ToClient result = new oilinkmessages.ToClient();

                    try
                    {
                        result.MergeFrom(rawdata.Buffer);
                    }
                    catch (Exception e)
                    {
                        throw;
                    }

                    // Overwriting the marker with XX stops the same message from being read twice;
                    // the mutex stays held, and the next sendSMMessage releases it.
                    _MemMapFileStream.Seek(0, SeekOrigin.Begin);
                    _MemMapFileStream.WriteByte((byte)'X');
                    _MemMapFileStream.WriteByte((byte)'X');

                    return result;
                }
                else
                {
                    // No new message yet: the mutex is released so the other side can take it, and
                    // the loop goes on unless the helper is gone.
                    _SMMutex.ReleaseMutex();
                    // A cleared handle, as after handleErrorMessage, ends the wait with null, and
                    // waitForMessage turns that into an exception.
                    if (m_nativeProcess == null)
                    {
                        return null;
                    }
                    try
                    {
                        // ExitCode returns only for an exited process, so this null reports a
                        // helper that has died; while it runs, the InvalidOperationException below
                        // keeps the loop going.
                        int xc = m_nativeProcess.ExitCode;
                        return null;
                    }
                    catch (InvalidOperationException l)
                    {
                        //Ignore this Exception, it means we are still running
                    }
                    catch (Exception e)
                    {
                        return null;
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// Sends one message, optionally followed by raw bytes, over the active transport. In pipe
        /// mode it writes the 0xBF lead byte and the 4-byte size, then the serialized message, and
        /// flushes, so the helper gets a frame in the form readPBMessage expects.
        /// </summary>
        public void sendPBMessage(oilinkmessages.ToNative mes, OILinkByteBuffer buf = null)
        {
            if (_UseSharedMemory)
            {
                sendSMMessage(mes, buf);
                return;
            }

            // Holds only the 5 header bytes; the message body is written straight to the
            // underlying stream.
            OILinkByteBuffer bytebuff = new OILinkByteBuffer(5);

            //serialize the input
            int size = mes.CalculateSize();

            bytebuff.PutByte(0xBF);
            bytebuff.PutInt(size);
            bytebuff.WriteBuffer(m_nativeCin);

            // The body is written to BaseStream, bypassing the writer's text encoding, so the
            // protobuf bytes reach the pipe unchanged.
            mes.WriteTo(m_nativeCin.BaseStream);
            m_nativeCin.Flush();


            //check if someone wants to also send us some raw data
            //right after
            if (buf != null)
            {
                // Raw bytes, such as file contents answering a read request, follow the message
                // directly on the same stream.
                this.sendBytes(buf);
            }


        }
        /// <summary>
        /// Writes one message into the shared buffer and hands the buffer over. The length goes at
        /// offset 2, the message from offset 6, then any raw bytes, and only then is the TS marker
        /// written at offset 0 and the mutex released. The marker therefore appears only over a
        /// complete message, and this thread must own the mutex when it calls.
        /// </summary>
        public void sendSMMessage(oilinkmessages.ToNative mes, OILinkByteBuffer buf)
        {
            if (_MemMapFileStream == null)
            {
                throw new InvalidOperationException("Cannot write to shared memory buffer after handle is closed");
            }
            // Offsets 0 and 1 are skipped for now, so the previous marker stays in place until the
            // new message is complete.
            _MemMapFileStream.Seek(2, SeekOrigin.Begin);
            //serialize the input
            int size = mes.CalculateSize();
            // The length is written in this machine's byte order, the same order readSMMessage
            // uses.
            _MemMapFileStream.Write(BitConverter.GetBytes(size), 0, 4);
            // A message larger than the map is rejected before its body is written.
            if (size > MMFILESIZE)
            {
                throw new OILinkException("Write size exceeded buffer size");
            }
            // Writing from offset 6 puts the payload directly after the header.
            mes.WriteTo(_MemMapFileStream);

            //check if someone wants to also send us some raw data
            //right after
            if (buf != null)
            {
                // Raw bytes land right after the message; the reading side finds them at 6 plus
                // the message size, the same way _DataOffset does on this side.
                buf.WriteRemainingBytes(_MemMapFileStream);
            }
            // The marker is written last, once the length, message and raw bytes are all in place.
            _MemMapFileStream.Seek(0, SeekOrigin.Begin);
            _MemMapFileStream.WriteByte((byte)'T');
            _MemMapFileStream.WriteByte((byte)'S');
            try
            {
                // ReleaseMutex throws ApplicationException when this thread does not own the
                // mutex; endProcess catches that type around its Exit send.
                _SMMutex.ReleaseMutex();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Pipe-mode write of a buffer's remaining bytes, flushed at once; sendPBMessage calls it
        /// after the message when raw data comes with it.
        /// </summary>
        public void sendBytes(OILinkByteBuffer bytes)
        {

            bytes.WriteRemainingBytes(m_nativeCin);
            m_nativeCin.Flush();

        }

        /// <summary>
        /// Returns count raw bytes that came with the last message. In shared-memory mode they are
        /// copied from _DataOffset, so this must run after the readSMMessage that delivered them
        /// and before the next read. In pipe mode they are the next count bytes on the helper's
        /// output.
        /// </summary>
        public OILinkByteBuffer readBytes(int count)
        {
            OILinkByteBuffer buffer = new OILinkByteBuffer(count);
            if (_UseSharedMemory)
            {
                // The offset is not advanced, so a second call for the same message returns the
                // same bytes.
                buffer.FillBuffer(_MemMapFileStream, _DataOffset, count);
            }
            else
            {
            //now, fill up the entire buffer with data from inputstream
                buffer.FillBuffer(m_nativeCout, count);
            }
            return buffer;
        }

        /**
         * Answer a read/write file access message
         */
        private void respondToRead(oilinkmessages.IOReadBytes ioRead)
        {
            // Answers a read request by reading count bytes at the requested position from the
            // named stream and sending them back as an Iodata message followed by the bytes. A
            // read that throws is answered with zero bytes rather than an error.
            if (m_printDebugIo)
            {
                Console.WriteLine("Received Read message position:" + ioRead.Position + " count:" + ioRead.Count);
            }
            // An unknown id throws IOException, which waitForMessage does not catch, so the
            // pending request fails.
            int rcvid = ioRead.IoId;
            if (!m_fileslist.ContainsKey(rcvid))
            {
                throw new IOException("ioId of " + rcvid + " is out of range");
            }

            BasicIO bihandle = m_fileslist[rcvid];

            /* create a byte array of size size,
                this is where we will store the read file content. */
            OILinkByteBuffer buffer = new OILinkByteBuffer(ioRead.Count);

            // If readAt returns 1808 for a 4096-byte request, Count is sent as 1808 and the limit
            // below makes only those 1808 bytes follow the message.
            int result;
            try
            {
                result = bihandle.readAt(ioRead.Position, buffer);
            }
            catch (Exception e)
            {
                // Any exception from the stream becomes an empty answer, so the helper sees zero
                // bytes rather than an error.
                result = 0;
            }
            // Rewinds the buffer and caps it at the number of bytes actually read, so
            // WriteRemainingBytes sends only valid data.
            buffer.Position=0;
            buffer.Limit = result;

            oilinkmessages.ToNative sendMessage = new oilinkmessages.ToNative();
            sendMessage.Type = oilinkmessages.ToNative.Types.Type.Iodata;
            oilinkmessages.IOData ioDataMsg = new oilinkmessages.IOData();
            // The count tells the receiving side how many raw bytes follow this message.
            ioDataMsg.Count = result;
            ioDataMsg.IoId = ioRead.IoId;
            sendMessage.IoData = ioDataMsg;

            // The buffer goes as the trailing raw data through whichever transport is active.
            sendPBMessage(sendMessage, buffer);
        }

        /// <summary>
        /// Answers a size request with the named stream's getSize value; an unknown id throws.
        /// </summary>
        private void respondToGetFileSize(oilinkmessages.JustIoId justIoId)
        {
            int rcvid = justIoId.IoId; // get ioid from message
            if (!m_fileslist.ContainsKey(rcvid))
            {
                throw new IOException("ioId of " + rcvid + " is out of range");
            }

            BasicIO bihandle = m_fileslist[rcvid];

            //send the file size

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Iogetfilesizeresponse;

            oilinkmessages.IOGetFileSizeResponse d = new oilinkmessages.IOGetFileSizeResponse();

            // The size comes from the stream object itself, so for a file it is the size as that
            // stream reports it at the moment of the request.
            d.Size = bihandle.getSize();
            msg.IoGetFileSizeResponse = d;

            this.sendPBMessage(msg);

        }

        /// <summary>
        /// Answers a memory-mapped-file request with the map's size and name. The id must name a
        /// MemMapFileToBasicIO, otherwise an exception is thrown.
        /// </summary>
        private void respondToGetMemMapInfo(oilinkmessages.JustIoId justIoId)
        {
            int rcvid = justIoId.IoId; // get ioid from message
            if (!m_fileslist.ContainsKey(rcvid))
            {
                throw new IOException("ioId of " + rcvid + " is out of range");
            }

            BasicIO bihandle = m_fileslist[rcvid];

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Iogetmemmapfileresponse;

            oilinkmessages.IOGetMemMapFileResponse d = new oilinkmessages.IOGetMemMapFileResponse();

            // GetType equality accepts MemMapFileToBasicIO itself but not a type derived from it.
            if (bihandle.GetType() == typeof(MemMapFileToBasicIO))
            {
                d.Size = bihandle.getSize();
                // A size of 0 is sent with ContainsSize false, so zero is reported as no size
                // rather than an empty map.
                d.ContainsSize = (d.Size != 0);
                d.MapFileName = ((MemMapFileToBasicIO)bihandle).getMemoryMapFileName();
                d.ContainsMapFileName = (d.MapFileName != null);
            }
            else
            {
                throw new Exception("Expected a Memory mapped file in respondToGetMemMapInfo - but did not get one");
            }

            msg.IoGetMemMapFileResponse = d;

            this.sendPBMessage(msg);
        }

        /// <summary>
        /// Answers a file-info request. For a file-backed stream such as C:\docs\a.pdf, Path is the
        /// full path and Name is a.pdf; for other streams both Contains flags are false and neither
        /// field is set.
        /// </summary>
        private void respondToGetFileInfo(oilinkmessages.JustIoId justIoId)
        {
            int rcvid = justIoId.IoId; // get ioid from message
            if (!m_fileslist.ContainsKey(rcvid))
            {
                throw new IOException("ioId of " + rcvid + " is out of range");
            }

            BasicIO bihandle = m_fileslist[rcvid];

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Iogetfileinforesponse;

            oilinkmessages.IOGetFileInfoResponse d = new oilinkmessages.IOGetFileInfoResponse();

            // getUnderlyingFile returns null for streams that have no file behind them.
            System.IO.FileInfo fi = bihandle.getUnderlyingFile();
            if (fi != null)
            {
                d.ContainsPath = true;
                d.Path = fi.FullName;
                d.ContainsName = true;
                d.Name = fi.Name;
            }
            else
            {
                d.ContainsPath = false;
                d.ContainsName = false;
            }

            msg.IoGetFileInfoResponse = d;

            this.sendPBMessage(msg);

        }

        /**
 * Respond to a createNewFile message
 *
 *
 */

        private void respondToCreateNewFile(oilinkmessages.CreateNewFileCallback createNewFileCallback)
        {

            // Asks the callback where a new output file should go and answers the helper. An empty
            // path from the helper is passed as null. A returned sink is registered under a new id
            // with its URL; a null result or an IOException is answered with UseDefaults.
            DebugPrint(createNewFileCallback.ToString());

            OILinkCallback.CreateNewFileResponse resp;
            try
            {
                // Only IOException is caught here; any other exception from the callback leaves
                // waitForMessage, and no response is sent.
                resp = m_callback.createNewFile(createNewFileCallback.ParentOutputId,
                        createNewFileCallback.OutputId,
                        createNewFileCallback.Association,
                        (createNewFileCallback.Path.Length > 0) ? createNewFileCallback.Path : null);
            }
            catch (IOException s)
            {
                DebugPrint(s.StackTrace);
                resp = null;
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Createnewfileresponse;

            oilinkmessages.CreateNewFileResponse d = new oilinkmessages.CreateNewFileResponse();

            // The new sink is in the map before the response goes out, so the helper's first write
            // to the new id can be served.
            if (resp != null)
            {
                int currId = m_MaxFileID++;

                m_fileslist.Add(currId, resp.getSink());
                d.UseDefaults = false;
                d.IoId = currId;
                d.Url = resp.getUrl();
            }
            else
            {
                // UseDefaults with no id means no sink was registered here for this file.
                d.UseDefaults = true;
            }

            msg.CreateNewFileResponse = d;

            this.sendPBMessage(msg);
        }


        /**
         * Respond to a openFile request
         */
        private void respondToOpenFile(oilinkmessages.OpenFileCallback openFileCallback)
        {

            // Asks the callback to open a file by type and name. A returned sink is registered
            // under a new id and reported as handled; a null result or an IOException is reported
            // as not handled.
            OILinkCallback.OpenFileResponse resp;
            try
            {
                resp = m_callback.OpenFile(openFileCallback.FileType,
                        openFileCallback.FileName);
            }
            catch (IOException s)
            {

                DebugPrint(s.StackTrace);
                resp = null;
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Openfileresponse;

            oilinkmessages.OpenFileResponse d = new oilinkmessages.OpenFileResponse();

            // Registered before the reply is sent, so reads or writes on the new id that follow
            // can be served.
            if (resp != null)
            {
                int currId = m_MaxFileID++;

                m_fileslist.Add(currId, resp.getSink());
                DebugPrint("OPENFILECALLBACK returning ioId " + currId);
                d.WasHandled = true;
                d.IoId = currId;

            }
            else
            {
                // With WasHandled false no id is sent, so the reply's IoId field keeps its
                // default.
                d.WasHandled = false;
            }

            msg.OpenFileResponse = d;

            this.sendPBMessage(msg);
        }

        /**
         * Respond to a newFileInfo request
         */
        private void handleNewFileInfo(oilinkmessages.NewFileInfoCallback newFileInfoCallback)
        {

            // Passes new-file details to the callback, with an empty path or URL given as null.
            // Only an IOException from the callback is swallowed; any other exception leaves
            // waitForMessage before the acknowledgement.
            DebugPrint(newFileInfoCallback.ToString());
            try
            {
                // The callback's result is not used; this request only ever gets an
                // acknowledgement back.
                m_callback.newFileInfo(newFileInfoCallback.ParentOutputId,
                    newFileInfoCallback.OutputId,
                    newFileInfoCallback.Association,
                    (newFileInfoCallback.Path.Length > 0) ? newFileInfoCallback.Path : null,
                    (newFileInfoCallback.Url.Length > 0) ? newFileInfoCallback.Url : null);
            }
            catch (IOException s)
            {
                DebugPrint(s.StackTrace);
            }
            // The helper waits for the acknowledgement even when the callback failed.
            SendAcknowledgementMessage(AcknowledgeNewFileInfo);
        }

        /// <summary>
        /// An empty MarginText is sent when the callback returns null or throws IOException,
        /// because the helper always expects a response.
        /// </summary>
        private void respondToNewPage(oilinkmessages.NewPageCallback newPageCallback)
        {

            // Only IOException is handled; other exceptions from the callback or the send leave
            // waitForMessage.
            DebugPrint(newPageCallback.ToString());
            try
            {

                MarginText mainText = null;
                // The inner catch covers only the callback, so a failed callback still gets the
                // empty reply, while the outer catch silently swallows an IOException from the
                // send itself.
                try
                {
                    mainText = m_callback.NewPage(newPageCallback.DwPageNumber);
                }
                catch (IOException s)
                {
                    DebugPrint(s.StackTrace);
                }
                oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
                msg.Type = oilinkmessages.ToNative.Types.Type.Newpagecallbackresponse;
                // The callback's MarginText is sent as-is as the reply body.
                if (mainText != null)
                {
                    msg.NewPageCallbackResponse = mainText;
                }
                else
                {
                    msg.NewPageCallbackResponse = new MarginText();
                }

                // Sent before waitForMessage reads on, so the helper gets exactly one reply to
                // each new-page request.
                this.sendPBMessage(msg);

            }
            catch (IOException s)
            {
                DebugPrint(s.StackTrace);
            }
        }

        /// <summary>
        /// Forwards page information to the callback and sends nothing back.
        /// </summary>
        private void respondToPageInfo(oilinkmessages.PageInfoCallback pageInfoCallback)
        {
            DebugPrint(pageInfoCallback.ToString());

            // Empty notes skip the callback entirely, so it hears only about pages that have
            // notes.
            if (pageInfoCallback.Slidenotes.Length > 0)
            {
                // Splitting on CR and LF separately turns "a\r\nb" into three entries, "a", "" and
                // "b".
                char[] delimiters = new char[] { '\r','\n' };
                m_callback.PageInfoSlideNotes(pageInfoCallback.DwPageNumber, pageInfoCallback.Slidenotes.Split(delimiters));
            }
            // Visibility is reported only for hidden pages, so the callback always receives false
            // here and never hears about visible pages.
            if (pageInfoCallback.BHidden)
            {
                m_callback.PageInfoVisibility(pageInfoCallback.DwPageNumber, !pageInfoCallback.BHidden);
            }
        }

        /**
 * response to a newtempfile message
 *
 */

        private void respondToCreateTempFile()
        {
            // Asks the callback for a temporary file. A returned sink is registered under a new id
            // and reported as handled; a null result or an IOException is reported as not handled.
            OILinkCallback.CreateTempFileResponse resp;
            try
            {
                resp = m_callback.createTempFile();
            }
            catch (IOException s)
            {
                DebugPrint(s.StackTrace);
                resp = null;
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();
            msg.Type = oilinkmessages.ToNative.Types.Type.Createnewtempfileresponse;

            oilinkmessages.CreateNewTempFileResponse d = new oilinkmessages.CreateNewTempFileResponse();

            // The sink joins the map like any other and is closed by DACloseDocument when all
            // streams are closed.
            if (resp != null)
            {
                int currId = m_MaxFileID++;
                m_fileslist.Add(currId, resp.getSink());
                d.IoId = currId;
                d.WasHandled = true;
            }
            else
            {
                d.WasHandled = false;
            }
            msg.CreateNewTempFileResponse = d;
            this.sendPBMessage(msg);
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param basicIO file source of the option
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, BasicIO basicIO)
        {
            // Sets a file-valued option: the stream is registered under a new id and that id is
            // sent in place of a value, so the helper can read the option's content through the
            // usual IO requests before its Ok.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (basicIO == null)
            {
                throw new OILinkException("DASetOption called with basicIO == null");
            }

            // For option id 3, the file's directory is recorded as the template directory,
            // readable through getTemplateDirectory; other ids leave it as it is.
            if(optionId == 3)
            {
                System.IO.FileInfo finfo = basicIO.getUnderlyingFile();
                if (finfo != null)
                {
                    m_templateDirectory = finfo.Directory;
                }
            }

            // Registered before the request is sent, so read requests for the option file made
            // before the Ok can be served.
            int currId = m_MaxFileID++;
            m_fileslist.Add(currId, basicIO);

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = hdoc.handle;
            d.Id = optionId;
            // OptionType File tells the helper the value is the IO id, not inline data.
            d.Type = oilinkmessages.DASetOption.Types.OptionType.File;
            d.IoId = currId;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
            DebugPrint("DASetOption END");
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param strValue String value
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, String strValue)
        {
            // Sets a string option. A null hdoc is sent as handle 0, and a null value leaves
            // StringData at its protobuf default.
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - string BEGIN");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            // Handle 0 stands for no document handle; the primitive-valued overloads below follow
            // the same rule.
            d.Handle = (hdoc == null) ? 0 : hdoc.handle;
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.String;

            /* I am assuming that this interface does not give the caller the ability
             * to null out a string option- need a separate function for that. */
            if (strValue != null)
            {
                // Only a non-null value is copied into the message.
                d.StringData = strValue;
            }



            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            this.waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - string END");
            }

        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param bData value
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, bool bData)
        {
            // Sets a bool option; as with the string overload, a null hdoc becomes handle 0 and
            // nothing else is checked.
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - bool BEGIN");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Bool;
            d.BoolData = bData;




            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - bool END");
            }
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param wData value
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, short wData)
        {
            // Sets a short-valued option, sent as WordData; a null hdoc becomes handle 0.
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - word BEGIN");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Word;
            d.WordData = wData;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - word END");
            }
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param fData value
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, float fData)
        {
            // Sets a float option, sent as FloatData; a null hdoc becomes handle 0.
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - float BEGIN");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Float;
            d.FloatData = fData;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - float END");
            }
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param longData int value
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, int longData)
        {
            // Sets an int option, sent as DwordData; a null hdoc becomes handle 0.
            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - dword BEGIN");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;
            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Dword;
            d.DwordData = longData;
            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");

            if (m_printDebug)
            {
                Console.WriteLine("DASetOption - dword END");
            }
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param data TIFF Settings
         *  the TIFF settings combination class.
         * @see TiffOptions
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, TiffOptions data)
        {
            // Sets a TIFF options value. Unlike the primitive overloads, a null handle or a null
            // value is rejected before anything is sent; the structured overloads below all follow
            // this pattern except the StringList one.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Tiffoptions;
            d.TiffOptions = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data DefaultPageSize
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, DefaultPageSize data)
        {
            // Sends a default page size structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Defaultpagesize;
            d.DefaultPageSize = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data margins
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, DefaultPrintMargins data)
        {
            // Sends a default print margins structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Defaultprintmargins;
            d.DefaultPrintMargins = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data MailHeaderInfo
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, MailHeaderInfo data)
        {

            // Sends a mail header info structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Mailheaderinfo;
            d.MailHeaderInfo = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data DefaultPrintFont
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, DefaultPrintFont data)
        {
            // Sends a default print font structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Defaultprintfont;
            d.DefaultPrintFont = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data PrintFontAlias
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, PrintFontAlias data)
        {
            // Sends a print font alias structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Printfontalias;
            d.PrintFontAlias = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param data FontFilter
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, FontFilter data)
        {
            // Sends a font filter structure as the option value after both null checks.
            DebugPrint("DASetOption BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Fontfilter;
            d.FontFilter = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data StringList
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, StringList data)
        {
            // Sets a string-list option. Only the list is checked: a null hdoc is allowed and sent
            // as handle 0, as in the primitive overloads.
            DebugPrint("DASetOption BEGIN");
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            // Handle 0 here stands for no document handle.
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Stringlist;
            d.StringList = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
         * Sets an option in the factory
         *
         * @param hdoc handle returned from an earlier OIOpenDocument call
         * @param optionId id of option
         * @param data Margin Text
         * @throws OILinkException
         */
        public void DASetOption(OIHandle hdoc, int optionId, MarginText data)
        {
            // Sends a margin text structure as the option value after both null checks.
            DebugPrint("DASetOption - Margin Text BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Margintext;
            d.MarginText = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

        /**
 * Sets an option in the factory
 *
 * @param hdoc handle returned from an earlier OIOpenDocument call
 * @param optionId id of option
 * @param data DateOrder
 * @throws OILinkException
 */
        public void DASetOption(OIHandle hdoc, int optionId, DateOrderOptions data)
        {
            // Sends date order options as the option value after both null checks; the value goes
            // into the DateOrderOption field.
            DebugPrint("DASetOption -Date Order BEGIN");
            if (hdoc == null)
            {
                throw new OILinkException("DASetOption called with hdoc == null");
            }
            if (data == null)
            {
                throw new OILinkException("DASetOption called with data == null");
            }

            oilinkmessages.ToNative msg = new oilinkmessages.ToNative();

            msg.Type = oilinkmessages.ToNative.Types.Type.Dasetoption;

            oilinkmessages.DASetOption d = new oilinkmessages.DASetOption();
            d.Handle = (hdoc == null ? 0 : hdoc.handle);
            d.Id = optionId;
            d.Type = oilinkmessages.DASetOption.Types.OptionType.Dateorder;
            d.DateOrderOption = data;

            msg.DaSetOption = d;

            this.sendPBMessage(msg);

            waitForMessage(oilinkmessages.ToClient.Types.Type.Ok, "DASetOption");
        }

    }
}
