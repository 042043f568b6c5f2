/*
 * Mediator command holding a study id, three missing-item flags and an optional comment, the same
 * fields SuspendedDataDto carries.
 */
using FluentResults;
using Mediator;

namespace Melteria.Pacs
{
    public record SuspendStudyCommand(
       Guid StudyId,
       bool MissingScanImages,
       bool MissingOldScans,
       bool MissingPatientHistoryOrReport,
       string? Comment)
    : ICommand<Result>;
}
