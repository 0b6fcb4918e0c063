using System;
using System.IO;

namespace OILink
{

internal interface OutsideInStatus
{
	bool isAvailable();
	FileInfo getExecutable();
	string getProblem();
}

	/// <summary>
	/// Reads and writes take an explicit position, so callers never rely on a shared stream cursor.
	/// </summary>
	public interface BasicIO
	{
		/// open the port, prepare to receive and send messages.  do not begin to receive. 
		void open() ;

		/// <summary>
		/// Callers check these before reading or writing, since a port may support only one
		/// direction.
		/// </summary>
		bool canRead() ;
		bool canWrite() ;
		/// non-blocking read
		int readAt(long position, OILinkByteBuffer buf) ;

		/// write but doesnt flush
		void writeAt(long position, OILinkByteBuffer buf) ;

		/// return the total number of bytes in the stream
		long getSize() ;

		/// close the connection.
		void close() ;

		FileInfo getUnderlyingFile();
		String getUnderlyingFileName();
	}
}
