namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents configuration options for a Wopi host.
/// </summary>
public class WopiHostOptions
{
    /// <summary>
    /// Gets or sets a value indicating whether to use Cobalt protocol.
    /// </summary>
    public bool UseCobalt { get; set; } = false;

    /// <summary>
    /// Gets or sets the assembly name of the storage provider.
    /// </summary>
    public string? StorageProviderAssemblyName { get; set; }
}
