namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents the base class for child elements in the Wopi host container structure.
/// </summary>
public abstract class AbstractChildBase
{
    /// <summary>
    /// Gets or sets the name of the child element.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Gets or sets the URL to access the child element.
    /// </summary>
    public Uri Url { get; set; } = null!;
}
