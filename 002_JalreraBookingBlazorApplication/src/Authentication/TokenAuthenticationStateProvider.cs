/*
 * Keeps the authentication state in memory and in two cookies, one holding a bearer access token
 * and one its purpose string. On the first request, or after a reset, the state is rebuilt from
 * those cookies. A found token becomes a principal carrying the token and its purpose as claims.
 * Callers sign in with SetAuthenticationState(token, purpose) and sign out with
 * ResetAuthenticationState. Every change goes through the protected overload, which caches the
 * state and notifies Blazor subscribers.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using System.Security.Claims;

namespace Jalrera.Booking.Blazor.Application.Authentication
{
    public abstract class TokenAuthenticationStateProvider : AuthenticationStateProvider
    {
        private readonly ICookieService _cookieService;
        private AuthenticationState? _authenticationState;

        protected TokenAuthenticationStateProvider(ICookieService cookieService)
        {
            _cookieService = cookieService;
        }
        
        public override async Task<AuthenticationState> GetAuthenticationStateAsync()
        {

            // The cached state is reused only when it is not the shared empty instance, so after a
            // reset every call reads the cookies again.
            if (_authenticationState is not null && _authenticationState != AuthenticationConstants.EmptyState)
            {
                return _authenticationState;
            }

            var initialState = await GetInitialAuthenticationState();
            SetAuthenticationState(initialState);

            return initialState;
        }

        public async Task SetAuthenticationState(string accessToken, string purpose, bool setCookie = true)
        {
            var jwtToken = accessToken.ReadSecurityToken();
            // Cookie lifetime follows the token. A token valid for 30 more minutes gives cookies
            // that expire in 30 minutes, and an expired token gives a negative span.
            var expiresIn = jwtToken.ValidTo - DateTimeOffset.UtcNow;

            if (setCookie)
            {
                await _cookieService.WriteCookie(AuthenticationConstants.AccessTokenCookieName, accessToken, expiresIn);
                await _cookieService.WriteCookie(AuthenticationConstants.AccessTokenPurposeCookieName, purpose, expiresIn);
            }
            // The "Bearer" authentication type makes the identity count as authenticated.
            var claimsPrincipal = new ClaimsPrincipal(new ClaimsIdentity(new List<Claim> { new Claim(AuthenticationConstants.TokenClaim, accessToken), new Claim(AuthenticationConstants.TokenPurposeClaim, purpose) }, "Bearer"));
            var authenticationState = new AuthenticationState(claimsPrincipal);

            SetAuthenticationState(authenticationState);
        }

        public async Task ResetAuthenticationState()
        {
            await _cookieService.DeleteCookie(AuthenticationConstants.AccessTokenCookieName);
            await _cookieService.DeleteCookie(AuthenticationConstants.AccessTokenPurposeCookieName);

            SetAuthenticationState(AuthenticationConstants.EmptyState);
        }

        protected virtual void SetAuthenticationState(AuthenticationState authenticationState)
        {
            _authenticationState = authenticationState;
            NotifyAuthenticationStateChanged(Task.FromResult(_authenticationState));
        }

        private async Task<AuthenticationState> GetInitialAuthenticationState()
        {
            var accessToken = await _cookieService.ReadCookie(AuthenticationConstants.AccessTokenCookieName);
            var purpose = await _cookieService.ReadCookie(AuthenticationConstants.AccessTokenPurposeCookieName);

            // Both cookies must be present; with either one missing, the user stays anonymous.
            if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(purpose))
            {
                return AuthenticationConstants.EmptyState;
            }

            // With setCookie left true, both cookies are written again with a lifetime taken from
            // the token.
            await SetAuthenticationState(accessToken, purpose);

            return _authenticationState;
        }
    }
}
