/*
 * A cookie the script reports as null reads back as an empty string, so callers never get null
 * from ReadCookie.
 */
using Jalrera.Booking.Blazor.Application.Common;
using Microsoft.JSInterop;

namespace Jalrera.Booking.Blazor.Services;

/// <summary>
/// Cookies on document.cookie, through the functions in wwwroot/js/app.js.
/// </summary>
public class CookieService(IJSRuntime jsRuntime) : ICookieService
{
    public async Task<string> ReadCookie(string name) => await jsRuntime.InvokeAsync<string?>("cookies.read", name) ?? string.Empty;

    /// <summary>
    /// Expiration goes to the script in seconds, for example 30 minutes as 1800, or as null when
    /// none is given.
    /// </summary>
    public async Task WriteCookie(string name, string value, TimeSpan? expiration = null) =>
        await jsRuntime.InvokeVoidAsync("cookies.write", name, value, expiration?.TotalSeconds);

    public async Task DeleteCookie(string name) => await jsRuntime.InvokeVoidAsync("cookies.remove", name);
}
