using System;

namespace OILink
{

    /// <summary>
    /// Accessors are methods rather than properties, so implementers supply each as a call.
    /// </summary>
    public interface OutsideInArchiveEntry
    {
        /// <summary>
        /// Full Path of the Archive Member. Just Filename if there are no folders.
        /// </summary>
        /// <returns>String containing Path</returns>
        String getPath();

        /// <summary>
        /// Returns whether the Archive Member is a folder or a file
        /// </summary>
        /// <returns>True if it is a folder, false otherwise</returns>
        Boolean isFolder();

        /// <summary>
        /// Unsigned 32 bit integer indicating the size of the Archive Member in Bytes
        /// </summary>
        UInt32 getSize();

        /// <summary>
        /// DateTime object containing the Created / ModifiedDate / AccessedTime of the Archive Member
        /// </summary>
        DateTime getDateTime();

        /// <summary>
        /// Int32 value indicating the index of the Archive member starting from 0.
        /// </summary>
        Int32 getIndex();
    }
    
}
