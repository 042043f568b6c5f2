/*
 * Positional record for one study log entry: the acting user (CreatorId may be null), the action
 * and optional description, the time, the branch, priority and status.
 */
using System;

namespace Melteria.Pacs
{
    public record StudyLogDto(
    Guid StudyId,
    Guid? CreatorId,

    string UserName,
    string FullName,
    StudyActionType Action,
    string? ActionDescription,
    DateTime CreationTime,
    string BranchName,
    PriorityStatus StudyPriority,
    StudyStatus StudyStatus
);

}
