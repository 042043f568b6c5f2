namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents information about the root container.
/// </summary>
public class RootContainerInfo
{
    /// <summary>
    /// Gets or sets the container pointer.
    /// </summary>
    public ChildContainer ContainerPointer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the container information.
    /// </summary>
    public CheckContainerInfo ContainerInfo { get; set; } = null!;
}
