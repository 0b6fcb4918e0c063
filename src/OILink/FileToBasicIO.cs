using System;
using System.IO;

namespace OILink
{
    /// <summary>
    /// A file as an engine source or sink. The file is opened on first use (or when the engine
    /// asks to open it); a writable file is emptied by its first write, so a sink never keeps bytes
    /// of an older file, while a writable file that is only read stays as it was.
    /// </summary>
    public class FileToBasicIO : BasicIO
    {
        private readonly FileInfo m_file;
        private readonly bool m_write;
        private FileStream m_stream;
        private bool m_written;

        public FileToBasicIO(FileInfo file, bool write)
        {
            m_file = file;
            m_write = write;
        }

        public void open()
        {
            if (m_stream == null)
            {
                m_stream = m_write
                    ? new FileStream(m_file.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read)
                    : new FileStream(m_file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                m_written = false;
            }
        }

        public bool canRead()
        {
            return true;
        }

        public bool canWrite()
        {
            return m_write;
        }

        public int readAt(long position, OILinkByteBuffer buf)
        {
            open();
            return StreamToBasicIO.Read(m_stream, position, buf);
        }

        public void writeAt(long position, OILinkByteBuffer buf)
        {
            if (!m_write)
            {
                throw new IOException(m_file.FullName + " is not open for writing");
            }
            open();
            if (!m_written)
            {
                m_stream.SetLength(0);
                m_written = true;
            }
            m_stream.Seek(position, SeekOrigin.Begin);
            m_stream.Write(buf.Buffer, buf.Position, buf.Limit - buf.Position);
        }

        public long getSize()
        {
            if (m_stream != null)
            {
                return m_stream.Length;
            }
            m_file.Refresh();
            return m_file.Exists ? m_file.Length : 0;
        }

        public void close()
        {
            if (m_stream != null)
            {
                m_stream.Close();
                m_stream = null;
            }
        }

        public FileInfo getUnderlyingFile()
        {
            return m_file;
        }

        public String getUnderlyingFileName()
        {
            return m_file.FullName;
        }
    }
}
