using Melteria.Pacs.Reporting.WopiAbstractions;

namespace Melteria.Pacs.Reporting.WopiCore.Security;

/// <summary>
/// Provides predefined authorization requirements for Wopi operations.
/// </summary>
public static class WopiOperations
{
    /// <summary>
    /// Authorization requirement for creating resources.
    /// </summary>
    public static readonly WopiAuthorizationRequirement Create = new WopiAuthorizationRequirement(Permission.Create);

    /// <summary>
    /// Authorization requirement for reading resources.
    /// </summary>
    public static readonly WopiAuthorizationRequirement Read = new WopiAuthorizationRequirement(Permission.Read);

    /// <summary>
    /// Authorization requirement for updating resources.
    /// </summary>
    public static readonly WopiAuthorizationRequirement Update = new WopiAuthorizationRequirement(Permission.Update);

    /// <summary>
    /// Authorization requirement for deleting resources.
    /// </summary>
    public static readonly WopiAuthorizationRequirement Delete = new WopiAuthorizationRequirement(Permission.Delete);
}
