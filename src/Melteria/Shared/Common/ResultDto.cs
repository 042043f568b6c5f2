namespace Melteria.Shared.Common;

/// <summary>
/// Outcome of an application-service call. Callers check the success flag before reading anything
/// else.
/// </summary>
public class ResultDto
{
    public bool IsSuccess { get; set; }
}

/// <summary>
/// An outcome that also wraps the value of a successful call.
/// </summary>
public class ResultDto<T> : ResultDto
{
    public T? Value { get; set; }
}
