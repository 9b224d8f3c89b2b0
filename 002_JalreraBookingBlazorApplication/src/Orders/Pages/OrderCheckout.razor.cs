/*
 * Renders and drives the checkout page: a cart summary, a private/business customer form, a
 * payment method choice and consent checkboxes, shown only to users who pass the IsCheckout
 * policy. Initialization restores or builds the form model, fetches payment methods and products,
 * and subscribes to OrderService so that each order change refills the form from the order and
 * refreshes the back URL. Submitting sends customer details first and then starts a payment.
 * Errors from either call are split into lines and put in a ValidationMessageStore that the form
 * renders; on success the page either navigates to a redirect URL or opens a payment widget
 * dialog. The _customerDetailsSet flag locks the inputs while a submission runs or has been
 * accepted, and is cleared on failure or when the dialog is cancelled. State persisted during
 * prerendering carries the model, payment methods and order into the interactive render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Blazored.FluentValidation;
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Components;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Common;
using Jalrera.Booking.Blazor.Components.Common.Constants;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Common.Extensions;
using Jalrera.Booking.Blazor.Components.Molecules;
using StrawberryShake;
using Color = JalreRa.Booking.Blazor.Components.Common.Enums.Color;

namespace Jalrera.Booking.Blazor.Application.Orders.Pages;

/// <summary>
/// Routable page component; its markup is produced by hand in BuildRenderTree rather than from a
/// template.
/// </summary>
[Route("/order/checkout")]
public sealed class OrderCheckout : LocalizedComponent
{
    /// <summary>
    /// Inline SVG markup passed to MidetorIcon beside the submit button label whenever no
    /// submission is loading.
    /// </summary>
    private const string ChevronRightIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    /// <summary>
    /// Cascaded from an enclosing Blazored modal provider; Submit uses it to show the payment
    /// widget dialog and awaits that dialog's result.
    /// </summary>
    [CascadingParameter] public IModalService Modal { get; set; } = null!;

    /// <summary>
    /// The EditContext is built over this instance during initialization, so assigning a new
    /// instance afterwards would leave validation and the form tracking the old one.
    /// </summary>
    private Models.PaymentForm Model { get; set; } = new();
    /// <summary>
    /// Maps payment method id to its localized display name; an empty dictionary is how
    /// SetPaymentMethodId knows it still has to call the API.
    /// </summary>
    private Dictionary<string, string> PaymentMethods { get; set; } = [];
    /// <summary>
    /// Kept so Dispose can release the persisting callback registration.
    /// </summary>
    private PersistingComponentStateSubscription? _componentStateSubscription;
    
    [Inject] private PersistentComponentState State { get; init; } = null!;
    [Inject] private CurrentAppState CurrentAppState { get; set; } = null!;
    [Inject] private WebApiClient WebApiClient { get; init; } = null!;
    [Inject] private OrderService OrderService { get; init; } = null!;
    [Inject] private ILogger<OrderCheckout> Logger { get; init; } = null!;
    [Inject] private TaggingService TaggingService { get; init; } = null!;
    [Inject] private OrderLocalizer Localizer { get; set; } = null!;
    [Inject] private NavigationManager NavigationManager { get; init; } = null!;
    [Inject] private NavigationService NavigationService { get; init; } = null!;
    [Inject] private LocalizationStateProvider LocalizationStateProvider { get; set; } = null!;
    [Inject] private FeatureManager FeatureManager { get; init; } = null!;

    /// <summary>
    /// Set from OrderService state or from restored state; until then it is null, and the render
    /// code tolerates a null order.
    /// </summary>
    private IOrderFields? Order { get; set; }
    private bool IsLoading { get; set; }
    /// <summary>
    /// True from the start of Submit until a failed call or a cancelled payment dialog; while set,
    /// every input, the submit button and the cart's edit mode are disabled, and the customer type
    /// tabs ignore clicks.
    /// </summary>
    private bool _customerDetailsSet;
    private IGetProductsResult? ProductsResult { get; set; }
    /// <summary>
    /// Captured by reference in BuildForm; Submit prefers its GetNumber result and falls back to
    /// the model's code and number only when no reference has been captured.
    /// </summary>
    private MidetorPhoneInput? _phoneInput;
    private EditContext _editContext = null!;
    /// <summary>
    /// Holds server-side errors from Submit. Messages keyed by an empty field name are treated as
    /// form-level and listed at the top of the form; others attach to a named field.
    /// </summary>
    private ValidationMessageStore _validationMessageStore = null!;
    /// <summary>
    /// Read once during initialization; the second-race checkbox is rendered only while this is
    /// true.
    /// </summary>
    private bool _allowDiscountSecondRace = false;

    /// <summary>
    /// Unsubscribing keeps later order changes from calling OrderUpdated, and with it
    /// StateHasChanged, on a disposed page.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        OrderService.OnStateChange -= OrderUpdated;
        _componentStateSubscription?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        // Subscribed before any await, so an order change that arrives while initialization is
        // still running also reaches this page.
        OrderService.OnStateChange += OrderUpdated;
        
        // OnPersistingAsync runs when prerendered component state is saved, so the values it
        // writes can be picked up by the interactive render.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);
        // If restored state is found, the restored Model replaces the instance created above. The
        // EditContext and message store are built after this, so they track the Model the form shows.
        if (State.TryTakeFromJson<CheckoutState>(nameof(CheckoutState), out var restoredState))
        {
            Model = restoredState!.Model;
            PaymentMethods = restoredState!.PaymentMethods;
            Order = restoredState!.Order;
        }
        _editContext = new EditContext(Model);
        _validationMessageStore = new ValidationMessageStore(_editContext);
        // Each validation request clears the server messages, so errors from an earlier Submit do
        // not stay on screen when the form is checked again.
        _editContext.OnValidationRequested += OnValidationRequested;
        
        // The flag name must match the feature definition exactly; an unknown flag reads as
        // disabled through the feature manager.
        _allowDiscountSecondRace = await FeatureManager.IsEnabledAsync("DiscountSecondRace");
        
        // Runs after the restore above, so restored payment methods skip the API call.
        await SetPaymentMethodId();
        
        // With no restored order, the current order is taken from OrderService, and OrderUpdated
        // also copies its fields into the form; restored state skips this, which keeps the
        // restored Model values.
        if (Order is null)
        {
            OrderUpdated();
        }

        var locations = await CurrentAppState.GetLocations(false);
        // The venue location is matched to the order by seller id, and its id selects the products
        // shown in the cart; with no order, or no location that matches, the location id stays 0.
        var location = Array.Find(locations ?? [], x => x.SellerId == Order?.SellerId);
        int.TryParse(location?.Id, out var locationId);

        // ProductsResult is not part of the persisted state, so this fetch happens on each
        // initialization.
        if (ProductsResult is null)
        {
            var result = await GetProductResult(locationId);;
            ProductsResult = result;
        }
        
        await SetBackUrl();
    }

    /// <summary>
    /// BeginCheckout is tagged once per component instance, after its first render.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await TaggingService.BeginCheckout();
        }
    }

    /// <summary>
    /// Fetches methods only when none are held, keying each by id and naming it through the
    /// localizer; a method named "Card" would be looked up as "Card-PaymentMethod". Missing Data
    /// gives an empty dictionary, and duplicate ids would make ToDictionary throw. When exactly one
    /// method exists it is preselected, which also hides the radio group in BuildForm.
    /// </summary>
    private async Task SetPaymentMethodId()
    {
        if (!PaymentMethods.Any())
        {
            var paymentMethodsResponse = await WebApiClient.GetPaymentMethods.ExecuteAsync();
            PaymentMethods = paymentMethodsResponse.Data?.PaymentMethods
                .ToDictionary(
                    p => p.Id, 
                    p => Localizer[p.Name + "-PaymentMethod"].ToString()) ?? [];
        }

        if (PaymentMethods.Count == 1)
        {
            Model.PaymentMethodId = PaymentMethods.First().Key;
        }
    }
    
    /// <summary>
    /// Returns the response Data as is, or null when there is none; response errors are not
    /// examined here.
    /// </summary>
    private async Task<IGetProductsResult?> GetProductResult(int locationId)
    {
        var productsResponse = await WebApiClient.GetProducts.ExecuteAsync(new GetProductsInput()
        {
            LocationId = locationId,
        });
        
        return productsResponse.Data;
    }

    /// <summary>
    /// Called by the EditForm only after validation passes. The two calls run in order:
    /// StartPayment is sent only after SetCustomerInfo succeeds, and each failure path unlocks the
    /// form and returns early.
    /// </summary>
    private async Task Submit()
    {
        _customerDetailsSet = true;
        IsLoading = true;
        // Renders the locked inputs and the spinner before the network calls start.
        await InvokeAsync(StateHasChanged);
        
        var language = LocalizationStateProvider.GetLocalizationState()?.LanguageLocalization.Fields.Code;
        // The phone number comes from the phone input when it has been captured; otherwise code
        // and number are joined, so "+49" and "301234" give "+49301234". The language is null when
        // there is no localization state.
        var setCustomerInfoResponse =
            await WebApiClient.SetCustomerInfo.ExecuteAsync(new SetCustomerInfoInput()
            {
                OrderDetails = new OrderDetailsType()
                {
                    Email = Model.Email,
                    Phone = _phoneInput?.GetNumber() ?? Model.PhoneCountryCode + Model.Phone,
                    FirstName = Model.FirstName,
                    LastName = Model.LastName,
                    AgreeNewsLetter = Model.AgreeNewsLetter,
                    AgreeTermsAndConditions = Model.AgreeTermsAndCondition,
                    InformCheapSecondRace = Model.InformCheapSecondRace,
                    Country = Model.Country,
                    IsBusiness = Model.IsBusiness,
                    CompanyCity = Model.CompanyCity,
                    CompanyName = Model.CompanyName,
                    CompanyStreet = Model.CompanyStreet,
                    CompanyPostalCode = Model.CompanyPostalCode,
                    CompanyHouseNumber = Model.CompanyHouseNumber,
                    CompanyVat = Model.CompanyVat,
                    CompanyCoC = Model.CompanyCoC,
                    Language = language
                }
            });

        // A single error message may hold several lines; each non-empty trimmed line becomes its
        // own message. Lines containing "Phone" attach to the Phone field, the rest become
        // form-level messages, each translated with the line itself used as the localizer key. The
        // EventCallback that called Submit re-renders the page after it returns.
        if (setCustomerInfoResponse.IsErrorResult())
        {
            Logger.LogError("Failed to set customer details");
            foreach (var error in setCustomerInfoResponse.Errors
                         .Select(e => e.Message)
                         .SelectMany(x => x
                             .Split("\n", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)))
            {
                _validationMessageStore.Add(error.Contains("Phone")
                    ? new FieldIdentifier(Model, nameof(Model.Phone))
                    : new FieldIdentifier(Model, string.Empty), Localizer[error]!);
            }
            _customerDetailsSet = false;
            IsLoading = false;
            return;
        }

        // Starts payment for the selected method; the customer details sent above are not resent
        // here.
        var startPaymentResponse = await WebApiClient.StartPayment.ExecuteAsync(new StartPaymentInput()
        {
            PaymentMethodId = Model.PaymentMethodId,
        });

        // Missing Data or a null StartPayment result counts as failure; those error lines are
        // added as form-level messages without translation.
        var paymentDetails = startPaymentResponse.Data?.Orders.StartPayment!;
        if (paymentDetails is null)
        {
            Logger.LogError("Failed to start payment");
            foreach (var error in startPaymentResponse.Errors
                         .Select(e => e.Message)
                         .SelectMany(x => x
                             .Split("\n", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)))
            {
                _validationMessageStore.Add(new FieldIdentifier(Model, string.Empty), error);
            }
            _customerDetailsSet = false;
            IsLoading = false;
            return;
        }

        // A payment already marked complete skips the widget and goes straight to the redirect
        // URL, leaving the form locked because the page is navigated away from.
        if (paymentDetails.Completed)
        {
            NavigationManager.NavigateTo(paymentDetails.RedirectUrl, false, false);
            return;
        }

        // Otherwise the payment widget is shown and awaited. Cancelling unlocks the form so
        // details can be changed and submitted again; any other result keeps it locked.
        var result = await Modal.Show<PaymentWidgetDialog>(string.Empty,
            PaymentWidgetDialog.GetParameters(paymentDetails), MidetorDialog.DefaultOptions).Result;
        if (result.Cancelled)
        {
            _customerDetailsSet = false;
        }

        IsLoading = false;
    }

    /// <summary>
    /// The tabs stay clickable while locked, since GetCustomerTypeTabClass only drops the pointer
    /// cursor, so this guard is what stops the customer type from changing.
    /// </summary>
    private void SetIsBusiness(bool value)
    {
        if (_customerDetailsSet)
        {
            return;
        }
        Model.IsBusiness = value;
    }

    /// <summary>
    /// Writes the model, payment methods and order under the key that OnInitializedAsync reads
    /// back; products and the feature flag are loaded again rather than persisted.
    /// </summary>
    private Task OnPersistingAsync()
    {
        State.PersistAsJson(nameof(CheckoutState), new CheckoutState()
        {
            Model = Model,
            PaymentMethods = PaymentMethods,
            Order = Order!
        });
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Handles OrderService state changes and is also called once during initialization. Work runs
    /// through InvokeAsync on the renderer's context, and the form fields are overwritten from the
    /// order, so edits made in the form are replaced each time the order changes.
    /// </summary>
    private void OrderUpdated() => InvokeAsync(async () =>
    {
        Order = OrderService.State.Order;
        SetFieldsFromOrder();
        await SetBackUrl();
        StateHasChanged();
    });

    /// <summary>
    /// With no order or an empty location id the back URL is the site root; otherwise that location
    /// becomes the current one and the back URL points to its order overview.
    /// </summary>
    private async Task SetBackUrl()
    {
        if (string.IsNullOrEmpty(Order?.Location?.Id))
        {
            CurrentAppState.SetBackUrl("/");
        }
        else 
        {
            CurrentAppState.SetLocation(Order.Location.Id);
            CurrentAppState.SetBackUrl(await NavigationService.GetOrderOverview(true));
        }
    }

    /// <summary>
    /// Copies the order into the form model and does nothing when there is no order. Business mode
    /// is turned on whenever the order has a non-empty company.
    /// </summary>
    private void SetFieldsFromOrder()
    {
        if (Order is null)
        {
            return;
        }

        Model.IsBusiness = !string.IsNullOrEmpty(Order.Company);
        // The code is the first entry in PhoneCountryCodes.CodeList that the order phone starts
        // with, or the language default when nothing matches or there is no phone. For "+49301234"
        // with "+49" in the list, the code is "+49" and Phone becomes "301234".
        var phoneCountryCode = Array.Find(PhoneCountryCodes.CodeList, x => Order.Phone?.StartsWith(x.CountryCode) ?? false)?.CountryCode ?? GetDefaultPhoneCountryCode();
        Model.FirstName = Order.FirstName;
        Model.LastName = Order.LastName;
        Model.Email = Order.Email;
        Model.PhoneCountryCode = phoneCountryCode;
        Model.Phone = Order.Phone?.Replace(phoneCountryCode, string.Empty) ?? string.Empty;
        Model.CompanyName = Order.Company;
        Model.CompanyStreet = Order.Street;
        Model.CompanyHouseNumber = Order.HouseNumber;
        Model.CompanyPostalCode = Order.PostalCode;
        Model.CompanyCity = Order.City;
        // Orders without a country default to "NL".
        Model.Country = Order.Country ?? "NL";
        Model.CompanyCoC = Order.CoC;
        Model.CompanyVat = Order.Vat;
        // The "is true" tests map a null consent value to false.
        Model.AgreeNewsLetter = Order.AgreeNewsLetter is true;
        Model.AgreeTermsAndCondition = Order.AgreeTermsAndConditions is true; 
        Model.InformCheapSecondRace = Order.InformCheapSecondRace is true;
    }

    /// <summary>
    /// Localization code "de" gives "+49"; any other code, or no localization state, gives "+31".
    /// </summary>
    private string GetDefaultPhoneCountryCode()
    {
        var localization = LocalizationStateProvider.GetLocalizationState();
        return localization?.LanguageLocalization.Fields.Code == "de" ? "+49" : "+31";
    }
    
    /// <summary>
    /// Removes the messages for every field, including the form-level empty key.
    /// </summary>
    private void OnValidationRequested(object? sender, ValidationRequestedEventArgs e)
    {
        _validationMessageStore.Clear();
    }

    /// <summary>
    /// AuthorizeView with the IsCheckout policy shows the checkout to authorized users and the
    /// empty-order view to others. Sequence numbers are fixed constants that are unique for each
    /// call site, such as 203 for the NotAuthorized fragment, so that render diffing stays stable.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mx-auto max-w-screen-sm w-full flex-col justify-start items-start inline-flex gap-6 py-8");
        builder.OpenComponent<AuthorizeView>(2);
        builder.AddComponentParameter(3, "Policy", "IsCheckout");
        builder.AddAttribute(4, "Authorized", (RenderFragment<AuthenticationState>)(_ => BuildCheckout));
        builder.AddAttribute(203, "NotAuthorized", (RenderFragment<AuthenticationState>)(_ => BuildEmptyOrder));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The cart allows editing only while the form is unlocked. The private/business tabs and the
    /// EditForm sit in the black panel, and OrderExpiresIn is placed after that panel.
    /// </summary>
    private void BuildCheckout(RenderTreeBuilder builder)
    {
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "w-full bg-black flex flex-col items-start gap-4 p-6");

        builder.OpenComponent<OrderCart>(7);
        builder.AddComponentParameter(8, "Order", Order);
        builder.AddComponentParameter(9, "RaceTickets", Order?.Tickets);
        builder.AddComponentParameter(10, "Products", ProductsResult?.Products);
        builder.AddComponentParameter(11, "OrderProducts", Order?.OrderProducts);
        builder.AddComponentParameter(12, "AllowEdit", !_customerDetailsSet);
        builder.AddComponentParameter(13, "ShowWarningIncompleteVoucher", true);
        builder.CloseComponent();

        builder.OpenComponent<MidetorText>(15);
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, Localizer["SelectPaymentMethod"].ToString())));
        builder.CloseComponent();

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "inline-flex gap-4");

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", GetCustomerTypeTabClass(!Model.IsBusiness));
        builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetIsBusiness(false)));
        builder.AddAttribute(24, "data-test", this.TestId("private"));
        builder.AddContent(25, Localizer["Private"].ToString());
        builder.CloseElement();

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", GetCustomerTypeTabClass(Model.IsBusiness));
        builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetIsBusiness(true)));
        builder.AddAttribute(30, "data-test", this.TestId("business"));
        builder.AddContent(31, Localizer["Business"].ToString());
        builder.CloseElement();

        builder.CloseElement();

        // The form is given the EditContext rather than the Model so it shares the
        // ValidationMessageStore that Submit fills; OnValidSubmit calls Submit only when
        // validation succeeds.
        builder.OpenComponent<EditForm>(33);
        builder.AddComponentParameter(34, "EditContext", _editContext);
        builder.AddComponentParameter(35, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Submit));
        builder.AddComponentParameter(36, "class", "flex flex-col items-start gap-4 w-full");
        builder.AddAttribute(37, "ChildContent", (RenderFragment<EditContext>)(_ => BuildForm));
        builder.CloseComponent();

        builder.CloseElement();

        builder.OpenComponent<OrderExpiresIn>(202);
        builder.CloseComponent();
    }

    /// <summary>
    /// For a selected tab on an unlocked form this yields "pb-2 text-sm font-black uppercase italic
    /// cursor-pointer border-b-2 border-red-500 text-red-500"; when locked, the middle part is
    /// empty and only the spacing remains.
    /// </summary>
    private string GetCustomerTypeTabClass(bool selected)
    {
        return "pb-2 text-sm font-black uppercase italic "
               + (_customerDetailsSet ? "" : "cursor-pointer") + " "
               + (selected ? "border-b-2 border-red-500 text-red-500" : "text-white");
    }

    /// <summary>
    /// The FluentValidationValidator is added first, inside the EditForm, so it validates the Model
    /// against the EditContext the form provides.
    /// </summary>
    private void BuildForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentValidationValidator>(38);
        builder.CloseComponent();

        // Only messages stored under the empty field name are listed here, each as small red text;
        // field-specific ones are left to the inputs bound with For.
        var formMessages = _validationMessageStore?[new FieldIdentifier(Model, string.Empty)] ?? Array.Empty<string>();
        foreach (var validationMessage in formMessages)
        {
            builder.OpenComponent<MidetorText>(39);
            builder.AddComponentParameter(40, "Color", Color.Red);
            builder.AddComponentParameter(41, "TextVariant", TextVariant.BodySmall);
            builder.AddAttribute(42, "ChildContent", (RenderFragment)(text => text.AddContent(43, validationMessage)));
            builder.CloseComponent();
        }

        // The company name is shown only in business mode, above the personal fields; the
        // remaining company fields follow the phone input.
        if (Model.IsBusiness)
        {
            AddTextInput(builder, 44, "CompanyName", () => Model.CompanyName, "company-name",
                Model.CompanyName, value => Model.CompanyName = value);
        }

        AddTextInput(builder, 51, "FirstName", () => Model.FirstName, "first-name",
            Model.FirstName, value => Model.FirstName = value);
        AddTextInput(builder, 59, "LastName", () => Model.LastName, "last-name",
            Model.LastName, value => Model.LastName = value);
        AddTextInput(builder, 67, "Email", () => Model.Email, "email",
            Model.Email, value => Model.Email = value, "email");

        // Binds both the country code and the number to the model in two directions and captures
        // the component reference that Submit reads.
        builder.OpenComponent<MidetorPhoneInput>(76);
        builder.AddComponentParameter(77, "Disabled", _customerDetailsSet);
        builder.AddComponentParameter(78, "Placeholder", Localizer["Phone"].ToString());
        builder.AddComponentParameter(79, "For", (Expression<Func<string>>)(() => Model.Phone));
        builder.AddComponentParameter(80, "SearchPlaceholder", Localizer["SearchCountry"].ToString());
        builder.AddComponentParameter(81, "DataTest", this.TestId("phone"));
        builder.AddComponentParameter(82, "PhoneCountryCode", Model.PhoneCountryCode);
        builder.AddComponentParameter(83, "PhoneCountryCodeChanged", EventCallback.Factory.Create<string>(this, value => Model.PhoneCountryCode = value));
        builder.AddComponentParameter(84, "PhoneNumber", Model.Phone);
        builder.AddComponentParameter(85, "PhoneNumberChanged", EventCallback.Factory.Create<string>(this, value => Model.Phone = value));
        builder.AddComponentReferenceCapture(86, component => _phoneInput = (MidetorPhoneInput)component);
        builder.CloseComponent();

        if (Model.IsBusiness)
        {
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "class", "flex gap-4 w-full");
            AddTextInput(builder, 89, "CompanyStreet", () => Model.CompanyStreet, "company-street",
                Model.CompanyStreet, value => Model.CompanyStreet = value);
            AddTextInput(builder, 97, "CompanyHouseNumber", () => Model.CompanyHouseNumber, "company-housenumber",
                Model.CompanyHouseNumber, value => Model.CompanyHouseNumber = value);
            builder.CloseElement();

            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "flex gap-4  w-full");
            AddTextInput(builder, 106, "CompanyPostalCode", () => Model.CompanyPostalCode, "company-postal",
                Model.CompanyPostalCode, value => Model.CompanyPostalCode = value);
            AddTextInput(builder, 114, "CompanyCity", () => Model.CompanyCity, "company-city",
                Model.CompanyCity, value => Model.CompanyCity = value);
            builder.CloseElement();

            // The country choice is visible only in business mode, but Submit sends Model.Country
            // in either mode.
            builder.OpenComponent<MidetorDropDown<string>>(121);
            builder.AddComponentParameter(122, "Disabled", _customerDetailsSet);
            builder.AddComponentParameter(123, "Options", Countries.CountryList);
            builder.AddComponentParameter(124, "For", (Expression<Func<string>>)(() => Model.Country));
            builder.AddComponentParameter(125, "Placeholder", Localizer["Country"].ToString());
            builder.AddComponentParameter(126, "Value", Model.Country);
            builder.AddComponentParameter(127, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Country = value));
            builder.CloseComponent();

            AddTextInput(builder, 128, "CompanyCoC", () => Model.CompanyCoC, "company-coc",
                Model.CompanyCoC, value => Model.CompanyCoC = value);
            AddTextInput(builder, 136, "VatNumber", () => Model.CompanyVat, "company-vat",
                Model.CompanyVat, value => Model.CompanyVat = value);
        }

        // The radio group is hidden only when the single method was chosen automatically, so a
        // picked method can still be changed.
        if (PaymentMethods.Count != 1)
        {
            builder.OpenComponent<MidetorRadioGroup<string>>(143);
            builder.AddComponentParameter(144, "For", (Expression<Func<string>>)(() => Model.PaymentMethodId));
            builder.AddComponentParameter(145, "Name", "PaymentMethodId");
            builder.AddComponentParameter(146, "Options", (IDictionary<string, string>)PaymentMethods);
            builder.AddComponentParameter(147, "Value", Model.PaymentMethodId);
            builder.AddComponentParameter(148, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.PaymentMethodId = value));
            builder.CloseComponent();
        }

        // Static divider between the payment choice and the consent checkboxes.
        builder.AddMarkupContent(149, "<div class=\"w-full h-[1px] bg-white\"></div>");

        builder.OpenComponent<MidetorCheckbox>(150);
        builder.AddComponentParameter(151, "Disabled", _customerDetailsSet);
        builder.AddComponentParameter(152, "For", (Expression<Func<bool>>)(() => Model.AgreeNewsLetter));
        builder.AddComponentParameter(153, "Checked", Model.AgreeNewsLetter);
        builder.AddComponentParameter(154, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.AgreeNewsLetter = value));
        builder.AddAttribute(155, "ChildContent", (RenderFragment)(content => content.AddContent(156, Localizer["AgreeNewsLetter"].ToString())));
        builder.CloseComponent();

        builder.OpenComponent<MidetorCheckbox>(158);
        builder.AddComponentParameter(159, "Disabled", _customerDetailsSet);
        builder.AddComponentParameter(160, "For", (Expression<Func<bool>>)(() => Model.AgreeTermsAndCondition));
        builder.AddComponentParameter(161, "DataTest", this.TestId("terms-and-conditions"));
        builder.AddComponentParameter(162, "Checked", Model.AgreeTermsAndCondition);
        builder.AddComponentParameter(163, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.AgreeTermsAndCondition = value));
        // The terms label is built from localized fragments and two links that open in a new tab,
        // with single spaces placed between the parts.
        builder.AddAttribute(164, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(165, Localizer["AgreeTermsAndCondition.YesIAgree"].ToString());
            content.AddMarkupContent(166, " ");
            content.OpenElement(167, "a");
            content.AddAttribute(168, "href", "https://www.race-venue.example/algemene-voorwaarden");
            content.AddAttribute(169, "target", "_blank");
            content.AddAttribute(170, "class", "underline text-red-500");
            content.AddContent(171, Localizer["AgreeTermsAndCondition.Terms"].ToString());
            content.CloseElement();
            content.AddMarkupContent(172, " ");
            content.AddContent(173, Localizer["AgreeTermsAndCondition.And"].ToString());
            content.AddMarkupContent(174, " ");
            content.OpenElement(175, "a");
            content.AddAttribute(176, "href", "https://www.race-venue.example/privacy-policy");
            content.AddAttribute(177, "target", "_blank");
            content.AddAttribute(178, "class", "underline text-red-500");
            content.AddContent(179, Localizer["AgreeTermsAndCondition.Conditions"].ToString());
            content.CloseElement();
        }));
        builder.CloseComponent();

        // Shown only when the DiscountSecondRace feature is enabled; otherwise the model value
        // filled from the order is still sent by Submit.
        if (_allowDiscountSecondRace)
        {
            builder.OpenComponent<MidetorCheckbox>(180);
            builder.AddComponentParameter(181, "Disabled", _customerDetailsSet);
            builder.AddComponentParameter(182, "For", (Expression<Func<bool>>)(() => Model.InformCheapSecondRace));
            builder.AddComponentParameter(183, "Checked", Model.InformCheapSecondRace);
            builder.AddComponentParameter(184, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.InformCheapSecondRace = value));
            builder.AddAttribute(185, "ChildContent", (RenderFragment)(content => content.AddContent(186, Localizer["InformCheapSecondRace"].ToString())));
            builder.CloseComponent();
        }

        // As a submit button it triggers EditForm validation, and it is disabled while locked. The
        // label is "Reserve" only when the order price equals 0; with no order, the null price
        // does not equal 0, so "CheckoutNow" is used.
        builder.OpenComponent<MidetorButton>(187);
        builder.AddComponentParameter(188, "ButtonVariant", Variant.Primary);
        builder.AddComponentParameter(189, "type", "submit");
        builder.AddComponentParameter(190, "disabled", _customerDetailsSet);
        builder.AddComponentParameter(191, "DataTest", this.TestId("start-payment"));
        builder.AddAttribute(192, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MidetorText>(193);
            content.AddAttribute(194, "ChildContent", (RenderFragment)(text =>
                text.AddContent(195, Localizer[Order?.Price == 0 ? "Reserve" : "CheckoutNow"].ToString())));
            content.CloseComponent();

            // The spinner replaces the chevron icon while a submission is loading.
            if (IsLoading)
            {
                content.OpenComponent<MidetorSpinner>(196);
                content.AddComponentParameter(197, "Class", "text-white");
                content.CloseComponent();
            }
            else
            {
                content.OpenComponent<MidetorIcon>(198);
                content.AddComponentParameter(199, "Icon", ChevronRightIcon);
                content.AddComponentParameter(200, "Color", Color.White);
                content.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each call opens its own region, so the inner sequence numbers 0 to 7 restart per input
    /// without clashing, while the caller's sequence keeps the inputs apart. Type is added only
    /// when given; the email field passes "email".
    /// </summary>
    private void AddTextInput(RenderTreeBuilder builder, int sequence, string placeholderKey,
        Expression<Func<string>> field, string testId, string? value, Action<string> setValue, string? type = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MidetorTextInput>(0);
        builder.AddComponentParameter(1, "Disabled", _customerDetailsSet);
        builder.AddComponentParameter(2, "Placeholder", Localizer[placeholderKey].ToString());
        if (type is not null)
        {
            builder.AddComponentParameter(3, "Type", type);
        }
        builder.AddComponentParameter(4, "For", field);
        builder.AddComponentParameter(5, "DataTest", this.TestId(testId));
        builder.AddComponentParameter(6, "Value", value);
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Fallback content for users who fail the IsCheckout policy.
    /// </summary>
    private void BuildEmptyOrder(RenderTreeBuilder builder)
    {
        builder.OpenElement(204, "div");
        builder.AddAttribute(205, "class", "w-full bg-black flex flex-col items-center gap-4 p-6");
        builder.OpenComponent<OrderEmpty>(206);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Shape of the persisted JSON under the CheckoutState key; all three members are required when
    /// an instance is created.
    /// </summary>
    private sealed class CheckoutState
    {
        public required Models.PaymentForm Model { get; set; }
        public required Dictionary<string, string> PaymentMethods { get; set; }
        public required IOrderFields Order { get; set; }
    }
}
