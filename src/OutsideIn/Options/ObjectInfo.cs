namespace OutsideIn.Options
{
    /// <summary>
    /// What the engine knows of an embedded object: its name, format, compression and flags.
    /// </summary>
    public class ObjectInfo
    {
        public string Name { get; private set; }

        public FileFormat FileFormat { get; private set; }

        public CompressionValue Compression { get; private set; }

        public ObjectInfoFlagsValue Flags { get; private set; }

        internal ObjectInfo(oilinkmessages.DAGetObjectInfoResponse response)
        {
            Name = response.Name;
            FileFormat = FileFormat.ForId(response.FiId);
            Compression = (CompressionValue)response.CompressionType;
            Flags = (ObjectInfoFlagsValue)response.Flags;
        }
    }
}
