namespace Melteria.Pacs.Domain.Shared.Filters;

/// <summary>
/// The list a saved filter belongs to.
/// </summary>
public enum FilterType
{
}
