using Mediator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melteria.Pacs
{
    /// <summary>
    /// Command to merge one or more source studies into a destination study
    /// </summary>
    public record MergeStudiesCommand(List<Guid> SourceStudyIds, Guid DestinationStudyId) : ICommand<FluentResults.Result>;


    /// <summary>
    /// Response containing validation results for merge operation
    /// </summary>
    public class MergeStudiesValidationDto
    {
        public required List<StudyMergeInfoDto> SourceStudies { get; set; }
        public required StudyMergeInfoDto DestinationStudy { get; set; }
        /// <summary>
        /// Starts empty so CanMerge is true until an error is added.
        /// </summary>
        public List<string> ValidationErrors { get; set; } = new();
        /// <summary>
        /// Computed on each read, so adding or clearing errors changes it at once.
        /// </summary>
        public bool CanMerge => !ValidationErrors.Any();
    }

    /// <summary>
    /// Study information relevant for merge operations
    /// </summary>
    public class StudyMergeInfoDto
    {
        /// <summary>
        /// Every member is required; a study without images still must supply ImagesCount and
        /// HasImages.
        /// </summary>
        public required Guid StudyId { get; set; }
        public required string PatientName { get; set; }
        public required string PatientCode { get; set; }
        public required string PatientSex { get; set; }
        public required string StudyDescription { get; set; }
        public required string Modality { get; set; }
        public required string ReferringPhysician { get; set; }
        public required string PatientAge { get; set; }
        public required long ImagesCount { get; set; }
        public required StudyStatus StudyStatus { get; set; }
        public required bool HasImages { get; set; }
        public required bool IsWorkListItem { get; set; }
    }
}
