namespace OILink {

    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// This is a helper class for the monitor thread.
    /// 
    /// OILink creates a worker thread which checks every second or so to see if any of the
    /// threads have timed out and need be interruptd.
    ///
    /// The worker thread also checks any process pools to see if there are sub-processes in the
    /// pool that may time out based on maintaining idle processes in the OILObj object
    /// 
    /// When a thread is blocked on a sub process the process object contains this object
    /// and it is used to maintain state regarding the process (which plugin is loaded etc)
    /// </summary>
    internal class ProcessMonitorInfo {

        internal long startTime;
        internal long endTime;
        internal bool hasTimeout;
        internal readonly ProcessOwner owner;

        internal readonly IAuthenticate Authentication;

        public ProcessMonitorInfo(ProcessOwner owner, long timeout, IAuthenticate authentication) {
            this.owner = owner;
            startTime = Environment.TickCount64;
            // Unlike ThreadMonitorInfo, a zero timeout still sets a deadline, equal to the start
            // time.
            endTime = startTime + timeout;
            hasTimeout = true;
            Authentication = authentication;
        }
    }

    /// <summary>
    /// This is a helper class for the monitor thread.
    /// 
    /// OILink creates a worker thread which checks every second or so to see if any of the
    /// threads have timed out and need be interruptd.
    /// 
    /// Every thread that is in the Dll has an instance of this class in a dictionary maintained by
    /// the monitor singleton.
    /// </summary>
    internal class ThreadMonitorInfo
    {
        internal readonly long startTime;
        internal readonly long endTime;
        internal readonly bool hasTimeout;
        internal bool interrupted;

        public ThreadMonitorInfo(long timeout)
        {
	        startTime = Environment.TickCount64;
	        endTime = startTime + timeout;
	        interrupted = false;
	        // A zero timeout disables the thread deadline.
	        hasTimeout = timeout != 0;
        }
    }


    /// <summary>
    /// Standard implementation of IEqualityComparer<Thread> which compares threads only by
    /// reference.. There is a bug in .Net that can cause Thread.GetHashCode to return the same
    /// Result for two thread as the compiler will do interning of strings under some conditions
    /// and that will cause problems in dictionaries...
    /// 
    /// This class is needed to maintain a dictionary of threads that have interacted
    /// with the OILink DLL.
    /// </summary>
    public class ThreadComparer : IEqualityComparer<Thread>
    {

        public int GetHashCode(Thread t1)
        {
            return t1.GetHashCode();
        }

        public bool Equals(Thread t1, Thread t2)
        {
            // Reference equality decides identity. The hash only picks the bucket.
            return Object.ReferenceEquals( t1, t2 );
        }
    }
}
