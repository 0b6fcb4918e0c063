using System.Collections.Generic;

namespace OILink
{
    /// <summary>
    /// The engine's error codes, one object per code. Each code also says what the client should do
    /// with the worker process after the error.
    /// </summary>
    public class OILinkSccErr
    {
        public enum ErrorHandling
        {
            None = 0,
            RestartOILink,
            CloseFilesAndRestartOILink
        }

        // Declared before the codes below, so it exists when their constructors register them.
        private static readonly Dictionary<int, OILinkSccErr> m_byId = new Dictionary<int, OILinkSccErr>();

        public static readonly OILinkSccErr UNKNOWN = new OILinkSccErr(-1, "Unknown error", ErrorHandling.None);
        public static readonly OILinkSccErr BADHANDLE = new OILinkSccErr(1, "The handle is not valid", ErrorHandling.None);
        public static readonly OILinkSccErr FILEOPENFAILED = new OILinkSccErr(2, "The file could not be opened", ErrorHandling.None);
        public static readonly OILinkSccErr NOTSUPPORTED = new OILinkSccErr(3, "The request is not supported", ErrorHandling.None);
        public static readonly OILinkSccErr BADPASSWORD = new OILinkSccErr(4, "The document is protected and the password is missing or wrong", ErrorHandling.None);
        public static readonly OILinkSccErr NOTANARCHIVE = new OILinkSccErr(5, "The document is not an archive", ErrorHandling.None);
        public static readonly OILinkSccErr ITEMNOTFOUND = new OILinkSccErr(6, "The requested item does not exist", ErrorHandling.None);
        /// <summary>
        /// Sent by an engine that hit a failure it could not handle; it exits after sending it.
        /// </summary>
        public static readonly OILinkSccErr ENGINEFAILED = new OILinkSccErr(65537, "The engine failed and is exiting", ErrorHandling.RestartOILink);
        /// <summary>
        /// Raised by this library, not the engine, when the monitor interrupts a request.
        /// </summary>
        public static readonly OILinkSccErr OILINK_EXPORTTIMEOUT = new OILinkSccErr(65538, "The export process timed out", ErrorHandling.None);

        private readonly int m_id;
        private readonly string m_description;

        public ErrorHandling ErrorHandlingMethod { get; private set; }

        private OILinkSccErr(int id, string description, ErrorHandling handling)
        {
            m_id = id;
            m_description = description;
            ErrorHandlingMethod = handling;
            m_byId.Add(id, this);
        }

        /// <summary>
        /// A code that no object here carries gives UNKNOWN.
        /// </summary>
        public static OILinkSccErr forId(int id)
        {
            OILinkSccErr err;
            return m_byId.TryGetValue(id, out err) ? err : UNKNOWN;
        }

        public int getId()
        {
            return m_id;
        }

        public string getDescription()
        {
            return m_description;
        }

        public override string ToString()
        {
            return m_description;
        }
    }
}
