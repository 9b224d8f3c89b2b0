/*
 * Converts between a compact JWT string and a JwtSecurityToken, using a new
 * JwtSecurityTokenHandler for each call; reading does not validate the signature or lifetime.
 */
using System.IdentityModel.Tokens.Jwt;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class JwtSecurityTokenExtensions
{
    public static JwtSecurityToken? ReadSecurityToken(this string token)
    {
        return new JwtSecurityTokenHandler().ReadToken(token) as JwtSecurityToken;
    }

    public static string WriteSecurityToken(this JwtSecurityToken token)
    {
        return new JwtSecurityTokenHandler().WriteToken(token);
    }
}
