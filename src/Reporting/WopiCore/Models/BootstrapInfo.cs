namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents the bootstrap information of a container.
/// </summary>
public class BootstrapInfo
{
}
