/*
 * Mediator command answered with a FluentResults Result, carrying three optional user ids, three
 * matching clear flags and optional study ids.
 */
using FluentResults;
using Mediator;

namespace Melteria.Pacs
{
    public record AssignToUserCommand(
        Guid? FirstUserId,
        Guid? SecondUserId,
        Guid? ThirdUserId,
        bool ClearFirst,
        bool ClearSecond,
        bool ClearThird,
        Guid[]? StudyIds
    ) : ICommand<Result>;
}
