/*
 * Data for a PACS dashboard: one container with weekly counts, many name/value series, stacked
 * category/series points and recent-study rows. Every list starts empty, so a partly filled
 * dashboard still serializes with no null collections.
 */
namespace Melteria.Pacs.Dashboard;

public class PacsDashboardDataDto
{
    public List<DashboardNameValueDto> DailyVolume { get; set; } = [];
    /// <summary>
    /// Counts for this week and the previous week, so a caller can show the change, e.g. 120
    /// against 100 is +20.
    /// </summary>
    public long StudiesThisWeek { get; set; }
    public long StudiesPrevWeek { get; set; }
    public long VerifiedThisWeek { get; set; }
    public List<DashboardNameValueDto> StatusPipeline { get; set; } = [];
    public long ReadyForDelivery { get; set; }
    public long Suspended { get; set; }
    public List<DashboardNameValueDto> Modality { get; set; } = [];
    public List<DashboardNameValueDto> Branch { get; set; } = [];
    public List<DashboardNameValueDto> Payment { get; set; } = [];

    // Breakdowns
    public List<DashboardStackedPointDto> StatusByModality { get; set; } = [];
    public List<DashboardNameValueDto> ImagesByModality { get; set; } = [];
    public List<DashboardNameValueDto> Institutions { get; set; } = [];
    public List<DashboardNameValueDto> Insurance { get; set; } = [];
    public List<DashboardNameValueDto> Priority { get; set; } = [];
    public List<DashboardNameValueDto> Readiness { get; set; } = [];

    // Operation
    public List<DashboardNameValueDto> Hourly { get; set; } = [];
    public List<RecentStudyDto> RecentStudies { get; set; } = [];
}

public class DashboardNameValueDto
{
    public string Name { get; set; } = string.Empty;
    public long Value { get; set; }
}

/// <summary>
/// One cell of a stacked breakdown, e.g. Category CT, Series Verified, Count 12; several cells
/// share a Category, one per Series.
/// </summary>
public class DashboardStackedPointDto
{
    public string Category { get; set; } = string.Empty;
    public string Series { get; set; } = string.Empty;
    public long Count { get; set; }
}

public class RecentStudyDto
{
    public string PatientName { get; set; } = string.Empty;
    public string Modality { get; set; } = string.Empty;
    public string BranchName { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    /// <summary>
    /// The date is held as text, so any formatting happens before it is stored here.
    /// </summary>
    public string Date { get; set; } = string.Empty;
}
