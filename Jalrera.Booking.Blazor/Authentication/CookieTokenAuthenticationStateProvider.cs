using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Common;

namespace Jalrera.Booking.Blazor.Authentication;

/// <summary>
/// The program's token provider: the order's access token kept in cookies.
/// </summary>
public class CookieTokenAuthenticationStateProvider(ICookieService cookieService) : TokenAuthenticationStateProvider(cookieService);
