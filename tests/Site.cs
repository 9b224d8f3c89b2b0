using System.Collections.Concurrent;
using AngleSharp.Dom;
using Bunit.TestDoubles;
using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.JSInterop;
using Microsoft.JSInterop.Infrastructure;

namespace Jalrera.Booking.Blazor.Tests;

/// <summary>
/// The site as the start joins it: AddBookingSite with the start's appsettings.json, the stand-in
/// server in-process as the WebApiClient's handler, cookies in a jar, and the App rendered at a URL.
/// </summary>
public abstract class Site : BunitContext
{
    private static readonly WebApplicationFactory<Program> Shared = Started(new());
    protected readonly ConcurrentDictionary<string, string> Cookies = [];
    protected readonly WebApplicationFactory<Program> Server;
    protected readonly BunitPersistentComponentState Persisted;

    protected Site(WebApplicationFactory<Program>? server = null)
    {
        Server = server ?? Shared;
        var config = new ConfigurationBuilder().AddJsonFile(Path.Combine(AppContext.BaseDirectory, "site.json")).Build();
        Services.AddSingleton<IConfiguration>(config);
        // bUnit's placeholders would stand before the authorization that AddBookingSite registers.
        Services.RemoveAll<IAuthorizationService>();
        Services.RemoveAll<IAuthorizationPolicyProvider>();
        Services.AddBookingSite(config);
        Services.AddHttpClient("WebApiClient").ConfigurePrimaryHttpMessageHandler(() => new AfterQueuedWork(Server.Server.CreateHandler()));
        Persisted = AddBunitPersistentComponentState();
        JSInterop.AddInvocationHandler(new Js<string?>("cookies.read", i => Cookies.GetValueOrDefault((string)i.Arguments[0]!)));
        JSInterop.AddInvocationHandler(new Js<IJSVoidResult>("cookies.", i =>
        {
            if (i.Identifier == "cookies.write") Cookies[(string)i.Arguments[0]!] = (string)i.Arguments[1]!;
            else Cookies.TryRemove((string)i.Arguments[0]!, out _);
            return null!;
        }, true));
        foreach (var name in new[] { "dataLayer.push", "methods.createPaymentWidget", "open", "window.open" })
            JSInterop.SetupVoid(name, _ => true).SetVoidResult();
        Services.AddSingleton<IJSRuntime>(new OneCallAtATime(JSInterop.JSRuntime, _gate, () => Renderer.Dispatcher));
    }

    // The tests block threads while they wait; the app's Task.Run work must not queue behind them (in the browser
    // it runs at the next await), or it sees state that has moved on meanwhile.
    static Site() => ThreadPool.SetMinThreads(64, 64);

    /// <summary>Starts the server once, before tests of several classes reach it at the same time.</summary>
    protected static WebApplicationFactory<Program> Started(WebApplicationFactory<Program> server)
    {
        _ = server.Server;
        return server;
    }

    protected NavigationManager Nav => Services.GetRequiredService<NavigationManager>();

    protected T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>Starts the site as Program.cs does, then renders the start's App at the url.</summary>
    protected async Task<IRenderedComponent<App>> Open(string url)
    {
        await Services.StartBookingSite();
        Nav.NavigateTo(url);
        return Render<App>();
    }

    protected static IElement Find<T>(IRenderedComponent<T> cut, string selector) where T : IComponent
        => cut.WaitForElement(selector, TimeSpan.FromSeconds(15));

    /// <summary>
    /// Acts on the first element that matches (and has the text, if given): found and acted on in one go on the
    /// renderer's dispatcher, so no render of the app's own background work comes in between.
    /// </summary>
    protected static void Do<T>(IRenderedComponent<T> cut, string selector, Action<IElement> act, string? text = null) where T : IComponent
        => Wait(cut, () => cut.InvokeAsync(() => act(cut.FindAll(selector).First(e => text is null || e.TextContent.Trim() == text))).GetAwaiter().GetResult());

    protected static void Wait<T>(IRenderedComponent<T> cut, Action assertion) where T : IComponent
        => cut.WaitForAssertion(assertion, TimeSpan.FromSeconds(15));

    /// <summary>Keeps a voucher as the voucher dialog does when it closes.</summary>
    protected async Task UseVoucher(string code)
    {
        var v = (await Get<IWebApiClient>().ValidateVoucher.ExecuteAsync(new() { Code = code })).Data!.Vouchers.ValidateVoucher;
        await Get<VoucherService>().SetVoucherCodes(new(code, v.Code, v.MaxTicketAmount ?? 0, v.DiscountValue, v.DiscountType, v.Issuer));
    }

