using System;
using System.IO;

namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    /// <summary>
    /// WOPI file abstraction to provide WOPI+Cobalt functionality on various type of storages.
    /// </summary>
    public interface IWopiFile
    {
        /// <summary>
        /// Gets file name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets unique file identifier. Depends on storage.
        /// </summary>
        string Identifier { get; }

        /// <summary>
        /// Gets file owner.
        /// </summary>
        string Owner { get; }

        /// <summary>
        /// Determines whether the file exists.
        /// </summary>
        bool Exists { get; }

        /// <summary>
        /// Gets file length.
        /// </summary>
        long Length { get; }

        /// <summary>
        /// Gets last time the file has been writen.
        /// </summary>
        DateTime LastWriteTimeUtc { get; }

        /// <summary>
        /// Gets file extension in typical format (with leading dot).
        /// </summary>
        string Extension { get; }

        /// <summary>
        /// Gets file version.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets file size.
        /// </summary>
        long Size { get; }

        /// <summary>
        /// Gets a file read stream (must be disposed).
        /// </summary>
        /// <returns>Read stream.</returns>
        Stream GetReadStream();

        /// <summary>
        /// Gets a file write stream (must be disposed).
        /// </summary>
        /// <returns>Write stream.</returns>
        Stream GetWriteStream();
    }
}
