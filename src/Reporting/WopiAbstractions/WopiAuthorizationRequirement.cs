using Microsoft.AspNetCore.Authorization;

namespace Melteria.Pacs.Reporting.WopiAbstractions;

/// <summary>
/// Represents an authorization requirement for Wopi operations based on a specific permission.
/// </summary>
public class WopiAuthorizationRequirement : IAuthorizationRequirement
{
    /// <summary>
    /// Gets the permission required for this authorization requirement.
    /// </summary>
    public Permission Permission { get; }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="WopiAuthorizationRequirement"/> class.
    /// </summary>
    /// <param name="permission">The permission required for this authorization requirement.</param>
    public WopiAuthorizationRequirement(Permission permission)
    {
        // Set only here and read-only afterwards, so the shared static instances in WopiOperations
        // keep the same permission for every request that uses them.
        Permission = permission;
    }
}
