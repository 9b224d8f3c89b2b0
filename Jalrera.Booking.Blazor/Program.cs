using Jalrera.Booking.Blazor;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddBookingSite(builder.Configuration);

var host = builder.Build();
// The language and its translations are loaded once, before the first page renders.
await host.Services.GetRequiredService<LocalizationStateProvider>().InitializeLocalizationState();
await host.RunAsync();
