/*
 * Mediator command pairing a list of study ids with a single PriorityStatus for the whole list,
 * answered with a valueless Result.
 */
using FluentResults;
using Mediator;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Melteria.Pacs
{
    public record ChangeListOfStudiesPriorityCommand(List<Guid> StudyIds, PriorityStatus Priority) : ICommand<Result>;
}
