/*
 * Describes the Office host a client add-in reports. Each string defaults to empty and the set
 * list to an empty list, not null.
 */
namespace Melteria.Pacs.ClientDiagnostics;

public sealed class OfficeHostDto
{
    public string Host { get; set; } = string.Empty;
    public string Platform { get; set; } = string.Empty;
    public string Version { get; set; } = string.Empty;
    public List<string> SupportedSets { get; set; } = [];
    public string AddInVersion { get; set; } = string.Empty;
}
