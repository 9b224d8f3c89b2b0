/*
 * Reads the response body as an error payload and returns the extension code of each error that
 * has one.
 */
using System.Net.Http;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.GraphQL.Models;
using System.Text.Json;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class HttpResponseMessageExtensions
{
    public static async Task<string[]> FormatErrors(this HttpResponseMessage response, CancellationToken cancellationToken = default)
    {
        var receivedResponse = JsonSerializer.Deserialize<ResponseError>(
            await response.Content.ReadAsStringAsync(cancellationToken),
            JsonConstants.WebDefaultOptions);

        // Errors without a code are dropped. A body that deserializes to null, or has no coded
        // errors, gives an empty array. Malformed JSON throws from Deserialize.
        return receivedResponse?.Errors?.Exists(e => !string.IsNullOrEmpty(e.Extensions?.Code)) == true
            ? [.. receivedResponse.Errors
                .Where(error => !string.IsNullOrEmpty(error.Extensions?.Code))
                .Select(e => e.Extensions?.Code!)]
            : [];
    }
}
