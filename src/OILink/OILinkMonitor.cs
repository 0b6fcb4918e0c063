using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;

namespace OILink
{
    /// <summary>
    /// Process-wide singleton that watches request threads and idle worker processes. A background
    /// thread interrupts requests past their deadline and ends pooled processes whose idle time has
    /// run out.
    /// </summary>
    public class OILinkMonitor
    {
        /// <summary>
        /// In milliseconds. Pooled processes idle longer than this are ended by the monitor loop.
        /// </summary>
        public const int DEFAULT_IDLE_PROCESSTIMEOUT = 10 * 1000;   // timeout for a thread or process with no activity
        public const int DEFAULT_IDLE_MINPROCESSCOUNT = 0;          // number of idle processes to maintain between requests
        /// <summary>
        /// This list is static and shared across monitor instances. It is touched both under the
        /// type lock and under lock(this) in run.
        /// </summary>
        static List<ProcessMonitorInfo> m_processList = new List<ProcessMonitorInfo>();
        static OILinkMonitor monitor = null;

        [Flags]
        enum DEBUGINFO /*: Int32*/
        {
            None = 0,     // No debug
            General = 1,
            ProcessHi = 2,
            ProcessLo = 4,
            InProcess = 8,
            All = 0xFF
        };
        static DEBUGINFO m_printDebugMonitorLevel = DEBUGINFO.None;

        private bool monitorDone = false;
        private Thread monitorThread;

        /// <summary>
        /// Property to return or set timeout value in millisec.
        /// If timeout value is set to zero timeouts are disabled.
        /// </summary>
        internal static uint WorkerProcessTimeout
        {
            get { return m_ProcessTimeout; }
            set
            {
                PrintDebugInfo(" -> changing timeout WorkerProcessTimeout to " + value, DEBUGINFO.ProcessHi);
                m_ProcessTimeout = value;
            }
        }
        static uint m_ProcessTimeout = DEFAULT_IDLE_PROCESSTIMEOUT;



        /// <summary>
        /// Uses reference equality, so two distinct threads never share an entry.
        /// </summary>
        Dictionary<Thread, ThreadMonitorInfo> m_threadMap = new Dictionary<Thread, ThreadMonitorInfo>(new ThreadComparer()); // Use dictionary of threads
        #region Debug info

        // Placeholder for printing debug messages
        private static void PrintDebugInfo(string strMessage, DEBUGINFO level)
        {
        }

        #endregion

        private OILinkMonitor()
        {
            // The thread is a background thread, so it does not keep the host process alive at
            // shutdown.
            m_thread = new Thread(run);
            m_thread.Name = "OILink process monitor";
            m_thread.IsBackground = true;

            String lvl = Environment.GetEnvironmentVariable("OILPrintDebug");
            if (lvl != null)
            {
                // A value that fails to parse leaves the level at None.
                Enum.TryParse<DEBUGINFO>(lvl, out m_printDebugMonitorLevel);
            }
        }

