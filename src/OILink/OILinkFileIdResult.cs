/*
 * Holds a raw file id and its normal id as a readonly pair of public fields.
 */
namespace OILink {
    public class OILinkFileIdResult
    {
        public readonly int m_rawId;
        public readonly int m_normalId;

        public OILinkFileIdResult(int rawId, int normalId) {
            m_rawId = rawId;
            m_normalId = normalId;
        }

    }
}
