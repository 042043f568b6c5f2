/*
 * Mediator query whose filters select studies, answered with an unpaged ListResultDto of StudyDto.
 * The array filters take several statuses, modalities or branches at once. The nullable scalar
 * filters can be left unset.
 */
using Mediator;
using System;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs.Statistics;

public class GetStudyStatisticsQuery : IQuery<ListResultDto<StudyDto>>
{
    public string? Sorting { get; set; }
    public string? Code { get; set; }
    public string? AccessionNumber { get; set; }
    public StudyStatus[]? StudyStatus { get; set; }
    public string? PatinetId { get; set; }
    /// <summary>
    /// The two ends of a date range; either end may be null.
    /// </summary>
    public DateTime? StudyDateFrom { get; set; }
    public DateTime? StudyDateTo { get; set; }
    public string? StudyId { get; set; }
    public string? ReferringPhysician { get; set; }
    public string[]? Modality { get; set; }
    public string? StudyDescription { get; set; }
    public string? PatientName { get; set; }
    public string? DICOMPatientId { get; set; }
    public string? DICOMStudyId { get; set; }
    public string? InsuranceCompanyName { get; set; }
    public Guid[]? BranchId { get; set; }
    public Guid? ReportVerifier { get; set; }
    public Guid? ReportReVerifier { get; set; }
    public Guid? ReportReporter { get; set; }
    public Guid? AssignedUser { get; set; }
    public bool? OnlyAssignedToMe { get; set; }
    /// <summary>
    /// A plain bool that defaults to false, so unlike the nullable flags around it, it always holds
    /// a value.
    /// </summary>
    public bool IncludeWorkList { get; set; } = false;
    public bool? ReadyForDelivery { get; set; }
}
