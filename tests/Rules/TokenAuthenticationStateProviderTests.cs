/*
 * Checks TokenAuthenticationStateProvider against Site's cookie jar, which the cookies.* JS calls
 * read and write: a user appears only when both the token and its purpose cookie are set, and a
 * reset empties the jar and drops the user.
 */
using System.IdentityModel.Tokens.Jwt;
using Jalrera.Booking.Blazor.Application.Authentication;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class TokenAuthenticationStateProviderTests : Site
{
    private readonly string _token = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(expires: DateTime.UtcNow.AddMinutes(5)));

    [Fact]
    public async Task TheStateIsRestoredOnlyFromBothCookies()
    {
        var provider = Get<TokenAuthenticationStateProvider>();
        Cookies[".AccessToken"] = _token;
        // The token cookie alone yields a principal with no identity.
        Assert.Null((await provider.GetAuthenticationStateAsync()).User.Identity);
        Cookies[".AccessToken.Purpose"] = "IsCheckout";
        var user = (await provider.GetAuthenticationStateAsync()).User;
        Assert.Equal((_token, "IsCheckout"), (user.FindFirst("AccessToken")!.Value, user.FindFirst("TokenPurpose")!.Value));
    }

    [Fact]
    public async Task AResetDropsTheCookiesAndTheUser()
    {
        var provider = Get<TokenAuthenticationStateProvider>();
        await provider.SetAuthenticationState(_token, "IsComplete");
        Assert.Equal(_token, Token);
        await provider.ResetAuthenticationState();
        // Empty means the reset removed both cookies, not just the token.
        Assert.Empty(Cookies);
        Assert.Null((await provider.GetAuthenticationStateAsync()).User.Identity);
    }
}
