using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

/// <summary>
/// Distributed event published when a user's studies-list grid state is saved.
/// </summary>
[EventName("StudiesGridStateUpdatedEto")]
public sealed class StudiesGridStateUpdatedEto
{
    public Guid UserId { get; set; }
    /// <summary>
    /// Null is allowed and is carried as-is to subscribers.
    /// </summary>
    public string? StudiesGridState { get; set; }
}
