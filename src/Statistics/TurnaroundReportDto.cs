namespace Melteria.Pacs.Statistics;

/// <summary>
/// Turnaround-time metrics for studies in a date range, grouped as named by
/// <see cref="GroupBy"/>.
/// </summary>
public class TurnaroundReportDto
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public string GroupBy { get; set; } = string.Empty;
    public long StudiesInRange { get; set; }
    public List<TurnaroundGroupDto> Groups { get; set; } = new();
}

/// <summary>
/// Id is null where a group has no backing entity.
/// </summary>
public class TurnaroundGroupDto
{
    public Guid? Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public long Studies { get; set; }
    /// <summary>
    /// Each segment measures a different interval and keeps its own Count, since a study may reach
    /// one stage but not the next.
    /// </summary>
    public TurnaroundSegmentDto CreatedToReported { get; set; } = new();
    public TurnaroundSegmentDto ReportedToVerified { get; set; } = new();
    public TurnaroundSegmentDto CreatedToVerified { get; set; } = new();
}

public class TurnaroundSegmentDto
{
    /// <summary>Number of studies contributing to this segment.</summary>
    public long Count { get; set; }
    /// <summary>
    /// Null when Count is zero, since no statistic exists without samples.
    /// </summary>
    public double? MedianHours { get; set; }
    public double? P90Hours { get; set; }
    public double? MinHours { get; set; }
    public double? MaxHours { get; set; }
}
