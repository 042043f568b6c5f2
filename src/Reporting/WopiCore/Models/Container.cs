namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents a container in the Wopi host that can contain child containers and child files.
/// </summary>
public class Container
{
    /// <summary>
    /// Gets or sets the collection of child containers within this container.
    /// </summary>
    public IEnumerable<ChildContainer> ChildContainers { get; set; }

    /// <summary>
    /// Gets or sets the collection of child files within this container.
    /// </summary>
    public IEnumerable<ChildFile> ChildFiles { get; set; }
}
