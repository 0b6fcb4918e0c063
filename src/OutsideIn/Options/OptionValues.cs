/*
 * Defines the compression and encoding kinds, the input source kinds, and flags describing
 * properties of an identified object.
 */
using System;

namespace OutsideIn.Options
{
    /// <summary>
    /// Members are not listed in numeric order: PKImplode (10) and MifAsciiDecode (12) come after
    /// CCITT (11) and RC4 (13), and the values run from 0 to 33 before Unknown.
    /// </summary>
    public enum CompressionValue
    {
        None = 0,
        ZLib = 1,
        Base64 = 2,
        LZSS = 3,
        Ascii85 = 4,
        AsciiHex = 5,
        RunLengthEncoded = 6,
        Flate = 7,
        LZW = 8,
        DiscreteCosineTransform = 9,
        CCITT = 11,
        RC4 = 13,
        PKImplode = 10,
        MifAsciiDecode = 12,
        ZlibWithoutHeader = 14,
        UUEncoded = 15,
        XXEncoded = 16,
        BinHex = 17,
        YEnc = 18,
        BinaryToText = 19,
        QuotedPrintable = 20,
        UTF7 = 21,
        CompressedRTF = 22,
        JBIG2 = 23,
        MSZip = 24,
        LZX = 25,
        AES128 = 26,
        AES192 = 27,
        AES256 = 28,
        ZipCrypto = 29,
        JpxDecode = 30,
        Deflate64 = 31,
        ZipReduce = 32,
        ZipShrink = 33,
        Unknown = 255
    }

    internal enum IO_FILETYPE
    {
        None = 0,
        Name = 1,
        Stream = 2,
        MemMapFile = 3
    }

    /// <summary>
    /// Each value is a single bit, so several can be combined; no member has the value zero.
    /// </summary>
    [Flags]
    public enum ObjectInfoFlagsValue
    {
        PartialFile = 1,
        ProtectedFile = 2,
        UnsupportedCompression = 4,
        DRMFile = 8,
        UnidentifiedFile = 16,
        LinkToFile = 32,
        EncryptedFile = 64
    }
}
