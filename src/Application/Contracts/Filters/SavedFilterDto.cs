using System;

namespace Melteria.Pacs.Application.Contracts.Filters;

/// <summary>
/// DTO for saved filter/preset
/// </summary>
public record SavedFilterDto(
    Guid Id,
    string FilterName,
    string FilterConfiguration,
    bool IsDefault,
    DateTime CreationTime,
    string CreatedByUser);