    /// <summary>
    /// Books tickets at Amsterdam, a week after the first open day, through the services the experience page
    /// uses. The tests of the run book one at a time, so the race chosen from those listed with enough free seats
    /// still has them when its tickets are added: no other test can run it out of seats in between.
    /// </summary>
    protected async Task Book(int tickets, string experienceId = "1")
    {
        await Booking.WaitAsync();
        try { await BookNow(tickets, experienceId); }
        finally { Booking.Release(); }
    }

    private static readonly SemaphoreSlim Booking = new(1);

    private async Task BookNow(int tickets, string experienceId)
    {
        var voucher = await Get<VoucherService>().GetVoucherState();
        var dates = await Get<IWebApiClient>().GetAvailableRaceDates.ExecuteAsync(new()
        {
            LocationId = 1, Month = DateTimeOffset.UtcNow, TicketCount = tickets, ExperienceId = experienceId, Voucher = voucher.Voucher, IncludeFirstAvailableDate = true
        });
        var day = dates.Data!.AvailableRaceDates.FirstAvailableDate!.Value.UtcDateTime.AddDays(7);
        var races = await Get<RacesService>().GetRaces(1, day, tickets, experienceId, voucher);
        var race = races[Random.Shared.Next(races.Count)];
        var experience = await Get<ExperienceService>().GetExperience(1, experienceId);
        Assert.True(await Get<OrderService>().AddTicketToOrder(tickets, experience!, race));
    }

    /// <summary>Sends the customer's details and starts the payment, as the checkout does; gives the payment reference.</summary>
    protected async Task<string> StartPayment()
    {
        await SendCustomerInfo();
        return (await Get<IWebApiClient>().StartPayment.ExecuteAsync(new() { PaymentMethodId = "1" })).Data!.Orders.StartPayment!.Reference!;
    }

    /// <summary>Sends the customer's details, as the checkout does.</summary>
    protected async Task SendCustomerInfo()
    {
        await Get<IWebApiClient>().SetCustomerInfo.ExecuteAsync(new()
        {
            OrderDetails = new()
            {
                IsBusiness = false, FirstName = "Ada", LastName = "Lovelace", Email = "ada@example.com", Phone = "+31612345678",
                AgreeTermsAndConditions = true, AgreeNewsLetter = false, InformCheapSecondRace = false
            }
        });
    }

    /// <summary>The arguments of each call of the JS function so far.</summary>
    protected IReadOnlyList<object?>[] Calls(string identifier)
    {
        lock (_gate) return JSInterop.Invocations[identifier].Select(i => i.Arguments).ToArray();
    }

    /// <summary>The objects pushed to window.dataLayer.</summary>
    protected object?[] DataLayer => Calls("dataLayer.push").Select(a => a[0]).ToArray();

    protected string? Token => Cookies.GetValueOrDefault(AuthenticationConstants.AccessTokenCookieName);

    private readonly Lock _gate = new();

    /// <summary>
    /// bUnit's JSInterop records calls unguarded, and the app calls JS from Task.Run work too: one call at a time, on
    /// the renderer's dispatcher. So, as on the browser's one thread, a call from the app's queued work waits until
    /// the code that queued it reaches an await: the cookie that code writes first is the one the work reads.
    /// </summary>
    private sealed class OneCallAtATime(IJSRuntime js, Lock gate, Func<Dispatcher> dispatcher) : IJSRuntime
    {
        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args)
            => InvokeAsync<TValue>(identifier, CancellationToken.None, args);

        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args)
            => new(dispatcher().InvokeAsync(() => { lock (gate) return js.InvokeAsync<TValue>(identifier, cancellationToken, args).AsTask(); }));
    }

    /// <summary>
    /// The in-process server answers at once, where the browser's fetch first lets the app's queued Task.Run work
    /// run, such as the order service's reaction to the state its token handler read for this very request: the
    /// request goes on only when the thread pool has taken up the work queued before it.
    /// </summary>
    private sealed class AfterQueuedWork(HttpMessageHandler server) : DelegatingHandler(server)
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            await Task.Factory.StartNew(() => { }, cancellationToken, TaskCreationOptions.PreferFairness, TaskScheduler.Default);
            return await base.SendAsync(request, cancellationToken);
        }
    }

    private sealed class Js<T>(string prefix, Func<JSRuntimeInvocation, T> answer, bool isVoid = false)
        : JSRuntimeInvocationHandlerBase<T>(i => i.Identifier.StartsWith(prefix), false)
    {
        public override bool IsVoidResultHandler => isVoid;

        protected override Task<T> HandleAsync(JSRuntimeInvocation invocation) => Task.FromResult(answer(invocation));
    }
}
