/*
 * Asynchronous cookie access by name: read, write with an optional lifetime, and delete.
 */
namespace Jalrera.Booking.Blazor.Application.Common
{
    public interface ICookieService
    {
        Task<string> ReadCookie(string name);

        Task WriteCookie(string name, string value, TimeSpan? expiration = null);

        Task DeleteCookie(string name);
    }
}
