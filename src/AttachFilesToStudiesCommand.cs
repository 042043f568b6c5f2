/*
 * Mediator command pairing one upload with several study ids, answered with Result<bool>.
 */
using FluentResults;
using Mediator;
using System;
using System.Collections.Generic;

namespace Melteria.Pacs
{
    public record AttachFilesToStudiesCommand(FileUploadDto fileUploadDto, List<Guid> studyIds) : ICommand<Result<bool>>;

    /// <summary>
    /// Settable holder of the same pair; properties stay null until assigned.
    /// </summary>
    public class AttachFilesToStudiesDto
    {
        public FileUploadDto FileUploadDto { get; set; }
        public List<Guid> StudyIds { get; set; }
    }
}
