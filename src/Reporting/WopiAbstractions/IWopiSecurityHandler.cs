using Microsoft.IdentityModel.Tokens;
using System.Security.Claims;

namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    /// <summary>
    /// WOPI Security Handler to handle tokens and perform authorization.
    /// </summary>
    public interface IWopiSecurityHandler
    {
        /// <summary>
        /// Generates a new JWT WOPI access token.
        /// </summary>
        /// <param name="user">User to create a claim.</param>
        /// <param name="resourceId">Resource ID to create a claim.</param>
        /// <returns>JWT token.</returns>
        SecurityToken GenerateAccessToken(string user, string resourceId);

        /// <summary>
        /// Gets claims principal from the given WOPI access token.
        /// </summary>
        /// <param name="token">The JWT access token.</param>
        /// <returns>Claims principal fo the given token.</returns>
        ClaimsPrincipal GetPrincipal(string token);

        /// <summary>
        /// Checks whether the current tokens claims are authorizing the specified operation on specified resource.
        /// </summary>
        /// <param name="principal">Claims principal of the token.</param>
        /// <param name="resourceId">Resource to check authorization on.</param>
        /// <param name="operation">Required operation.</param>
        /// <returns>Whether the authorization was successfui.</returns>
        bool IsAuthorized(ClaimsPrincipal principal, string resourceId, WopiAuthorizationRequirement operation);

        /// <summary>
        /// Serializes the JWT token.
        /// </summary>
        /// <param name="token">JWT token.</param>
        /// <returns>Serializes.</returns>
        string WriteToken(SecurityToken token);
    }
}
