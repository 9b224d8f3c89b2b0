/*
 * Turns a failed HTTP response into toasts. It reads the operation name from the request body and
 * skips toasts for a fixed list of operations. For the rest it shows one info toast for each error
 * code in the response, translated through ErrorsLocalizer. Any exception along the way is logged
 * and not rethrown.
 */
using System.Net.Http.Json;
using Blazored.Toast.Services;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using System.Text.Json;

namespace Jalrera.Booking.Blazor.Application.Common.Services;

public class ExceptionMessageHandler
{
    private readonly IToastService _toastService;
    private readonly ILogger<ExceptionMessageHandler> _logger;
    private readonly ErrorsLocalizer _localizer;

    public ExceptionMessageHandler(
        IToastService toastService,
        ILogger<ExceptionMessageHandler> logger,
        ErrorsLocalizer localizer)
    {
        _toastService = toastService;
        _logger = logger;
        _localizer = localizer;
    }

    /// <summary>
    /// Handle error response and convert it to the correct error message.
    /// Then show the message in toast.
    /// </summary>
    /// <param name="request">HttpRequestMessage</param>
    /// <param name="response">HttpResponseMessage</param>
    /// <param name="cancellationToken">CancellationToken</param>
    public async Task HandleException(
        HttpRequestMessage request, HttpResponseMessage response,
        CancellationToken cancellationToken)
    {
        try
        {
            // Property names are matched case-insensitively, so an "operationName" field fills
            // OperationName; a request without content gives null.
            var operation = request.Content != null ? await request.Content.ReadFromJsonAsync<Operation>(JsonSerializerOptions, cancellationToken) : null;

            // A null operation name is not in the list, so requests without a readable name still
            // show toasts.
            if (OperationsToSkipToast.Contains(operation?.OperationName))
            {
                return;
            }

            // Must run before the loop, because every code is translated through the localizer's
            // indexer.
            await _localizer.InitializeIfNeeded();

            foreach (var err in await response.FormatErrors(cancellationToken))
            {
                _toastService.ShowInfoToast(_localizer[err]);
            }
        }
        catch (Exception exception)
        {
            // This also catches failures in reading, translating or showing toasts, so callers
            // never get an exception from this method.
            _logger.LogError(exception, "Error while formatting errors and showing toast for httpResponseMessage: {@Response}", response);
        }
    }

    /// <summary>
    /// Names are matched exactly, with case-sensitive default string equality.
    /// </summary>
    private static readonly string[] OperationsToSkipToast =
    [
        "SetCustomerInfo",
        "StartPayment"
    ];

    private static readonly JsonSerializerOptions JsonSerializerOptions = new() { PropertyNameCaseInsensitive = true };

    private sealed class Operation
    {
        public string? OperationName { get; init; }
    }
}
