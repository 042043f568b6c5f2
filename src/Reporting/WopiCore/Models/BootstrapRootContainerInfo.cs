namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents bootstrap information for the root container, including root container details,
/// bootstrap data, and access token information.
/// </summary>
public class BootstrapRootContainerInfo
{
    /// <summary>
    /// Gets or sets information about the root container.
    /// </summary>
    public RootContainerInfo RootContainerInfo { get; set; } = null!;

    /// <summary>
    /// Gets or sets bootstrap information for the container.
    /// </summary>
    public BootstrapInfo Bootstrap { get; set; } = null!;

    /// <summary>
    /// Gets or sets the access token information.
    /// </summary>
    public AccessTokenInfo AccessTokenInfo { get; set; } = null!;
}
