namespace Melteria.Pacs.Reporting.WopiCore.Security;

/// <summary>
/// Represents a resource that encapsulates a file identifier within the Wopi host.
/// Used for implementing resource-based authorization policies.
/// </summary>
public class FileResource
{
    /// <summary>
    /// Gets the unique identifier of the file.
    /// </summary>
    public string FileId { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="FileResource"/> class.
    /// </summary>
    /// <param name="fileId">The unique identifier of the file.</param>
    public FileResource(string fileId)
    {
        // Kept exactly as passed, with no trimming or validation, so authorization handlers see
        // the caller's original identifier string.
        FileId = fileId;
    }
}
