/*
 * Declares the request and response contracts that callers send through Mediator for study work.
 * Commands that change state return FluentResults Result values, and single-study reads return a
 * Result wrapping a StudyDto, so success or failure travels with the outcome. The list query
 * inherits paging and sorting from ABP's PagedAndSortedResultRequestDto, so its filter properties
 * travel alongside those paging fields in one request. The create command requires the core
 * identifiers and supplies defaults, while the update command requires only the DICOM study id and
 * leaves every other value nullable.
 */
using Melteria.Shared.Domain;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;
/// <summary>
/// Carries the source study's id and the list of assignments. It returns a non-generic Result, so
/// the caller learns only whether the split succeeded and gets no data back.
/// </summary>
public record SplitStudyCommand(
    Guid SourceStudyId,
    List<SplitAssignmentDto> Assignments
    ) : Mediator.ICommand<FluentResults.Result>;

/// <summary>
/// Describes one series of a study: its id, its main DICOM tags, and two counts held as long.
/// </summary>
public record GetStudySeriesResponce(
    string SeriesId,
    ChildSeriesMainDicomTags SeriesDicomTags,
    long NumberOfInstances,
    long Size    );

#region Study
/// <summary>
/// Every filter is nullable except IncludeWorkList and IgnoreDateFilter, which default to false. A
/// caller can therefore leave any other criterion unset rather than supplying a placeholder value.
/// </summary>
public class GetStudyListQuery : PagedAndSortedResultRequestDto, Mediator.IQuery<PagedResultDto<StudyDto>>
{
    public string? Code { get; set; }

    public string? AccessionNumber { get; set; }

    /// <summary>
    /// StudyStatus, Modality, BranchId and StudyIds are arrays, so one request can carry several
    /// values for each of these criteria.
    /// </summary>
    public StudyStatus[]? StudyStatus { get; set; }

    public string? PatinetId { get; set; }

    public DateTime? StudyDateFrom { get; set; }

    public DateTime? StudyDateTo { get; set; }

    public string? StudyId { get; set; }

    public string? ReferringPhysician { get; set; }

    public string[]? Modality { get; set; }

    public string? StudyDescription { get; set; }

    public string? PatientName { get; set; }

    public string? PatientIdentityNumber { get; set; }

    public string? DICOMPatientId { get; set; }

    public string? DICOMStudyId { get; set; }

    public string? InsuranceCompanyName { get; set; }

    public Guid[]? BranchId { get; set; }

    public Guid? ReportVerifier { get; set; }

    public Guid? ReportReVerifier { get; set; }
    public Guid? ReportReporter { get; set; }

    public Guid? AssignedUser { get; set; }

    public bool? OnlyAssignedToMe { get; set; }

    public bool IncludeWorkList { get; set; } = false;

    public bool? ReadyForDelivery { get; set; }
    public bool? Suspended { get; set; }

    public List<Guid>? DiagnosisIds { get; set; }

    public bool IgnoreDateFilter { get; set; } = false;
    public Guid[]? StudyIds { get; set; }
}

