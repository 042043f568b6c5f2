namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents lock information for a file in the Wopi host.
/// </summary>
public class LockInfo
{
    /// <summary>
    /// Gets or sets the lock string.
    /// </summary>
    public string Lock { get; set; } = null!;

    /// <summary>
    /// Gets or sets the creation date and time of the lock.
    /// </summary>
    public DateTime DateCreated { get; set; }

    /// <summary>
    /// Gets a value indicating whether the lock has expired.
    /// </summary>
    public bool Expired => DateCreated.AddMinutes(30) < DateTime.UtcNow;
}
