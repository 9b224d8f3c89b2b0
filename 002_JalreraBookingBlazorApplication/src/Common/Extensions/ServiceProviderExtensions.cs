/*
 * Reports whether the app runs under Blazor WebAssembly, judged by whether the WebAssembly host
 * environment service is registered.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class ServiceProviderExtensions
{
    public static bool IsWebassemblyLoaded(this IServiceProvider serviceProvider)
    {
        return serviceProvider.GetService<IWebAssemblyHostEnvironment>() != null;
    }
}
