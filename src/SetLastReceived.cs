/*
 * Mediator command carrying one study id, answered with a valueless Result.
 */
using FluentResults;
using Mediator;
using System;

namespace Melteria.Pacs
{
    public record SetLastReceived(Guid StudyId) : ICommand<Result>;
}
