/*
 * Distributed event payload raised when a DICOM study's assignment changes, carrying tenant,
 * acting user, study identifiers and up to three assigned user ids.
 */
using Volo.Abp.EventBus;
using Melteria.Pacs.DistributedEventArgs;

namespace Melteria.DistributedEventArgs;

/// <summary>
/// ABP publishes and subscribes under this fixed name, so renaming the class does not change the
/// name on the bus.
/// </summary>
[EventName("StudyAssignmentChangedDistributedEventEto")]
public class StudyAssignmentChangedDistributedEventEto
{
    public Guid? TenantId { get; set; }

    public CurrentUserEto CurrentUser { get; set; } = default!;

    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }

    public bool IsAssigned { get; set; }
    public Guid? FirstAssignedUserId { get; set; }
    public Guid? SecondAssignedUserId { get; set; }
    public Guid? ThirdAssignedUserId { get; set; }
}
