using Melteria.Pacs.Settings;
using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

/// <summary>
/// Distributed event published when the user-preferences blob is saved.
/// </summary>
[EventName("UserPreferencesUpdatedEto")]
public class UserPreferencesUpdatedEto
{
    public Guid UserId { get; set; }
    /// <summary>
    /// Preferences may be null; handlers must not assume a payload is present.
    /// </summary>
    public UserPreferencesDto? Preferences { get; set; }
}
