/*
 * Mediator command carrying a note text and its target study id, answered with a FluentResults
 * Result.
 */
using FluentResults;
using Mediator;

namespace Melteria.Pacs
{
    public record SetStudyNoteCommand(string StudyNote, Guid StudyId)
    : ICommand<Result>;
}
