/*
 * Cookie names, claim types and a shared empty state used by the token authentication provider.
 */
using Microsoft.AspNetCore.Components.Authorization;
using System.Security.Claims;

namespace Jalrera.Booking.Blazor.Application.Authentication
{
    public static class AuthenticationConstants
    {
        /// <summary>
        /// No identity is attached, so this state is unauthenticated; the provider compares against
        /// this exact instance.
        /// </summary>
        public static readonly AuthenticationState EmptyState = new AuthenticationState(new ClaimsPrincipal());

        public const string AccessTokenCookieName = ".AccessToken";

        public const string AccessTokenPurposeCookieName = ".AccessToken.Purpose";

        public const string TokenClaim = "AccessToken";

        public const string TokenPurposeClaim = "TokenPurpose";
    }
}
