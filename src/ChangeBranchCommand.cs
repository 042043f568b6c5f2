/*
 * Mediator command carrying a study id and a branch id, answered with Result<bool>.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record ChangeBranchCommand(Guid studyId, Guid branchId) : ICommand<Result<bool>>;
}
