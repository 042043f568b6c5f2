namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents information about an access token including its expiration time.
/// </summary>
public class AccessTokenInfo
{
    /// <summary>
    /// Gets or sets the access token string.
    /// </summary>
    public string AccessToken { get; set; } = null!;

    /// <summary>
    /// Gets or sets the expiration time of the access token.
    /// </summary>
    public long AccessTokenExpiry { get; set; }
}
