namespace Melteria.Masterdata.PagedResultToSelectTwo;

/// <summary>
/// One id/text pair of a dropdown list.
/// </summary>
public class SelectTwoDto<T>
{
    public T Id { get; set; } = default!;
    public string Text { get; set; } = string.Empty;
}
