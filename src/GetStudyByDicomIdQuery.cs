/*
 * Mediator command keyed by a string study id, unlike the Guid ids elsewhere, answered with
 * Result<StudyDto>.
 */
using FluentResults;
using Mediator;

namespace Melteria.Pacs
{
    public record GetStudyByDicomIdQuery(string StudyId) : ICommand<Result<StudyDto>>;
}
