using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Components.Common.Extensions;

public static class ModalServiceExtensions
{
    /// <summary>
    /// Opens a dialog of type T. A null title becomes an empty string, and null options fall back
    /// to MidetorDialog.DefaultOptions.
    /// </summary>
    public static IModalReference ShowModal<T>(this IModalService modalService, ModalParameters parameters,
        ModalOptions options = null, string title = null) where T : IComponent
        => modalService.Show<T>(title ?? string.Empty, parameters, options ?? MidetorDialog.DefaultOptions);
}
