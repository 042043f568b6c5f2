/*
 * Mediator command carrying only the study id, answered with a FluentResults Result.
 */
using FluentResults;
using Mediator;
using Volo.Abp.EventBus;

namespace Melteria.Pacs
{
    public record UnSuspendStudyCommand(
        Guid StudyId
    ) : ICommand<Result>;
}
