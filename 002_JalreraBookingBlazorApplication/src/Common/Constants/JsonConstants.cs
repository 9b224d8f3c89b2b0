/*
 * Shares one JsonSerializerOptions instance configured with the web defaults.
 */
using System.Text.Json;

namespace Jalrera.Booking.Blazor.Application.Common.Constants;

public static class JsonConstants
{
    public static readonly JsonSerializerOptions WebDefaultOptions = new(JsonSerializerDefaults.Web);
}
