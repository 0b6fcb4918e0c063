using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Threading;

namespace OILink {
    /// <summary>
    /// Byte buffer with separate read and write cursors over one array. Writes stop at Limit, reads
    /// stop at the write cursor, so Remaining is the unread span between them.
    /// </summary>
    public class OILinkByteBuffer {
        // current buffer
        private byte[] m_buffer;
        private int m_writeposition;
        private int m_readposition;

        // original size
        private int m_size = 0;
        private int m_limit = 0;

        /// <summary>
        /// The underlying byte array.
        /// </summary>
        public byte[] Buffer {
            get { return m_buffer; }
            set { m_buffer = value; }
        }

        /// <summary>
        /// Get the Read position. Set the Read and Write position.
        /// </summary>
        public int Position {
            get { return m_readposition; }
            // Setting Position moves both cursors together, which makes Remaining zero.
            set { m_readposition = m_writeposition = value; }
        }

        /// <summary>
        /// Get the Buffer size.
        /// </summary>
        public int Size {
            get { return m_size; }
        }

        /// <summary>
        /// Get or set the Buffer limit.
        /// </summary>
        public int Limit {
            get { return m_limit; }
            // Values above Size are ignored silently, so Limit never exceeds the array length.
            set { if (value <= m_size) m_limit = value; }
        }

        /// <summary>
        /// Get the number of unread bytes in the buffer.
        /// </summary>
        public int Remaining {
            get { return m_writeposition - m_readposition; }
        }

        /// <summary>
        /// Write out all the remaining bytes in the buffer to the StreamWriter
        /// 
        /// This is used for CSV output. The bytes are written as they are. The buffer is not modified.
        /// </summary>
        /// <param name="wrtr">StreamWriter to accept the bytes</param>
        public void WriteRemainingBytes(StreamWriter wrtr) {
            if (hasRemaining()) {
                // Simply write out the bytes
                for (int b = m_readposition; b < m_limit; b++) {
                    wrtr.BaseStream.WriteByte(m_buffer[b]);
                }
            }
        }

        /// <summary>
        /// Write out all the remaining bytes in the buffer to the memory mapped view
        /// 
        /// This is used for binary bulk and Identity and GAPS output.
        /// </summary>
        /// <param name="mmvs">Memory mapped view to receive the bytes</param>
        public void WriteRemainingBytes(MemoryMappedViewStream mmvs) {
            if (hasRemaining()) {
                mmvs.Write(m_buffer, m_readposition, m_limit - m_readposition);
            }
        }

        /// <summary>
        /// Write out all the bytes in the buffer to the StreamWriter
        /// 
        /// This is used to write CSV column headers
        /// </summary>
        /// <param name="wrtr">StreamWriter</param>
        public void WriteBuffer(StreamWriter wrtr) {
            for (int b = 0; b < m_limit; b++) {
                wrtr.BaseStream.WriteByte(m_buffer[b]);
            }
        }

        /// <summary>
        /// Constructor for output buffers
        /// </summary>
        /// <param name="size"></param>
        public OILinkByteBuffer(int size) {
            Init(size);
        }

        private void Init(int size) {
            m_buffer = new byte[size];
            m_size = m_limit = size;
            m_writeposition = 0;
            m_readposition = 0;
        }

        /// <summary>
        /// Get an int from the current buffer
        /// </summary>
        /// <returns>return the bytes as an int</returns>
        public int GetInt() {
            // Reads are bounded by the write cursor rather than Limit, so only bytes actually
            // filled or put can be read.
            if (m_readposition + 4 > m_writeposition) {
                throw new Exception("Not enough bytes left for GetInt()");
            }
            // Little-endian decode, the mirror of PutInt. Bytes 01 00 00 00 give 1, and a high
            // byte of 0xFF gives a negative int.
            int ret = (((((m_buffer[m_readposition + 3] << 8) | m_buffer[m_readposition + 2]) << 8) | m_buffer[m_readposition + 1]) << 8) | m_buffer[m_readposition];
            m_readposition += 4;
            return ret;
        }

        /// <summary>
        /// Get a byte from the current buffer
        /// </summary>
        /// <returns></returns>
        public byte GetByte() {
            if (m_readposition + 1 > m_writeposition) {
                throw new Exception("Not enough bytes left for GetByte()");
            }
            return m_buffer[m_readposition++];
        }

