/*
 * Declares Mediator messages about a study's diagnoses: a command carrying a study ID and
 * diagnosis IDs, and a query whose paged result lists StudyDiagnosisDto items.
 */
using Mediator;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs
{
    public record AddStudyDiagnosisCommand(Guid StudyId,  List< Guid> diagnosisIds) : ICommand<FluentResults.Result>;
    public record GetStudyDiagnosisQuery (Guid StudyId) : IQuery<Volo.Abp.Application.Dtos.PagedResultDto<StudyDiagnosisDto>>;
    
    public class StudyDiagnosisDto
    {
        public required Guid DiagnosisId { get; set; }
        public required string Title { get; set; }
        public required string Details { get; set; }
    }
}
