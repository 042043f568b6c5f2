namespace Melteria.Masterdata.PagedResultToSelectTwo;

/// <summary>
/// One entry of a dropdown list, keyed by the given type. The application layer fills it.
/// </summary>
public class SelectTwoDto<T>
{
}
