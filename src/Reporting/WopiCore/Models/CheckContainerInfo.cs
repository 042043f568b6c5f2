namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents the information of a container.
/// </summary>
public class CheckContainerInfo
{
}
