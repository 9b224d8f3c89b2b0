/*
 * Immutable snapshot of an applied voucher: its display and raw codes, its ticket limit, an
 * optional discount value and type, and its issuer.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Orders.State;

public record VoucherState(
  string DisplayVoucher,
  string Voucher,
  int MaxTickets, 
  decimal? DiscountValue,
  DiscountType? DiscountType, 
  string Issuer);
