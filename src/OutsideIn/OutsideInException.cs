using System;
using System.Runtime.Serialization;

namespace OutsideIn
{
	/// <summary>
	/// General exception thrown by Outside In operations. This exception
	/// will be thrown when a failure occurs at the management object level, such
	/// as when configuring the components, or when the process management
	/// subsystem fails.
	///	
	/// </summary>
	[Serializable]
	public class OutsideInException : Exception
	{
		private OILink.OILinkSccErr _OIError;

		public OutsideInException() {}
		public OutsideInException(string err) : base(err) {}
		public OutsideInException(string err, Exception ex) : base(err, ex) {}
		public OutsideInException(Exception ex) : base(ex.Message, ex)
		{
			// Wrapping an Outside In error keeps its code.
			_OIError = (ex as OutsideInException)?._OIError;
		}
		
		internal OutsideInException(OILink.OILinkErrorCodeException OILinkExcept)
			: base(OILinkExcept.Message, OILinkExcept)
		{
			// The link error code is kept so that ErrorCode and ErrorDescription can report it to
			// the caller.
			_OIError = OILinkExcept.getSccErr();
		}
		internal OutsideInException(Exception ex, OILink.OILinkSccErr err)
			: base(ex.Message, ex)
		{
			_OIError = err;
		}
		
		/// <summary>
		/// A textual description of the Outside In error that occurred.
		/// </summary>
		public string ErrorDescription {
			get {
				// When the exception was not built from a link error, ErrorDescription is null and
				// ErrorCode is 0.
				if (null == _OIError) {
					return null;
				} else {
					return _OIError.getDescription();
				}
			}
		}
		/// <summary>
		/// The SCCERR error code for the Outside In error that occurred.
		/// </summary>
		public int ErrorCode {
			get {
				if (null == _OIError) {
					return 0;
				} else {
					return _OIError.getId();
				}
			}
		}

		/// <summary>
		/// The error field is not restored by this constructor, so a deserialized exception always
		/// reports code 0.
		/// </summary>
		protected OutsideInException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
