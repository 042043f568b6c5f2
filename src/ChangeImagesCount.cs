/*
 * Mediator command for one study; SeekTruth defaults to false, and the answer is a valueless
 * Result.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record ChangeImagesCount(Guid StudyId, bool SeekTruth = false) : ICommand<Result>;
}
