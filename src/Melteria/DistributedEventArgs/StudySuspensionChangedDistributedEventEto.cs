/*
 * Distributed event payload telling subscribers whether a study is now suspended, with tenant,
 * acting user and study identifiers.
 */
using Volo.Abp.EventBus;
using Melteria.Pacs.DistributedEventArgs;

namespace Melteria.DistributedEventArgs;

[EventName("StudySuspensionChangedDistributedEventEto")]
public class StudySuspensionChangedDistributedEventEto
{
    public Guid? TenantId { get; set; }

    public CurrentUserEto CurrentUser { get; set; } = default!;
    
    /// <summary>
    /// Both DICOM ids are required, so object initialisers that omit them fail to compile.
    /// </summary>
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }

    public bool IsSuspended { get; set; }
}
