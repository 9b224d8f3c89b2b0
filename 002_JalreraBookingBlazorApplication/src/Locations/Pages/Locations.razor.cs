/*
 * Backs the root and voucher pages, which list locations to choose from. On initialization it
 * clears app state and loads the location list, reusing JSON persisted from prerendering when it
 * is there and fetching otherwise. It then narrows that list and builds an experience filter from
 * the query string, and works out whether the voucher banner shows. Experiences come from the
 * experiences parameter plus names mapped through the configured deep-link forward rules, for
 * ticket types or, when none are given, for groups. On a voucher URL the first render opens a
 * voucher dialog, and a returned voucher is stored, locations are reloaded, a toast reports the
 * outcome and a single remaining location is opened directly.
 */
using System.Runtime.CompilerServices;
using Blazored.Modal;
using Blazored.Modal.Services;
using Blazored.Toast;
using Blazored.Toast.Services;

using FluentValidation;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.VisualBasic.FileIO;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Locations.Components;
using Jalrera.Booking.Blazor.Application.Locations.Models;
using Jalrera.Booking.Blazor.Application.Locations.Services;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Molecules;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Jalrera.Booking.Blazor.Application.Common.Options;

namespace Jalrera.Booking.Blazor.Application.Locations.Pages;

[Route("/")]
[Route("/vouchers")]
public sealed partial class Locations : LocalizedComponent
{
    [Inject] private LocationLocalizer Localizer { get; set; }

    [Parameter, SupplyParameterFromQuery(Name = "groups")] public string GroupsParameter { get; init; }
    [Parameter, SupplyParameterFromQuery(Name = "ticketTypes")] public string TicketTypesParameter { get; init; }
    [Parameter, SupplyParameterFromQuery(Name = "location")] public string LocationParameter { get; init; }
    
    [Parameter, SupplyParameterFromQuery(Name = "experiences")] public string ExperiencesParameter { get; init; }

    [CascadingParameter] public IModalService Modal { get; set; }
    [Inject] private PersistentComponentState State { get; init; }
    [Inject] private CurrentAppState CurrentAppState { get; init; } = null!;
    [Inject] private VoucherService VoucherService { get; init; } = null!;
    [Inject] private IToastService ToastService { get; init; } = null!;
    [Inject] private LocationService LocationService { get; init; } = null!;
    [Inject] private NavigationManager NavigationManager { get; init; } = null!;
    [Inject] private FeatureManager FeatureManager { get; init; } = null!;
    [Inject] private IOptionsMonitor<DeepLinkForwardRulesOptions> DeepLinkForwardRules { get; init; } = null!;
    [Inject] private ILogger<Locations> Logger { get; init; } = default!;

    private ILocationFields[] LocationOptions { get; set; }

    private string FilterExperiences { get; set; }
    
    private bool VouchersAreApplied { get; set; }
    
    private PersistingComponentStateSubscription? _componentStateSubscription;

