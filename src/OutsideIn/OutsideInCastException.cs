using System;
using System.Runtime.Serialization;

namespace OutsideIn
{
	/// <summary>
	/// This exception is generated when trying to map an Option from its container object into its desired class
	/// </summary>
	[Serializable]
	public class OutsideInCastException : OutsideInException
	{
		/// <summary>
		/// The message puts SourceType in the "expected" position and DestinationType in the
		/// "received" position.
		/// </summary>
		internal OutsideInCastException(Type SourceType, Type DestinationType) :
			base( "Option Type mismatch - Expected object of type " + SourceType +
			      " but received an object of type " + DestinationType )
		{
		}
		
		protected OutsideInCastException(SerializationInfo info, StreamingContext context)
								: base(info, context)
		{
		}
	}
}
