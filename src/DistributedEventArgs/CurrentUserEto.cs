namespace Melteria.Pacs.DistributedEventArgs;

/// <summary>
/// The user who caused a distributed event, as its publisher sets it.
/// </summary>
public class CurrentUserEto
{
}
