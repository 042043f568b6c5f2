namespace Melteria.Shared;

/// <summary>
/// One page of items together with the total count of all matches.
/// </summary>
public class PagedResult<T>
{
    public List<T> Items { get; set; } = [];
    public long TotalCount { get; set; }
}
