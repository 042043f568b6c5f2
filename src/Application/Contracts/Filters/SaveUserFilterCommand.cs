using FluentResults;
using Mediator;
using Melteria.Pacs.Domain.Shared.Filters;

namespace Melteria.Pacs.Application.Contracts.Filters;

/// <summary>
/// Command to save a user filter/preset
/// </summary>
public record SaveUserFilterCommand(
    string FilterName,
    string FilterParameters,
    FilterType FilterType,
    bool IsDefault) : ICommand<Result>;
