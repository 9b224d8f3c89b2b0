/*
 * Hosts a payment widget inside a large modal dialog. On initialization it passes a .NET object
 * reference, the payment details and a culture name to the JavaScript function
 * methods.createPaymentWidget. JavaScript can then call PaymentCompleted back through that
 * reference. PaymentCompleted reads the access-token cookie and navigates to the order-complete
 * route. The rendered markup itself is only an empty container element with id dropin-container.
 */
using System.Globalization;
using Blazored.Modal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class PaymentWidgetDialog : ComponentBase
{
    [Parameter] public IPaymentDetailsFields PaymentDetails { get; set; }

    [Inject] private IJSRuntime JsRuntime { get; init; }
    [Inject] private ICookieService CookieService { get; init; }
    [Inject] private NavigationManager NavigationManager { get; init; }
    [Inject] private LocalizationStateProvider LocalizationStateProvider { get; init; }

    /// <summary>
    /// Keys the value by the property name so Blazored.Modal assigns it to PaymentDetails when the
    /// dialog opens.
    /// </summary>
    public static ModalParameters GetParameters(IPaymentDetailsFields paymentDetails)
    {
        var parameters = new ModalParameters();
        parameters.Add(nameof(PaymentDetails), paymentDetails);
        return parameters;
    }

    /// <summary>
    /// The explicit identifier is the name JavaScript must use when calling this method through the
    /// object reference.
    /// </summary>
    [JSInvokable(nameof(PaymentCompleted))]
    public async Task PaymentCompleted()
    {
        var token = await CookieService.ReadCookie(".AccessToken");

        NavigationManager.NavigateTo(Routes.Order.GetComplete(token, null, true));
    }

    protected override async Task OnInitializedAsync()
    {
        // The reference lets the script call PaymentCompleted on this component instance.
        var dotNetRef = DotNetObjectReference.Create(this);

        await JsRuntime.InvokeVoidAsync("methods.createPaymentWidget", dotNetRef,
            PaymentDetails.Reference, PaymentDetails.SessionData, PaymentDetails.ClientKey,
            PaymentDetails.Environment, GetAdyenLocale());
    }

    private string GetAdyenLocale()
    {
        var state = LocalizationStateProvider.GetLocalizationState();
        // Falls back to "nl" when there is no localization state. Otherwise the lower-cased
        // language code goes through CultureInfo, and its Name is the normalized culture name
        // passed to the widget.
        var culture = new CultureInfo(state?.LanguageLocalization.Fields.Code.ToLower() ?? "nl");
        return culture.Name;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MidetorDialog>(0);
        builder.AddComponentParameter(1, "ModalSize", (Size?)Size.Large);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(3,
                "<div class=\"self-stretch flex-col justify-start items-start gap-4 flex\"><div class=\"w-full\" id=\"dropin-container\"></div></div>");
        }));
        builder.CloseComponent();
    }
}
