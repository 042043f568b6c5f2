/*
 * Mediator request records for saved filters: two queries select by filter type, two commands act
 * on one filter by its Guid, and each returns a FluentResults result.
 */
using System;
using System.Collections.Generic;
using Melteria.Pacs.Domain.Shared.Filters;
using FluentResults;
using Mediator;

namespace Melteria.Pacs.Application.Contracts.Filters;
public record GetSavedFiltersQuery(FilterType FilterType) : IQuery<Result<List<SavedFilterDto>>>;
public record DeleteUserFilterCommand(Guid FilterId) : ICommand<Result>;
public record SetDefaultUserFilterCommand(Guid FilterId) : ICommand<Result>;
public record GetDefaultUserFilterQuery(FilterType FilterType) : IQuery<Result<SavedFilterDto>>;
