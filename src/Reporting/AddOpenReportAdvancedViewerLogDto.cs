namespace Melteria.Pacs.Reporting;

/// <summary>
/// Represents the data structure for logging advanced viewer access events.
/// </summary>
/// <param name="StudyIds">Array of study identifiers associated with the viewer access.</param>
/// <param name="Action">Description of the action performed.</param>
public record AddOpenReportAdvancedViewerLogDto(Guid[] StudyIds, string Action);
