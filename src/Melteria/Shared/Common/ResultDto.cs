namespace Melteria.Shared.Common;

/// <summary>
/// Outcome of an application-service call. The application layer fills it.
/// </summary>
public class ResultDto
{
}

/// <summary>
/// An outcome that carries a value of the given type.
/// </summary>
public class ResultDto<T> : ResultDto
{
}
