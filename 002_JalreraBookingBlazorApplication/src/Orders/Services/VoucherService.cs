/*
 * Keeps the visitor's voucher in a state container and mirrors it as JSON in a "vouchers" cookie
 * that lives 30 minutes. Reads prefer the in-memory voucher and fall back to the cookie, and
 * clearing resets both. GetDiscount prices an experience for a ticket count under the stored or a
 * given voucher.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Models;
using Jalrera.Booking.Blazor.Application.Orders.State;

namespace Jalrera.Booking.Blazor.Application.Orders.Services;

public class VoucherService(
    ICookieService cookieService)
    : StateContainer<VoucherState>(EmptyState)
{
    /// <summary>
    /// No voucher and no discount; used when the cookie is missing, empty, or deserializes to null.
    /// </summary>
    public static readonly VoucherState EmptyState = new(null, null, 0, null, null, null);
    private const string VoucherCookieName = "vouchers";

    /// <summary>
    /// When State has no voucher, every call reads the cookie again. Malformed cookie JSON makes
    /// JsonSerializer throw.
    /// </summary>
    public async Task<VoucherState> GetVoucherState()
    {
        if (!string.IsNullOrEmpty(State.Voucher))
        {
            return State;
        }

        var readCookie = await cookieService.ReadCookie(VoucherCookieName);
        if (!string.IsNullOrEmpty(readCookie))
        {
            var voucherState =  JsonSerializer.Deserialize<VoucherState>(readCookie);
            State = voucherState ?? EmptyState;
        }
        else
        {
            State = EmptyState;
        }
        return State;
    }

    public Task SetVoucherCodes(VoucherState voucherState)
    {
        State = voucherState;
        // State is set before the cookie write, so it holds the new voucher even if the returned
        // write task fails.
        return cookieService.WriteCookie(VoucherCookieName, JsonSerializer.Serialize(voucherState), TimeSpan.FromMinutes(30));
    }

    public Task ClearVoucherCodes()
    {
        State = EmptyState;
        return cookieService.DeleteCookie(VoucherCookieName);
    }

    /// <summary>
    /// Pass state to price a voucher that is not stored yet. Returns null without a voucher or
    /// discount type. DiscountedPrice is the total for ticketCount. Example: price 200, 10 percent,
    /// 2 tickets gives (200 - 20) * 2 = 360; price 50, 5 per item, 3 tickets gives 135.
    /// </summary>
    public async Task<VoucherDiscount?> GetDiscount(IExperienceFields experience, int ticketCount = 1, VoucherState? state = null)
    {
        state ??= await GetVoucherState();
        if (string.IsNullOrEmpty(state.Voucher) || state.DiscountType is null)
        {
            return null;
        }
        
        var voucherDiscount = new VoucherDiscount
        {
            Voucher = state.Voucher,
            DiscountType = state.DiscountType.Value,
            DiscountValue = state.DiscountValue ?? 0,
            DiscountedPrice = state.DiscountType switch
            {
                DiscountType.Free => 0,
                DiscountType.DiscountEuros => experience.Price * ticketCount,
                DiscountType.DiscountPercentage => (experience.Price - (experience.Price / 100 * (state.DiscountValue ?? 0))) * ticketCount,
                DiscountType.DiscountEurosPerItem => (experience.Price - (state.DiscountValue ?? 0)) * ticketCount,
                _ => experience.Price * ticketCount
            }
        };
        return voucherDiscount;
    }
}
