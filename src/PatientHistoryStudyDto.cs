/*
 * Flat row for one study in a patient's history, covering patient, study, branch and status
 * fields. It inherits a Guid Id and the creation, modification and deletion audit fields from
 * ABP's FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

public class PatientHistoryStudyDto : FullAuditedEntityDto<Guid>
{
    //Patient
    public required DateTime StudyDate { get; set; }
    public string? PatientId { get; set; }
    public string? PatientName { get; set; }
    public string? PatientSex { get; set; }
    public string? PatientAge { get; set; }

    //Study
    public string? Code { get; set; }
    public string? StudyNote { get; set; }
    /// <summary>
    /// The DICOM identifiers are held separately from StudyId and PatientId, so each row carries
    /// both kinds.
    /// </summary>
    public string? DicomStudyId { get; set; }
    public string? DicomPatientId { get; set; }
    public string? StudyId { get; set; }
    public string? StudyDescription { get; set; }
    public string? Modality { get; set; }

    //Branch
    public string? BranchLocalIpDns { get; set; }

    /// <summary>
    /// An enum, so an unset value reads as its zero member.
    /// </summary>
    public StudyStatus StudyStatus { get; set; }
    //Study Report
    public bool Suspended { get; set; }

}
