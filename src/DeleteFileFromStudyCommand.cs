/*
 * Mediator command naming a study by Guid and a file by string id; answers with Result.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record DeleteFileFromStudyCommand(Guid StudyId, string FileId) : ICommand<Result>;
}
