/*
 * Mediator command pairing one uploaded file with one study id, answered with Result<bool>.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record AttachFileToStudyCommand(FileUploadDto fileUploadDto, Guid studyId) : ICommand<Result<bool>>;
}
