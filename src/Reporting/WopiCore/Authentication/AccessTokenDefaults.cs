/*
 * Constant strings naming the access-token authentication scheme and its query-string key.
 */
namespace Melteria.Pacs.Reporting.WopiCore.Authentication;

public static class AccessTokenDefaults
{
    public const string AUTHENTICATION_SCHEME = "AccessToken";
    public const string ACCESS_TOKEN_QUERY_NAME = "access_token";
}
