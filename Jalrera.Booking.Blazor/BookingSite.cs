using Blazored.Toast;
using Blazored.Toast.Services;
using Jalrera.Booking.Blazor.Application;
using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Handlers;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Authentication;
using Jalrera.Booking.Blazor.Components;
using Jalrera.Booking.Blazor.Services;
using Microsoft.AspNetCore.Components.Authorization;

namespace Jalrera.Booking.Blazor;

public static class BookingSite
{
    /// <summary>
    /// Registers the components, the application and what joins them: cookies, the token provider
    /// and the GraphQL HttpClient with its handlers. The handlers run in a scope of their own, so
    /// the provider and the toasts are single instances that every scope sees.
    /// </summary>
    public static IHttpClientBuilder AddBookingSite(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddComponentServices();
        services.AddBlazoredToast();
        services.AddSingleton<IToastService, ToastService>();
        services.AddApplicationServices(configuration);
        services.AddSingleton<ICookieService, CookieService>();
        services.AddSingleton<TokenAuthenticationStateProvider, CookieTokenAuthenticationStateProvider>();
        services.AddSingleton<AuthenticationStateProvider>(sp => sp.GetRequiredService<TokenAuthenticationStateProvider>());
        services.AddTransient<AccessTokenHandler>();
        services.AddTransient<ErrorToastHandler>();

        return services.AddHttpClient("WebApiClient", client => client.BaseAddress = new Uri(configuration["WebApiUrl"]!))
            .AddHttpMessageHandler<AccessTokenHandler>()
            .AddHttpMessageHandler<ErrorToastHandler>();
    }

    /// <summary>
    /// Runs once before the first page renders: the language and its translations, then the
    /// visitor's current order (the server is asked only when a token is kept). The order service
    /// comes first, so it sees the kept token being read and starts its expiry timer.
    /// </summary>
    public static async Task StartBookingSite(this IServiceProvider services)
    {
        var orders = services.GetRequiredService<OrderService>();
        await services.GetRequiredService<LocalizationStateProvider>().InitializeLocalizationState();
        await orders.GetCurrentOrder();
    }
}
