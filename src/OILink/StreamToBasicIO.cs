using System;
using System.IO;

namespace OILink
{
    /// <summary>
    /// A caller's stream as an engine source or sink. A seekable stream is read and written at the
    /// engine's positions; any other stream only in order. The stream is closed at the end only
    /// when closeOnCompletion is set, otherwise it is flushed and left to its owner.
    /// </summary>
    public class StreamToBasicIO : BasicIO
    {
        private readonly Stream m_stream;
        private readonly string m_name;
        private readonly bool m_closeOnCompletion;

        public StreamToBasicIO(Stream stream, string name, bool closeOnCompletion)
        {
            m_stream = stream;
            m_name = name;
            m_closeOnCompletion = closeOnCompletion;
        }

        public void open()
        {
        }

        public bool canRead()
        {
            return m_stream.CanRead;
        }

        public bool canWrite()
        {
            return m_stream.CanWrite;
        }

        public int readAt(long position, OILinkByteBuffer buf)
        {
            return Read(m_stream, position, buf);
        }

        /// <summary>
        /// Fills the buffer up to its limit from the position (in order, for a stream that cannot
        /// seek); fewer bytes only at the end of the stream.
        /// </summary>
        internal static int Read(Stream stream, long position, OILinkByteBuffer buf)
        {
            if (stream.CanSeek)
            {
                stream.Seek(position, SeekOrigin.Begin);
            }
            int total = 0;
            int n;
            while (total < buf.Limit && (n = stream.Read(buf.Buffer, total, buf.Limit - total)) > 0)
            {
                total += n;
            }
            return total;
        }

        public void writeAt(long position, OILinkByteBuffer buf)
        {
            if (m_stream.CanSeek)
            {
                m_stream.Seek(position, SeekOrigin.Begin);
            }
            m_stream.Write(buf.Buffer, buf.Position, buf.Limit - buf.Position);
        }

        /// <summary>
        /// -1 for a stream that cannot tell its length.
        /// </summary>
        public long getSize()
        {
            return m_stream.CanSeek ? m_stream.Length : -1;
        }

        public void close()
        {
            if (m_closeOnCompletion)
            {
                m_stream.Close();
            }
            else if (m_stream.CanWrite)
            {
                m_stream.Flush();
            }
        }

        public FileInfo getUnderlyingFile()
        {
            return null;
        }

        public String getUnderlyingFileName()
        {
            return m_name;
        }
    }
}
