// Stand-in for Intuit.Ipp.OAuth2PlatformClient (QuickBooks Online sign-in): an in-process token issuer
// that records the codes and refresh tokens it is given; its authorization page address is on loopback.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intuit.Ipp.OAuth2PlatformClient
{
    /// <summary>
    /// Tokens are made in process rather than fetched from Intuit's token endpoint. Codes and
    /// refresh tokens are only recorded. The environment argument is stored but selects no
    /// endpoint. The authorization address points at loopback, not Intuit's sign-in page.
    /// </summary>
    public enum OidcScopes { Accounting, Payment, OpenId, Email, Profile, Phone, Address }

    public class TokenResponse
    {
        public string AccessToken { get; internal set; }
        public string RefreshToken { get; internal set; }
        public long AccessTokenExpiresIn { get; internal set; }
        public long RefreshTokenExpiresIn { get; internal set; }
        public bool IsError { get { return Exception != null; } }
        public System.Exception Exception { get; internal set; }
        public string Error { get { return Exception?.Message; } }
    }

    public class OAuth2Client
    {
        /// <summary>Every authorization code exchanged and refresh token presented, in order.</summary>
        public static readonly List<string> Received = new List<string>();
        private static readonly HashSet<string> issuedRefreshTokens = new HashSet<string>();

        public OAuth2Client(string clientID, string clientSecret, string redirectURI, string environment)
        {
            ClientID = clientID;
            ClientSecret = clientSecret;
            RedirectURI = redirectURI;
            ApplicationEnvironment = environment;
        }

        public string ClientID { get; private set; }
        public string ClientSecret { get; private set; }
        public string RedirectURI { get; private set; }
        public string ApplicationEnvironment { get; private set; }
        public string CSRFToken { get; private set; }

        public string GetAuthorizationURL(List<OidcScopes> scopes)
        {
            CSRFToken = Guid.NewGuid().ToString("N");
            // Every scope gets the com.intuit.quickbooks. prefix here, so OpenId is sent as
            // com.intuit.quickbooks.openid; the real client sends openid.
            return "http://127.0.0.1/connect/oauth2?client_id=" + Uri.EscapeDataString(ClientID ?? "")
                + "&response_type=code&scope=" + Uri.EscapeDataString(string.Join(" ", scopes.Select(s => "com.intuit.quickbooks." + s.ToString().ToLowerInvariant())))
                + "&redirect_uri=" + Uri.EscapeDataString(RedirectURI ?? "") + "&state=" + CSRFToken;
        }

        public Task<TokenResponse> GetBearerTokenAsync(string code)
        {
            lock (Received) Received.Add(code);
            return Task.FromResult(string.IsNullOrEmpty(code) || string.IsNullOrEmpty(ClientID)
                ? new TokenResponse { Exception = new InvalidOperationException("invalid_grant") }
                : Issue());
        }

        /// <summary>Issues new tokens for a refresh token this issuer gave out; any other is refused.</summary>
        public Task<TokenResponse> RefreshTokenAsync(string refreshToken)
        {
            lock (Received) Received.Add(refreshToken);
            bool known;
            lock (issuedRefreshTokens) known = refreshToken != null && issuedRefreshTokens.Remove(refreshToken);
            return Task.FromResult(known ? Issue() : new TokenResponse { Exception = new InvalidOperationException("invalid_grant") });
        }

        private static TokenResponse Issue()
        {
            var response = new TokenResponse
            {
                AccessToken = Guid.NewGuid().ToString("N"),
                RefreshToken = Guid.NewGuid().ToString("N"),
                AccessTokenExpiresIn = 3600,
                RefreshTokenExpiresIn = 8726400,
            };
            lock (issuedRefreshTokens) issuedRefreshTokens.Add(response.RefreshToken);
            return response;
        }
    }
}