        /// <summary>
        /// Read bytes from a memory mapped view into the buffer.
        /// </summary>
        /// <param name="rdr"></param>
        /// <param name="nCount"></param>
        /// <returns>The number of bytes read. This is nCount unless an error ocurred.</returns>
        public int FillBuffer(MemoryMappedViewStream rdr, int Offset, int nCount) {
            // Only the capacity is checked. The write cursor is not advanced, so a later fill
            // overwrites the same region unless Position is changed.
            if (m_writeposition + nCount > m_limit) {
                throw new Exception("Not enough bytes left for Read()");
            }

            // Offset is absolute within the view, so any earlier view position is discarded.
            rdr.Seek(Offset, SeekOrigin.Begin);
            rdr.Read(m_buffer, m_writeposition, nCount);

            return nCount;
        }

        /// <summary>
        /// Fill this buffer from the StreamReader.
        /// This will abort if the stream is closed.
        /// </summary>
        /// <param name="rdr"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        public int FillBuffer(StreamReader rdr, int nCount) {

            if (m_writeposition + nCount > m_limit) {
                throw new Exception("Not enough bytes left for Read()");
            }

            int nRead = 0;
            int nCurrent = 0;

            while (nRead < nCount) {
                try {
                    // Waiting on ReadAsync leaves the thread blocked in Wait, where an interrupt
                    // from the monitor surfaces as ThreadInterruptedException.
                    var task = rdr.BaseStream.ReadAsync(m_buffer, m_writeposition + nRead, nCount - nRead);
                    task.Wait();

                    // A zero-byte read means end of stream. Treating it as process death stops the
                    // loop from spinning forever on a closed pipe.
                    if (task.Result == 0) {
                        throw new OILinkException("Read from oilink returned 0 indicating the process died");
                    }
                    nCurrent = task.Result;
                }
                catch (ThreadInterruptedException ) {
                    // This can happen only when a client request times out in IIS
                    rdr.Close();
                    throw new OILinkTimeOutException("The export process timed out.");
                }

                nRead += nCurrent;
            }

            // The write cursor advances only after the full count has arrived, so a failure
            // partway through leaves it unchanged.
            m_writeposition += nRead;

            return nRead;
        }

        /// <summary>
        /// Read bytes from a memory mapped view into the buffer.
        /// </summary>
        /// <param name="mmvs"></param>
        /// <param name="nCount"></param>
        /// <returns>The number of bytes read. This is nCount unless an error ocurred.</returns>
        public int CopyToBuffer(MemoryMappedViewStream mmvs, int nCount) {
            if (m_writeposition + nCount > m_limit) {
                throw new Exception("Not enough bytes left for Read()");
            }

            // The read starts at the view's current position, and the write cursor does not move.
            mmvs.Read(m_buffer, m_writeposition, nCount);

            return nCount;
        }

        /// <summary>
        /// Place a byte at the end of the buffer
        /// </summary>
        /// <param name="b">byte to store.</param>
        public void PutByte(byte b) {
            if (m_writeposition + 1 > m_limit) {
                throw new Exception("Not enough bytes left for PutByte()");
            }
            m_buffer[m_writeposition++] = b;
        }

        /// <summary>
        /// Place an int in the buffer in LSByte first order
        /// </summary>
        /// <param name="n"></param>
        public void PutInt(int n) {
            if (m_writeposition + 4 > m_limit) {
                throw new Exception("Not enough bytes left for PutInt()");
            }
            // Four bytes go in lowest first. For 0x01020304 the order is 04 03 02 01.
            for (int i = 0; i < 4; ++i) {
                m_buffer[m_writeposition++] = (byte)(n & 0xff);
                n >>= 8;
            }
        }

        /// <summary>
        /// Test whether there are bytes to read in the buffer
        /// </summary>
        /// <returns></returns>
        public bool hasRemaining() {
            // This compares against Limit, not the write cursor. It differs from Remaining
            // whenever Limit is above the write position.
            return m_readposition < m_limit;
        }

        /// <summary>
        /// Constructor for input buffers
        /// </summary>
        /// <param name="str"></param>
        public OILinkByteBuffer(string str) {
            // The extra byte holds a terminating zero, so Size is the string length plus one.
            Init(str.Length + 1);
            for (int b = 0; b < str.Length; b++) {
                // Each char keeps only its low 8 bits, so characters above U+00FF lose their high
                // byte.
                m_buffer[b] = (byte)(str[b] & 0xff);
            }
            m_buffer[str.Length] = 0;
        }

    }
}
