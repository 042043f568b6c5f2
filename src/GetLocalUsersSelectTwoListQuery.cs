/*
 * Parameterless mediator query returning local users as Guid-keyed select-two options inside a
 * Result.
 */
using FluentResults;
using Melteria.Masterdata.PagedResultToSelectTwo;

namespace Melteria.Pacs;

public record GetLocalUsersSelectTwoListQuery()
    : Mediator.IQuery<Result<List<SelectTwoDto<Guid>>>>;
