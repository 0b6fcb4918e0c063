/*
 * Carries an OILinkSccErr code along with the message of an OILinkException, so a handler that
 * catches it can read the code through getSccErr.
 */
using System;
using System.Runtime.Serialization;

namespace OILink {
    // Version that includes error code for writing result files

    [Serializable]
    public class OILinkErrorCodeException : OILinkException {

        private readonly OILinkSccErr sccerr;
        // Constructor (default)
        public OILinkErrorCodeException() {
            // With no message or code given, the code defaults to OILinkSccErr.UNKNOWN.
            sccerr = OILinkSccErr.UNKNOWN;
        }
        public OILinkErrorCodeException(String err, OILinkSccErr sccerr)
            : base(err) {
            this.sccerr = sccerr;    
        }
        public OILinkSccErr getSccErr() {
            return sccerr;
        }

        protected OILinkErrorCodeException(SerializationInfo info, StreamingContext context) 
            : base(info, context) {
        }
    }
}
