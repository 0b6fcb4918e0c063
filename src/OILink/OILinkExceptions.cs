/*
 * Defines OILinkException for OILink failures and OILinkTimeOutException, which derives from it
 * and is thrown by the stream FillBuffer when the export process times out, so a catch of
 * OILinkException also catches timeouts.
 */
using System;
using System.Runtime.Serialization;

namespace OILink {
    [Serializable]
    public class OILinkException : Exception {
    public OILinkException() { }
    public OILinkException(string err) : base(err) { }
    public OILinkException(String err, Exception ex) : base(err,ex) { }
    /// <summary>
    /// Serialization constructor that passes straight through to Exception.
    /// </summary>
    protected OILinkException(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    }

    [Serializable]
    public class OILinkTimeOutException : OILinkException {
        public OILinkTimeOutException() { }
        public OILinkTimeOutException(string err) : base(err) { }
        public OILinkTimeOutException(String err, Exception ex) : base(err, ex) { }
        protected OILinkTimeOutException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