/// <summary>
/// Because DicomStudyId, DicomPatientId, StudyDate and StudyId are marked required, C# refuses an
/// object initializer that omits any of them.
/// </summary>
public class CreateStudyDto : Mediator.ICommand<FluentResults.Result<StudyDto>>
{
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public required DateTime StudyDate { get; set; }
    public string? PatientId { get; set; }
    public required string StudyId { get; set; }
    public string? PatientName { get; set; }
    public string? SecondaryLanguagePatientName { get; set; }
    public string? PatientMobile { get; set; }
    public string? PatientEmail { get; set; }
    public string? PatientSex { get; set; }
    public string? PatientAge { get; set; }
    public string? PatientIdentityNumber { get; set; }
    public string? Code { get; set; }
    public string? Institution { get; set; }
    public string? Comment { get; set; }
    public string? InsuranceCompanyName { get; set; }
    public string? AccessionNumber { get; set; }
    public string? ReferringPhysician { get; set; }
    public string? Modality { get; set; }
    public string? StudyDescription { get; set; }
    public string? MachineAeTitle { get; set; }
    public Guid? Branch { get; set; }
    /// <summary>
    /// Defaults apply when the caller leaves these unset: ReadyForDelivery is true, both portal
    /// flags are false, PaymentStatus is Unpaid, IsWorkListItem is false, Priority is Normal and
    /// Laterality is NotSet.
    /// </summary>
    public bool? ReadyForDelivery { get; set; } = true;
    public long ImagesCount { get; set; }
    public bool? SendToPortal { get; set; } = false;
    public bool? SendDicomToPortal { get; set; } = false;
    public PaymentStatus PaymentStatus { get; set; } = PaymentStatus.Unpaid;
    public bool IsWorkListItem { get; set; } = false;
    public PriorityStatus Priority { get; set; } = PriorityStatus.Normal;
    public string? StudyUid { get; set; }
    public LateralityEnum Laterality { get; set; } = LateralityEnum.NotSet;
    public string? PatientTitle { get; set; }
    public string? OrderCode { get; set; }
    public decimal ExamDurationInMinutes { get; set; }
    public string? ExamRoom { get; set; }
    public AiResultEnum? AIResult { get; set; }
    public string? AIResultData { get; set; }
    public string? AICriticalityReport { get; set; }


}

/// <summary>
/// Only DicomStudyId is required. Every other value is nullable, so an unset field can be told
/// apart from one deliberately given a value such as false or zero.
/// </summary>
public class UpdateStudyDto
    : Mediator.ICommand<FluentResults.Result<StudyDto>>
{
    public required string DicomStudyId { get; set; }
    public DateTime? StudyDate { get; set; }
    public string? StudyId { get; set; }
    public string? PatientId { get; set; }
    public string? PatientName { get; set; }
    public string? SecondaryLanguagePatientName { get; set; }
    public string? PatientMobile { get; set; }
    public string? PatientIdentityNumber { get; set; }
    public string? PatientEmail { get; set; }
    public string? PatientSex { get; set; }
    public string? PatientAge { get; set; }
    public string? Code { get; set; }
    public string? Institution { get; set; }
    public string? Comment { get; set; }
    public string? InsuranceCompanyName { get; set; }
    public string? AccessionNumber { get; set; }
    public string? ReferringPhysician { get; set; }
    public string? Modality { get; set; }
    public string? StudyDescription { get; set; }
    public string? MachineAeTitle { get; set; }
    public Guid? Branch { get; set; }
    public bool? ReadyForDelivery { get; set; }
    public long? ImagesCount { get; set; }
    public PaymentStatus? PaymentStatus { get; set; }
    public bool? IsWorkListItem { get; set; }
    /// <summary>
    /// This plain bool defaults to false. The DTO has no assigned-user field, so this flag is its
    /// only way to ask for the assignment to be cleared.
    /// </summary>
    public bool RemoveAssignedUser { get; set; } = false;
    public PriorityStatus? Priority { get; set; }
    public bool? SendToPortal { get; set; }
    public bool? SendDicomToPortal { get; set; }
    public LateralityEnum? Laterality { get; set; }
    public AiResultEnum? AIResult { get; set; }
    public string? AIResultData { get; set; }
    public string? AICriticalityReport { get; set; }

}

/// <summary>
/// Looks up one study by its Guid. The Result wrapper lets a failure, such as an unknown id, come
/// back without throwing.
/// </summary>
public record GetStudyQuery(
    Guid StudyId
    ) : Mediator.IQuery<FluentResults.Result<StudyDto>>;

/// <summary>
/// Takes no parameters and returns a bare List&lt;string&gt;, not a Result, so it has no failure
/// channel of its own.
/// </summary>
public record GetModalityListQuery(
    ) : Mediator.IQuery<List<string>>;

/// <summary>
/// Moves one study to the given StudyStatus and returns only success or failure.
/// </summary>
public record ChangeStudyStatusCommand(
    Guid StudyId,
    StudyStatus Status) : Mediator.ICommand<FluentResults.Result>;

#endregion
