namespace Melteria.Pacs.Reporting;

/// <summary>
/// Represents a report template with its metadata and file information.
/// </summary>
/// <param name="Type">The type or category identifier of the template.</param>
/// <param name="Name">The human-readable display name of the template.</param>
/// <param name="FullPath">The complete path to the template file.</param>
public record TemplateResult(string Type, string Name, string FullPath);
