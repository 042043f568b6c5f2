/*
 * Distributed event payload announcing a study's new status, with the report file path and the
 * reporter, verifier and re-verifier user ids.
 */
using Volo.Abp.EventBus;
using Melteria.Pacs.DistributedEventArgs;

namespace Melteria.DistributedEventArgs;

[EventName("StudyStatusUpdatedDistributedEventEto")]
public class StudyStatusUpdatedDistributedEventEto
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// default! only silences the nullable warning; the property stays null until the publisher
    /// assigns it.
    /// </summary>
    public CurrentUserEto CurrentUser { get; set; } = default!;
    
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }

    public Pacs.StudyStatus StudyStatus { get; set; }
    public string? ReportFilePath { get; set; }
    public Guid? ReportReporterId { get; set; }
    public Guid? ReportVerifierId { get; set; }
    public Guid? ReportReVerifierId { get; set; }
}
