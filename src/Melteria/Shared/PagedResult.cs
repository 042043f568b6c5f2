namespace Melteria.Shared;

/// <summary>
/// One page of items of the given type. The application layer fills it.
/// </summary>
public class PagedResult<T>
{
}
