using Blazored.Toast;
using Jalrera.Booking.Blazor;
using Jalrera.Booking.Blazor.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddComponentServices();
builder.Services.AddBlazoredToast();

await builder.Build().RunAsync();
