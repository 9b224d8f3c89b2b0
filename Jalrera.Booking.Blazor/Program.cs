/*
 * Builds the WebAssembly host, mounts App and the head outlet, registers the site's services, and
 * runs the language and order start-up before serving.
 */
using Jalrera.Booking.Blazor;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddBookingSite(builder.Configuration);

var host = builder.Build();
await host.Services.StartBookingSite();
await host.RunAsync();
