/*
 * Defines a Mediator query for the worklist of one branch, together with the flat row shape that
 * the query returns. The collection is wrapped in a FluentResults Result, so a failure can come
 * back as a failed result instead of as rows. Every WorklistDto field is a nullable string except
 * the service date and the laterality, which are value types.
 */
using Mediator;
using System;
using System.Collections.Generic;
using FluentResults;

namespace Melteria.Pacs;


public class GetWorklistDetailsRequest : IQuery<Result<ICollection<WorklistDto>>>
{
    /// <summary>
    /// Not nullable, so it reads 0 when the caller omits it.
    /// </summary>
    public long LastSeenTimestamp { get; set; }
    /// <summary>
    /// Reads Guid.Empty when the caller leaves it unset.
    /// </summary>
    public Guid BranchId { get; set; }
}

public class WorklistDto
{
    public string? PatientCode { get; set; }
    public string? PatientAgeInYears { get; set; }
    public string? PatientTitle { get; set; }
    public string? PatientEnglishFirstName { get; set; }
    public string? PatientEnglishLastName { get; set; }
    public string? PatientIdenityValue { get; set; }
    public string? PatientGenderMF { get; set; }
    public string? PatientNationality { get; set; }
    public string? RisOrderCode { get; set; }
    public string? ServiceName { get; set; }
    public string? ServiceDuration { get; set; }
    public string? Modality { get; set; }
    public string? ReferringPhysician { get; set; }
    public string? StudyUid { get; set; }
    public string? StudyId { get; set; }
    public string? AccessionNumber { get; set; }
    public string? BranchName { get; set; }
    public string? ServiceDescription { get; set; }
    public string? Room { get; set; }
    public string? PerformingPhysician { get; set; }
    public string? ModalityAET { get; set; }
    /// <summary>
    /// Not nullable, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime ServiceDateAndTime { get; set; }
    public LateralityEnum Laterality { get; set; }
}
