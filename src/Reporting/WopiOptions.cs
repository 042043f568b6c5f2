namespace Melteria.Pacs.Reporting;

/// <summary>
/// Configuration options for WOPI server integration.
/// </summary>
public class WopiOptions
{
    /// <summary>
    /// Gets or sets the base URI of the WOPI server.
    /// </summary>
    public Uri HostUrl { get; set; }

    /// <summary>
    /// Gets or sets the base URL for WOPI client application access.
    /// </summary>
    public string ClientUrl { get; set; }
}
