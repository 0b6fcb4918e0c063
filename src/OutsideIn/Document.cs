/*
 * Declares the document contract and the enumerations it uses to identify files, walk archive
 * contents and extract embedded objects. Document combines option caching and annotation with
 * closing, file identification, and listing and saving archive nodes. It can also save sub-objects
 * to a file name, a FileInfo or a Stream.
 */
using System;
using System.IO;
using OutsideIn.Annotations;
using OutsideIn.Options;

namespace OutsideIn
{
    /// <summary>
    /// Values start at 1, so the default zero of an uninitialized DocTypeValue matches no named
    /// member.
    /// </summary>
    internal enum DocTypeValue
    {
        ParentDoc = 1,
        ArchiveNode = 2,
        Object = 3,
        Copy = 4,
        SubDoc = 5,
        Unknown = 6
    }

    public enum FileIdInfoFlagValue
    {
        Normal = 0,
        RawFI = 1
    }

    /// <summary>
    /// Values are not contiguous: EmbeddedObject is 0 and the others are large values such as
    /// 131072, so the enum cannot serve as an index.
    /// </summary>
    public enum SubObjectTypeValue
    {
        LinkedObject = 2621440,
        EmbeddedObject = 0,
        CompressedFile = 131072,
        Attachment = 589824,
        ObjectLocatorID = 720896
    }

    public interface Document : OptionsCache, IAnnotatable
    {
        void Close();

        ObjectInfo GetObjectInfo();

        FileFormat GetFileId(FileIdInfoFlagValue dwFlags);

        int GetArchiveNodeCount();

        ArchiveNode GetArchiveNode(int NodeNum);

        void SaveArchiveNode(int nNodeNum, string strFileName);

        void SaveArchiveNode(ArchiveNode ArcNode, string strFileName);

        void SaveArchiveNode(int nNodeNum, FileInfo fileinfo);

        void SaveArchiveNode(ArchiveNode ArcNode, FileInfo fileinfo);

        void SaveArchiveNode(uint flags, uint params1, uint params2, string strFileName);

        void SaveArchiveNode(uint flags, uint params1, uint params2, FileInfo fileinfo);

        int GetNativeProcessId();

        void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, string strFileName);

        void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, FileInfo fileinfo);

        void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, Stream file);
    }
}
