using System.IO.MemoryMappedFiles;

namespace OILink
{
    /// <summary>
    /// A source held in a memory-mapped file: the map, the name the engine can open it by, and the
    /// number of bytes of the document in it.
    /// </summary>
    public class OIMemMapFile
    {
        public MemoryMappedFile MapFile { get; private set; }

        public string MapName { get; private set; }

        public long Size { get; private set; }

        public OIMemMapFile(MemoryMappedFile mapFile, string mapName, long size)
        {
            MapFile = mapFile;
            MapName = mapName;
            Size = size;
        }
    }
}
