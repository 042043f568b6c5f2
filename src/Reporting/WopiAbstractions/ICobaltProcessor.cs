using System;
using System.IO;
using System.Security.Claims;

namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    /// <summary>
    /// Provides cobalt processing when saving is complete.
    /// </summary>
    public interface ICobaltProcessor
    {
        /// <summary>
        /// Processes saved file as Cobalt iframe file.
        /// </summary>
        /// <param name="file">Saved file.</param>
        /// <param name="principal">Saving principal.</param>
        /// <param name="newContent">New content to be saved.</param>
        /// <returns>Post save action.</returns>
        Action<Stream> ProcessCobalt(IWopiFile file, ClaimsPrincipal principal, byte[] newContent);
    }
}