    /// <summary>
    /// Disposing the subscription stops OnPersistingAsync from being called once the component is
    /// gone.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _componentStateSubscription?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        CurrentAppState.ResetState();
        await LoadLocations();
        ProcessParameters();
        // The banner flag needs the ShowDiscount feature enabled and a non-empty stored voucher
        // code, so an enabled feature with no voucher still hides it.
        VouchersAreApplied = await FeatureManager.IsEnabledAsync("ShowDiscount") == true && !string.IsNullOrEmpty((await VoucherService.GetVoucherState()).Voucher);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Only the first render on a URL containing /vouchers opens the dialog, so later renders
        // never reopen it.
        if (firstRender &&
            NavigationManager.Uri.Contains("/vouchers"))
        {
            await AddVoucher();
            // Not an event handler, so nothing else re-renders the voucher banner.
            StateHasChanged();
        }
    }


    private void ProcessParameters()
    {
        // Example: experiences=a|b and ticketTypes=x with the ticket-type rule x to c|a gives
        // a|b|c after Distinct, and groups are ignored because ticket types were given.
        IEnumerable<string> experiences = ExperiencesParameter?.Split('|').ToList() ?? new List<string>();
        experiences = experiences.Concat(GetExperiencesFromParameter(TicketTypesParameter, DeepLinkForwardRules.CurrentValue.TicketTypes));
        // Group rules are consulted only when no ticket types are supplied, so ticket types take
        // precedence over groups.
        if (string.IsNullOrEmpty(TicketTypesParameter))
        {
            experiences = experiences.Concat(GetExperiencesFromParameter(GroupsParameter, DeepLinkForwardRules.CurrentValue.Groups));
        }

        FilterExperiences = string.Join("|", experiences.Distinct());

        if (!string.IsNullOrEmpty(LocationParameter))
        {
            var locationNameParameter = LocationParameter.Split('|');
            var locations = new List<ILocationFields>();
            foreach (var locationName in locationNameParameter)
            {
                // Both names are compared after NormalizeTitle, and names with no match are
                // dropped without notice.
                var locationOption = Array.Find(LocationOptions ?? Array.Empty<ILocationFields>(), x => x.Name.NormalizeTitle() == locationName.NormalizeTitle());
                if (locationOption != null)
                {
                    locations.Add(locationOption);
                }
            }

            // If no name matches, the full list stays, so an unknown location parameter never
            // empties the page.
            if (locations.Count >= 1)
            {

                LocationOptions = locations.ToArray();
            }
        }
    }

    private async Task LoadLocations()
    {
        // Registering before the lookup means a list fetched during prerendering is written out
        // and can be taken back on the interactive render instead of fetching again.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);
        if (State.TryTakeFromJson<ILocationFields[]>("LocationOptions", out var locationOptions))
        {
            LocationOptions = locationOptions;
            Logger.LogInformation("Received existing locations");
            return;
        }

        LocationOptions = await CurrentAppState.GetLocations();
    }

    private async Task AddVoucher()
    {
        var modalReference = Modal.Show<VoucherDialog>(string.Empty, MidetorDialog.DefaultOptions);
        var modalResult = await modalReference.Result;
        // A cancelled dialog or data of another type skips the update, but the banner flag is
        // still recomputed at the end.
        if (modalResult.Data is VoucherState voucher)
        {
            await VoucherService.SetVoucherCodes(voucher);
            // Reloading after the codes change replaces any list narrowed by the location
            // parameter.
            LocationOptions = await CurrentAppState.GetLocations(true);
            
            var toaster = new ToastParameters();
            // An empty voucher means the dialog removed the codes, which selects the
            // VouchersRemoved message.
            toaster.Add("Message", (string)Localizer[string.IsNullOrEmpty(voucher.Voucher) ? "VouchersRemoved" : "VouchersApplied"]);
            ToastService.ShowToast<BasicToast>(toaster);

            // With exactly one location left, navigation goes straight to it and carries the
            // experience filter.
            if (LocationOptions?.Length == 1)
            {
                await LocationService.GoToLocation(LocationOptions[0], Modal, FilterExperiences);
            }
        }
        
        VouchersAreApplied = await FeatureManager.IsEnabledAsync("ShowDiscount") == true && !string.IsNullOrEmpty((await VoucherService.GetVoucherState()).Voucher);
    }

    private IEnumerable<string> GetExperiencesFromParameter(string parameter, Dictionary<string, string> forwardRules)
    {
        var output = new List<string>();
        if (!string.IsNullOrEmpty(parameter))
        {
            var parameterItems = parameter.Split('|').Select(x => x.NormalizeTitle());
            foreach (var item in parameterItems)
            {
                // Keys are normalized the same way as items, and with no match FirstOrDefault
                // returns a default pair whose null Value adds nothing.
                var forwardRules2 = forwardRules.FirstOrDefault(x => x.Key.NormalizeTitle() == item);
                output.AddRange(string.IsNullOrEmpty(forwardRules2.Value) ? [] : forwardRules2.Value.Split('|'));
            }
        }

        return output;

    }

    private Task OnPersistingAsync()
    {
        // The saved list may already be narrowed by the location parameter, and it goes under the
        // key that LoadLocations reads back.
        State.PersistAsJson("LocationOptions", LocationOptions);
        return Task.CompletedTask;
    }
}
