/*
 * Registers the booking application's services in the dependency injection container through one
 * startup extension call. It sets up the tag manager with the GtmId configuration value,
 * authorization policies keyed on a TokenPurpose claim, deep-link forward rule options bound from
 * configuration, the localizers, the domain services, the payment form validator and a GraphQL web
 * API client. Most registrations are scoped, so each scope gets its own instance, while
 * LocalizationService is a singleton that every scope shares.
 */
using System.Runtime.InteropServices;
using Blazor.GoogleTagManager;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Options;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using Jalrera.Booking.Blazor.Application.Locations;
using Jalrera.Booking.Blazor.Application.Locations.Services;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders;
using Jalrera.Booking.Blazor.Application.Orders.Models;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.Validators;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application;

public static class DependencyInjection
{
  public static IServiceCollection AddApplicationServices(
    this IServiceCollection services,
    IConfiguration configuration)
  {
    services.AddJalreraTagManager(options => { options.GtmId = configuration["GtmId"]; });
    services.AddCascadingAuthenticationState();
    // Each policy requires the TokenPurpose claim to carry the policy's own name, so a token
    // marked IsCheckout does not satisfy IsComplete, and the reverse.
    services.AddAuthorizationCore(config =>
    {
      config.AddPolicy("IsCheckout",
        policy => policy.RequireClaim("TokenPurpose", "IsCheckout"));
      config.AddPolicy("IsComplete",
        policy => policy.RequireClaim("TokenPurpose", "IsComplete"));
    });
    services.Configure<DeepLinkForwardRulesOptions>(configuration.GetSection("DeepLinkForwardRules"));
    services.AddScoped<FeatureManager>();
    services.AddSingleton<LocalizationService>();
    services.AddScoped<LocalizationStateProvider>();
    services.AddScoped<LocationLocalizer>();
    services.AddScoped<ExperienceLocalizer>();
    services.AddScoped<OrderLocalizer>();
    services.AddScoped<AppLocalizer>();
    services.AddScoped<ErrorsLocalizer>();
    services.AddScoped<NavigationService>();
    services.AddScoped<TaggingService>();
    services.AddScoped<LocationService>();
    services.AddScoped<OrderService>();
    services.AddScoped<VoucherService>();
    services.AddScoped<ExperienceService>();
    services.AddScoped<CurrentAppState>();
    services.AddScoped<RacesService>();
    services.AddScoped<ExceptionMessageHandler>();
    services.AddScoped<IValidator<PaymentForm>, PaymentFormValidator>();
    // CacheFirst lets the client answer a query from its local store when a cached result exists,
    // before it goes to the network.
    services.AddWebApiClient(ExecutionStrategy.CacheFirst);

    return services;
  }

  private static IServiceCollection AddJalreraTagManager(
    this IServiceCollection services,
    Action<GoogleTagManagerOptions>? configureOptions)
  {
    // When running in the browser the tag manager is one instance for the whole process; on any
    // other platform it is scoped, giving one instance per scope.
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Create("browser")))
    {
      services.AddSingleton<IGoogleTagManager, JalreraTagManager>();
    }
    else
    {
      services.AddScoped<IGoogleTagManager, JalreraTagManager>();
    }

    // Options are configured only when a delegate is given; otherwise GoogleTagManagerOptions
    // keeps its defaults.
    if (configureOptions != null)
    {
      services.Configure(configureOptions);
    }

    return services;
  }
}
