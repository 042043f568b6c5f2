/*
 * Holds request data for saving a named filter preset, with data-annotation attributes declaring
 * its validation rules.
 */
using System.ComponentModel.DataAnnotations;
using Melteria.Pacs.Domain.Shared.Filters;

namespace Melteria.Pacs.Application.Contracts.Filters;

/// <summary>
/// DTO for saving user filter/preset
/// </summary>
public class SaveFilterDto
{
    [Required]
    [StringLength(100, MinimumLength = 3)]
    public string FilterName { get; set; } = string.Empty;

    /// <summary>
    /// Required rejects null, empty and whitespace-only strings, so the empty default fails
    /// validation until parameters are supplied.
    /// </summary>
    [Required]
    public string FilterParameters { get; set; } = string.Empty;

    public FilterType FilterType { get; set; }
    public bool IsDefault { get; set; }
}
