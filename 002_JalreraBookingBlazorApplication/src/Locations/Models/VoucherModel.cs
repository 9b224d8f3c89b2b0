/*
 * Holds one voucher code string, which starts empty rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalrera.Booking.Blazor.Application.Locations.Models;

public class VoucherModel
{
    public string Code { get; set; } = string.Empty;
}
