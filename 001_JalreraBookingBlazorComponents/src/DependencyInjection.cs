using Blazored.Modal;
using Microsoft.Extensions.DependencyInjection;

namespace Jalrera.Booking.Blazor.Components;

public static class DependencyInjection
{
    /// <summary>
    /// Registers the Blazored.Modal services that MidetorDialog relies on; call it once at startup, and
    /// it returns the same collection so calls can chain.
    /// </summary>
    public static IServiceCollection AddComponentServices(this IServiceCollection services)
    {
        services.AddBlazoredModal();

        return services;
    }
}
