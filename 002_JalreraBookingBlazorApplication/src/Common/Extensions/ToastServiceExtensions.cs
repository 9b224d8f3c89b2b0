/*
 * Shows an informational toast with the BasicToast component, which receives the message as its
 * Message parameter.
 */
using Blazored.Toast.Services;
using Blazored.Toast;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class ToastServiceExtensions
{
    public static void ShowInfoToast(this IToastService service, string message)
    {
        var parameters = new ToastParameters();
        // nameof ties the parameter key to the BasicToast property, so renaming the property keeps
        // this working.
        parameters.Add(nameof(BasicToast.Message), message);
        service.ShowToast<BasicToast>(parameters, settings =>
        {
            // Hides the progress bar for this toast only.
            settings.ShowProgressBar = false;
        });
    }
}
