namespace Melteria.Pacs.Reporting;

/// <summary>
/// Represents a specific version of a report with tracking information.
/// </summary>
/// <param name="ReportFileName">The unique identifier for the report content file.</param>
/// <param name="ReportStatus">Current status of the report version.</param>
/// <param name="CreatorId">Unique identifier of the user who created this version.</param>
/// <param name="CreatorName">Display name of the user who created this version.</param>
/// <param name="DateTime">UTC timestamp when this version was created.</param>
public record ReportVersionDto(string ReportFileName, ReportStatusEnum ReportStatus, Guid CreatorId, string CreatorName, DateTime DateTime);
