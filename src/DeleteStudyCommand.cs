/*
 * Mediator command carrying one study id, answered with Result<bool>.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record DeleteStudyCommand(Guid StudyId) : ICommand<Result<bool>>;
}
