namespace OILink
{
    /// <summary>
    /// A document, export or object handle as the engine hands it out. It means nothing outside
    /// the engine process that issued it.
    /// </summary>
    public class OIHandle
    {
        public readonly long handle;

        public OIHandle(long handle)
        {
            this.handle = handle;
        }
    }
}
