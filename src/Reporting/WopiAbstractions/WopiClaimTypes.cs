namespace Melteria.Pacs.Reporting.WopiAbstractions;

/// <summary>
/// Defines claim types used within the Wopi host security model.
/// </summary>
public class WopiClaimTypes
{
    /// <summary>
    /// Claim type representing the user's permissions.
    /// </summary>
    public const string USER_PERMISSIONS = "USER_PERMISSIONS";
}