	    /// <summary>
	    /// Synchronized on a static method locks the type, which keeps use() from ever starting two
	    /// monitors.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void use()
        {
            PrintDebugInfo( "Use()", DEBUGINFO.General );
            if (monitor == null)
            {
                PrintDebugInfo("New OILM()", DEBUGINFO.General );
                monitor = new OILinkMonitor();
                monitor.m_thread.Start();
            }
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool monitorRunning()
        {
            return monitor!=null;
        }
    
	    [MethodImpl(MethodImplOptions.Synchronized)]
        void interruptAllImp() 
        {
            PrintDebugInfo("interruptAllImp()", DEBUGINFO.General);
            foreach (Thread t in m_threadMap.Keys)
            {
                ThreadMonitorInfo tmi = m_threadMap[t];
                // The thread is flagged as interrupted, so afterProcess can report that the
                // request was cut short.
                t.Interrupt();
                tmi.interrupted = true;
            }
	    }
	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void interruptAll()
        {
            PrintDebugInfo("interruptAll()", DEBUGINFO.General);
            if (monitor != null)
            {
                monitor.interruptAllImp();
            }
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        void interruptMonitorImp()
        {
            PrintDebugInfo("interruptMonitorImp()", DEBUGINFO.General);

            interruptAllImp();
            // Order matters here. Request threads are interrupted first, then the pooled processes
            // are killed, then the loop is stopped.
            endProcesses(); // Kill any still running subprocesses

            monitorDone = true;
            // m_thread, because run may not have set monitorThread yet.
            m_thread.Interrupt();
            try
            {
                // The wait is bounded so shutdown cannot hang on a stuck monitor thread.
                m_thread.Join(2000);
            }
            catch (System.Threading.ThreadStateException e)
            {
                Console.WriteLine(e.StackTrace);
            }
            // Clearing the singleton lets a later use() start a fresh monitor.
            monitor = null;
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void interruptMonitor()
        {
            PrintDebugInfo("interruptMonitor()", DEBUGINFO.General);
            if (monitor != null)
            {
                monitor.interruptMonitorImp();
            }
        }

        public void run()
        {
            monitorThread = Thread.CurrentThread;

            for (; !monitorDone; )
            {
                // The sleep and the 500 ms wait together give a scan roughly every 1.5 seconds.
                // Shutdown interrupts the sleep as well as the wait; the loop then ends.
                try
                {
                    Thread.Sleep(1000);
                }
                catch (ThreadInterruptedException)
                {
                    continue;
                }

                // prevent exceptions from propagating into the Runtime host by wrapping in a try catch
                try
                {
                    lock (this)
                    {
                        try
                        {
                            Monitor.Wait(this, 500);
                        }
                        catch (System.Threading.ThreadInterruptedException ti)
                        {
                            // This will happen on shutdown - continue to terminate
                            if (!monitorDone)
                                throw ti;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }

                        // check for threads that have had no activity in a suitable period
                        // the hosting environment(Asp.Net 2.0) ends up believing that the threads have gone bad 
                        // and panics. Probably due to taking a thread lock.
                        foreach (Thread t in m_threadMap.Keys)
                        {
                            ThreadMonitorInfo tmi = m_threadMap[t];
                            if (tmi.hasTimeout && Environment.TickCount64 > tmi.endTime)
                            {
                                // A thread already interrupted but still past its deadline is
                                // interrupted again on every scan until afterProcess removes it.
                                if (tmi.interrupted)
                                {
                                    PrintDebugInfo("RUN: Interrupting thread again - was interrupted but did not stop!" + t.ManagedThreadId, DEBUGINFO.General);
                                    /* This was done to try to recover from threads that go wacko because the call has finished.
                                     * This does not help because I cannot capture the stack and IIS doesn't understand what is going on.
                                     * Unfortunately IIS's policy for when a thread is alive for a long time is to terminate it and create a new one.
                                     * In doing so it runs out of memory rapidly. 
                                     * 
                                     * The clue to whether this is happening is the warning in the Application event log
                                     * It is the duty of the client to detect that this has happened and kill the main thread in the process and then restart.
                                     * I have never seen this happen with a culprit in the Subprocess mode. 
                                     */
                                    t.Interrupt();
                                }
                                else
                                {
                                    PrintDebugInfo("RUN: Interrupting thread - possibly in infinite loop"+ t.ManagedThreadId, DEBUGINFO.General);
                                    t.Interrupt();
                                    tmi.interrupted = true;
                                }
                            }
                        }

                        // Check for Request timeouts
                        for (int i = m_processList.Count - 1; i >= 0; i--)
                        {
                            if (m_processList[i].hasTimeout && Environment.TickCount64 > m_processList[i].endTime)
                            {
                                // Takes the owner's mutex before ending the process, matching the
                                // state that getProcessOwner hands out.
                                m_processList[i].owner.LockLocalMutex();
                                PrintDebugInfo("RUN : Ending process " + m_processList[i].owner, DEBUGINFO.ProcessHi);
                                m_processList[i].owner.endProcess();
                                m_processList.RemoveAt(i);
                            }
                        }
                    }


                }
                catch (SystemException e)
                {
                    Console.Error.WriteLine(e.Message);
                    Console.Error.WriteLine(e.StackTrace);
                }
            }
        }


        enum EventType
        {
            AddToPool,
            RemoveFromPool
        }


	    [MethodImpl(MethodImplOptions.Synchronized)]
        void endProcesses()
        {
            PrintDebugInfo("endProcesses()", DEBUGINFO.General);
            foreach (ProcessMonitorInfo pmi in m_processList)
            {
                pmi.owner.LockLocalMutex();
                pmi.owner.endProcess();
            }
            m_processList.Clear();
        }


	    [MethodImpl(MethodImplOptions.Synchronized)]
        ProcessOwner getProcessOwnerImp(IAuthenticate authentication)
        {
            PrintDebugInfo("getProcessOwnerImp()", DEBUGINFO.ProcessLo);
            ProcessOwner po = null;
            ProcessMonitorInfo pmi = null;

            // Index of the first entry with the same credential by reference, or Count when there
            // is none. The oldest pooled match wins.
            Int32 i = m_processList.TakeWhile(x => x.Authentication != authentication).Count();

            if (i < m_processList.Count)
            {
                pmi = m_processList[i];
                PrintDebugInfo("GetProcessOwner Found process" + pmi.owner + "   processes in Queue = " + i, DEBUGINFO.ProcessHi);

                po = pmi.owner;

                // Remove it from the process queue
                m_processList.RemoveAt(i);

                // The mutex is locked for the caller and released again by addProcessOwner on
                // return.
                po.LockLocalMutex();
            }

            return po;
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static ProcessOwner getProcessOwner(IAuthenticate authentication)
        {
            PrintDebugInfo("getProcessOwner()", DEBUGINFO.ProcessLo);
            if (monitor == null)
                return null;

            return monitor.getProcessOwnerImp(authentication);
        }

     	[MethodImpl(MethodImplOptions.Synchronized)]
        void addProcessOwnerImp(ProcessOwner owner, IAuthenticate authentication)
        {
            PrintDebugInfo( "addProcessOwner " + owner, DEBUGINFO.ProcessHi);
            // The mutex is released before pooling. The idle deadline restarts from now using the
            // current WorkerProcessTimeout.
            owner.ReleaseLocalMutex();
            m_processList.Add(new ProcessMonitorInfo(owner, m_ProcessTimeout, authentication ));
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void addProcessOwner(ProcessOwner owner, IAuthenticate authentication)
        {
            // With no monitor running, the owner is dropped rather than pooled.
            if (monitor == null)
                return;
            monitor.addProcessOwnerImp( owner, authentication );
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        void beforeProcessImp(long timeout)
        {
            Thread currentThread = Thread.CurrentThread;
            PrintDebugInfo("beforeProcessImp for thread " + currentThread.ManagedThreadId + " with timeout of " + timeout, DEBUGINFO.InProcess);
            // There is a potential denial of service attack here...
            // A malicious module can become tied to a thread by attacking it and attaching itself to its identity.
            // Doing so will cause subsequent OIL requests to fail as the monitor thinks this thread is already busy.
            if (m_threadMap.ContainsKey( currentThread ))
                throw new SystemException( "Thread monitor saw a request start before other request was finished in the same thread" );
            // add this thread to the dictionary of busy threads
            m_threadMap.Add( currentThread, new ThreadMonitorInfo( timeout ) );
	    }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void beforeProcess( long timeout )
        {
            PrintDebugInfo("beforeProcess with timeout of " + timeout, DEBUGINFO.InProcess);
            if (monitor == null)
                return;
            monitor.beforeProcessImp(timeout);
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        bool afterProcessImp()
        {
            Thread currentThread = Thread.CurrentThread;
            PrintDebugInfo("afterProcessImp for thread " + currentThread, DEBUGINFO.InProcess);
            // remove this thread from busy thread map
            ThreadMonitorInfo tmi = null;
            if (m_threadMap.ContainsKey( currentThread ))
            {
                tmi = m_threadMap[ currentThread ];
            }
            // Finishing without a matching beforeProcess is treated as a bookkeeping error.
            if (tmi == null)
                throw new SystemException( "Thread monitor saw a request finish but it had no information about the request" );
            m_threadMap.Remove( currentThread );
            // A true result means the monitor interrupted this request.
            return tmi.interrupted;
	    }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool afterProcess()
        {
            PrintDebugInfo("afterProcess for thread ", DEBUGINFO.InProcess);
            // With no monitor nothing was tracked, and this reports true as if interrupted.
            if (monitor == null)
                return true;
            return monitor.afterProcessImp();
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveProcessImp(ProcessOwner owner)
        {
            PrintDebugInfo("RemoveProcessImp  ", DEBUGINFO.ProcessHi);
            if (monitor == null)
                return;
            // We do not actually do anything here any more.
        }

	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void RemoveProcess(ProcessOwner owner)
        {
            PrintDebugInfo("RemoveProcess  ", DEBUGINFO.ProcessHi);
            if (monitor == null)
                return;
            monitor.RemoveProcessImp( owner );
        }


	    [MethodImpl(MethodImplOptions.Synchronized)]
        public static void TerminateInactiveProcesses()
        {
            PrintDebugInfo("TerminateInactiveProcesses  ", DEBUGINFO.ProcessHi);
            if (monitor == null)
                return;
            monitor.TerminateInactiveProcessesImpl();
        }


	    [MethodImpl(MethodImplOptions.Synchronized)]
        public void TerminateInactiveProcessesImpl()
        {
            PrintDebugInfo("TerminateInactiveProcessesImpl ", DEBUGINFO.ProcessHi);
            foreach (ProcessMonitorInfo pmi in m_processList)
            {
                // Unlike the timeout path, this ends processes without taking their local mutex.
                pmi.owner.endProcess(); // kill the process
            }
            m_processList.Clear();
        }
        private Thread m_thread;
        static Dictionary<String, System.Threading.Mutex> _MutexObjects = new Dictionary<String, System.Threading.Mutex>();
    }
}
