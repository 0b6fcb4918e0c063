/*
 * Serves a memory-mapped document to the engine as a source that can only be read. The map's name
 * and size come straight from the OIMemMapFile, and readAt copies a range of the map into the
 * caller's buffer through a view opened for that one read. writeAt always throws, and open and
 * close do nothing to the map.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace OILink
{
    /// <summary>
    /// A memory-mapped source. The engine learns the map's name and size from it and reads the
    /// map itself, or asks for its bytes like any other source.
    /// </summary>
    public class MemMapFileToBasicIO : BasicIO
    {
        private readonly OIMemMapFile m_map;

        public MemMapFileToBasicIO(OIMemMapFile map)
        {
            m_map = map;
        }

        public string getMemoryMapFileName()
        {
            return m_map.MapName;
        }

        public void open()
        {
        }

        public bool canRead()
        {
            return true;
        }

        public bool canWrite()
        {
            return false;
        }

        public int readAt(long position, OILinkByteBuffer buf)
        {
            // Count is capped by both the buffer limit and the bytes left in the map, and never
            // drops below zero. With Size 100, position 90 and Limit 64, it is 10; a position at
            // or past Size gives 0, and no view is created.
            int count = (int)Math.Max(0, Math.Min(buf.Limit, m_map.Size - position));
            if (count > 0)
            {
                using (MemoryMappedViewAccessor view = m_map.MapFile.CreateViewAccessor(position, count, MemoryMappedFileAccess.Read))
                {
                    view.ReadArray(0, buf.Buffer, 0, count);
                }
            }
            return count;
        }

        public void writeAt(long position, OILinkByteBuffer buf)
        {
            throw new IOException("A memory-mapped source cannot be written");
        }

        public long getSize()
        {
            return m_map.Size;
        }

        public void close()
        {
        }

        public FileInfo getUnderlyingFile()
        {
            return null;
        }

        public String getUnderlyingFileName()
        {
            return m_map.MapName;
        }
    }
}
