// Stand-in for the booking site's GraphQL server: the in-memory data (from seed.json) and the resolvers of
// Query, Mutation, OrdersMutation and VoucherMutation (schema.graphql), bound by field name.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using HotChocolate;
using Microsoft.IdentityModel.Tokens;

namespace WebApi;

public enum Difficulty { None, Soft, Medium, Hard }
public enum DiscountType { DiscountPercentage, DiscountEuros, DiscountEurosPerItem, Free }
public enum OrderItem { Product, Ticket }

public record Language(string Code, string Name);
public record LocalizedTerm(string Context, string Key, string Translation);
public record FeatureFlag(string Name, bool Enabled);
public record PaymentMethod(string Id, string Name);
public record Location(string Id, string Name, string? ExternalBookingUrl, string? PhoneNumber, string? Email, string? ImageUrl, string? VideoUrl, int SortOrder, string? SellerId);
public record ExperienceIcon(string Key, string Icon);
public record ExperienceGroup(string Id, int SortOrder, string? Image, bool Visible, string? MobileImage);
public record Experience(string Id, string VivenuTicketTypeName, decimal Price, string? ThumbnailImageUrl, string? BannerImageUrl, ExperienceIcon[] OptionsIcons,
    ExperienceIcon[] InfoIcons, string[] FaqItems, string[] AtmosphereImages, int SortOrder, bool HasDifficulty, string[] GroupIds, int[] LocationIds, string? AlsoShowExperienceId)
{
    public ExperienceGroup[] Groups { get; set; } = [];
}
public record Circuit(string Id, string Name);
public record RaceExperience(string ExperienceId, decimal Price);
public record Race(string Id, int MaximumCapacity, DateTimeOffset Start, DateTimeOffset End, Difficulty Difficulty, int LowCapacity, Circuit Circuit, RaceExperience[] RaceExperiences, int LocationId)
{
    public int FreeCapacity { get; set; }
}
public record LocationProduct(string Id, string? ProductVariantId, int LocationId);
public record ExperienceProduct(string Id, string ExperienceId);
public record Product(string Id, string Key, string ImageUrl, decimal Price, int? MaxAmount, LocationProduct[] LocationProducts, ExperienceProduct[] ExperienceProducts);
public record Voucher(string Code, DiscountType DiscountType, decimal DiscountValue, int MaxTicketAmount, string? Issuer, string? IssuerIcon, int[]? LocationIds, DateTimeOffset? ValidUntil);
public record RaceRule(int Days, DayOfWeek[] ClosedDays, int FirstHour, int LastHour, int IntervalMinutes, int DurationMinutes, string TimeZone);
public record CircuitRule(string Id, string Name, int LocationId, int Capacity, int LowCapacity, int OffsetMinutes, Difficulty[] Difficulties, RaceExperience[] Experiences);
public record Seed(Language[] Languages, FeatureFlag[] Features, PaymentMethod[] PaymentMethods, Location[] Locations, ExperienceGroup[] Groups, Experience[] Experiences,
    RaceRule RaceRule, CircuitRule[] Circuits, Product[] Products, Voucher[] Vouchers, Dictionary<string, Dictionary<string, Dictionary<string, string>>> Translations);

public record ExperiencesCollectionSegment(IEnumerable<Experience> Items);
public record CollectionSegmentInfo(bool HasNextPage);
public record RacesCollectionSegment(IEnumerable<Race> Items, CollectionSegmentInfo PageInfo);
public record AvailableRaceDates(IEnumerable<DateTimeOffset> DatesForMonth, DateTimeOffset? FirstAvailableDate, DateTimeOffset MinDate, DateTimeOffset MaxDate);
public record CurrentOrder(Order Order, string Token);
public record PaymentDetails(string? Type, string? RedirectUrl, string? Reference, string? SessionData, string? ClientKey, string? Environment, bool Completed);
public record VoucherValidation(string Code, bool IsValid, string? ErrorMessage, int? MaxTicketAmount = null, DiscountType? DiscountType = null,
    decimal? DiscountValue = null, string? Issuer = null, string? IssuerIcon = null);

public class RaceTicket
{
    public string Id { get; set; } = "";
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string DriverName { get; set; } = "";
    public int Amount { get; set; }
    public decimal Price { get; set; }
    public decimal UnitPrice { get; set; }
    public string? TicketTypeId { get; set; }
    public string? EventId { get; set; }
    public Race Race { get; set; } = null!;
    public Experience? Experience { get; set; }
}

public class OrderProduct
{
    public int Id { get; set; }
    public int ProductId { get; set; }
    public int OrderId { get; set; }
    public int Amount { get; set; }
    public string? ProductVariantId { get; set; }
    public string? EventId { get; set; }
    public Product Product { get; set; } = null!;
}

public class Order
{
    public int Id { get; set; }
    public string Status { get; set; } = "ACTIVE";
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string Email { get; set; } = "";
    public string? Company { get; set; }
    public string? Phone { get; set; } public string? City { get; set; } public string? Street { get; set; } public string? PostalCode { get; set; }
    public string? HouseNumber { get; set; } public bool? AgreeNewsLetter { get; set; } public bool? AgreeTermsAndConditions { get; set; }
    public bool? InformCheapSecondRace { get; set; } public string? Country { get; set; } public string? Vat { get; set; }
    public string? CoC { get; set; } public string? Language { get; set; } public decimal Price { get; set; }
    public DateTimeOffset? ExpiresAt { get; set; } public List<RaceTicket> Tickets { get; } = []; public List<OrderProduct> OrderProducts { get; } = [];
    public Location Location { get; set; } = null!; public string[] VoucherCodes { get; set; } = []; public string? CheckoutId { get; set; }
    public string? SellerId { get; set; } public Voucher? Voucher { get; set; } public bool Paid { get; set; }
    public string? PersonalizationToken { get; set; }
}

public record GetLocalizationInput(string Language);
public record GetLocationsInput(int[]? Ids, string[]? GroupIds, string? Voucher);
public record GetExperiencesInput(int? LocationId, string? Voucher, string? ExperienceGroupId);
public record GetAvailableRaceDatesInput(int LocationId, DateTimeOffset Month, int TicketCount, string ExperienceId, string? Voucher, bool IncludeFirstAvailableDate);
public record GetRacesInput(int LocationId, int? TicketCount, string? ExperienceId, string? Voucher, DateTimeOffset? StartTime, DateTimeOffset? EndTime,
    int? CircuitId, string? Status, Difficulty? Difficulty, string? StartStatus);
public record RaceSortInput(string? Start);
public record GetRaceInput(int LocationId, int? RaceId, string? EventId, bool ValidateAvailability);
public record GetProductsInput(int? LocationId, string? ExperienceId, int[]? ProductIds);
public record GetPaymentResultInput(string RedirectResult);
public record AddProductToOrderInput(string? Voucher, string? ProductVariantId);
public record AddTicketsToOrderInput(int RaceId, string ExperienceId, int Amount, string? Voucher);
public record UpdateOrderItemInput(OrderItem OrderItem, string Identifier, int Amount, string EventId, string? Voucher);
public record OrderDetailsType(bool IsBusiness, string FirstName, string LastName, string Email, string Phone, string? Language, string? Country, string? CompanyName,
    string? CompanyCoC, string? CompanyVat, string? CompanyCity, string? CompanyStreet, string? CompanyHouseNumber, string? CompanyPostalCode,
    bool AgreeTermsAndConditions, bool AgreeNewsLetter, bool InformCheapSecondRace);
public record SetCustomerInfoInput(OrderDetailsType OrderDetails);
public record StartPaymentInput(string PaymentMethodId);
public record ValidateVoucherInput(string Code);

public class Store
{
    private readonly Seed _seed;
    private readonly List<Race> _races = [];
    private readonly Dictionary<int, Order> _orders = [];
    private readonly IHttpContextAccessor _http;
    private readonly IConfiguration _config;
    private readonly SymmetricSecurityKey _key;
    private readonly DateTimeOffset _maxDate;
    private readonly TimeZoneInfo _zone;
    private int _sequence;

    public Store(IHttpContextAccessor http, IConfiguration config)
    {
        _http = http;
        _config = config;
        _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(config["JwtKey"]!));
        _seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "seed.json")),
            new JsonSerializerOptions(JsonSerializerDefaults.Web) { ReadCommentHandling = JsonCommentHandling.Skip, Converters = { new JsonStringEnumConverter() } })!;
        foreach (var e in _seed.Experiences)
            e.Groups = _seed.Groups.Where(g => e.GroupIds.Contains(g.Id)).ToArray();

        // Races for the coming days: one per circuit every interval between the opening hours (local time), some seats already sold.
        var rule = _seed.RaceRule;
        _zone = TimeZoneInfo.FindSystemTimeZoneById(rule.TimeZone);
        var today = DateOnly.FromDateTime(TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, _zone).DateTime);
        for (var day = today; day < today.AddDays(rule.Days); day = day.AddDays(1))
            foreach (var c in _seed.Circuits.Where(_ => !rule.ClosedDays.Contains(day.DayOfWeek)))
                for (var minute = rule.FirstHour * 60 + c.OffsetMinutes; minute < rule.LastHour * 60; minute += rule.IntervalMinutes)
                {
                    var local = day.ToDateTime(TimeOnly.MinValue).AddMinutes(minute);
                    var start = new DateTimeOffset(local, _zone.GetUtcOffset(local));
                    var id = _races.Count + 1;
                    _races.Add(new Race(id.ToString(), c.Capacity, start, start.AddMinutes(rule.DurationMinutes), c.Difficulties[id % c.Difficulties.Length],
                        c.LowCapacity, new Circuit(c.Id, c.Name), c.Experiences, c.LocationId) { FreeCapacity = c.Capacity - id * 7 % (c.Capacity + 1) });
                }
        _maxDate = Midnight(today.AddDays(rule.Days - 1));
    }

    private static DateTimeOffset Now => DateTimeOffset.UtcNow;
    private static DateTimeOffset Midnight(DateOnly day) => new(day.ToDateTime(TimeOnly.MinValue), TimeSpan.Zero);
    private DateOnly Day(Race race) => DateOnly.FromDateTime(TimeZoneInfo.ConvertTime(race.Start, _zone).DateTime);
    private static GraphQLException Error(string code, string message) => new(ErrorBuilder.New().SetMessage(message).SetCode(code).Build());

    private T Locked<T>(Func<T> action)
    {
        lock (_orders)
        {
            // Orders whose reservation time is over give their seats back.
            foreach (var order in _orders.Values.Where(o => o.Status == "ACTIVE" && o.ExpiresAt < Now))
            {
                Release(order);
                order.Status = "EXPIRED";
            }
            return action();
        }
    }

    private void Release(Order order)
    {
        foreach (var ticket in order.Tickets)
            ticket.Race.FreeCapacity += ticket.Amount;
    }

    private Voucher? FindVoucher(string? code) => _seed.Vouchers.FirstOrDefault(v => string.Equals(v.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase));

    private Voucher? ValidVoucher(string? code, int locationId) =>
        FindVoucher(code) is { } v && !(v.ValidUntil < Now) && (v.LocationIds is null || v.LocationIds.Contains(locationId)) ? v : null;

    private static decimal UnitPrice(Voucher? voucher, decimal price) => voucher?.DiscountType switch
    {
        DiscountType.Free => 0,
        DiscountType.DiscountPercentage => Math.Round(price - price / 100 * voucher.DiscountValue, 2),
        DiscountType.DiscountEurosPerItem => Math.Max(0, price - voucher.DiscountValue),
        _ => price
    };

    private static void CheckVoucherLimit(Voucher? voucher, int tickets)
    {
        if (voucher is { MaxTicketAmount: > 0 } && tickets > voucher.MaxTicketAmount)
            throw Error("VOUCHER_TICKET_LIMIT", $"The voucher allows at most {voucher.MaxTicketAmount} tickets.");
    }

    private Order Recalculate(Order order, Voucher? voucher)
    {
        order.Voucher = voucher;
        order.VoucherCodes = voucher is null ? [] : [voucher.Code];
        foreach (var ticket in order.Tickets)
            ticket.Price = UnitPrice(voucher, ticket.UnitPrice) * ticket.Amount;
        var total = order.Tickets.Sum(t => t.Price) + order.OrderProducts.Sum(p => p.Product.Price * p.Amount);
        order.Price = Math.Max(0, total - (voucher?.DiscountType == DiscountType.DiscountEuros ? voucher.DiscountValue : 0));
        return order;
    }

    private string Token(Order order) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
        claims: [new Claim("orderId", order.Id.ToString())], expires: (order.ExpiresAt ?? Now.AddHours(1)).UtcDateTime,
        signingCredentials: new SigningCredentials(_key, SecurityAlgorithms.HmacSha256)));

    // The order named by a valid "Authorization: Bearer" token, if any.
    private Order? Caller()
    {
        var header = _http.HttpContext?.Request.Headers.Authorization.ToString() ?? "";
        if (!header.StartsWith("Bearer ")) return null;
        try
        {
            var principal = new JwtSecurityTokenHandler().ValidateToken(header[7..], new TokenValidationParameters
            {
                ValidateIssuer = false, ValidateAudience = false, IssuerSigningKey = _key, ClockSkew = TimeSpan.Zero
            }, out _);
            return _orders.GetValueOrDefault(int.Parse(principal.FindFirst("orderId")!.Value));
        }
        catch (Exception e) when (e is SecurityTokenException or ArgumentException or FormatException)
        {
            return null;
        }
    }

    private Order Mine(bool open = true)
    {
        var order = Caller() ?? throw Error("INVALID_TOKEN", "No valid access token was given.");
        if (order.Status is "ABORTED" or "EXPIRED") throw Error("ORDER_NOT_FOUND", "The order no longer exists.");
        if (open && order.Status != "ACTIVE") throw Error("ORDER_CLOSED", "The order is complete and cannot be changed.");
        return order;
    }

    private void Complete(Order order)
    {
        order.Status = "COMPLETE";
        order.ExpiresAt = null;
        order.PersonalizationToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    }

    // For tests (in-process only): the payment provider reports the payment with this reference as paid.
    public bool AuthorisePayment(string reference) => Locked(() =>
    {
        var order = _orders.Values.FirstOrDefault(o => o.CheckoutId == reference && o.Status == "ACTIVE");
        if (order is null) return false;
        order.Paid = true;
        Complete(order);
        return true;
    });

    public Language[] Languages() => _seed.Languages;

    public IEnumerable<LocalizedTerm> Localizations(GetLocalizationInput input) =>
        _seed.Translations.GetValueOrDefault(input.Language)?.SelectMany(c => c.Value.Select(t => new LocalizedTerm(c.Key, t.Key, t.Value))) ?? [];

    public FeatureFlag[] Features() => _seed.Features;

    public PaymentMethod[] PaymentMethods() => _seed.PaymentMethods;

    public IEnumerable<Location> Locations(GetLocationsInput? input) => _seed.Locations.Where(l =>
        (input?.Ids is null || input.Ids.Contains(int.Parse(l.Id)))
        && (input?.GroupIds is null || _seed.Experiences.Any(e => e.LocationIds.Contains(int.Parse(l.Id)) && e.GroupIds.Intersect(input.GroupIds).Any()))
        && (FindVoucher(input?.Voucher)?.LocationIds is not { } ids || ids.Contains(int.Parse(l.Id)))).OrderBy(l => l.SortOrder);

    public ExperiencesCollectionSegment Experiences(GetExperiencesInput input, int? skip, int? take) => new(_seed.Experiences
        .Where(e => (input.LocationId is not { } l || e.LocationIds.Contains(l)) && (input.ExperienceGroupId is null || e.GroupIds.Contains(input.ExperienceGroupId)))
        .OrderBy(e => e.SortOrder).Skip(skip ?? 0).Take(take ?? 100).ToList());

    public AvailableRaceDates AvailableRaceDates(GetAvailableRaceDatesInput input) => Locked<AvailableRaceDates>(() =>
    {
        var days = _races.Where(r => r.LocationId == input.LocationId && r.Start > Now && r.FreeCapacity >= input.TicketCount
            && r.RaceExperiences.Any(x => x.ExperienceId == input.ExperienceId)).Select(Day).Distinct().Order().ToList();
        return new(days.Where(d => d.Year == input.Month.Year && d.Month == input.Month.Month).Select(Midnight).ToList(),
            input.IncludeFirstAvailableDate && days.Count > 0 ? Midnight(days[0]) : null, Midnight(DateOnly.FromDateTime(DateTime.UtcNow)), _maxDate);
    });

    public RacesCollectionSegment Races(GetRacesInput input, RaceSortInput[]? order, int? skip, int? take) => Locked<RacesCollectionSegment>(() =>
    {
        var voucher = ValidVoucher(input.Voucher, input.LocationId);
        var races = _races.Where(r => r.LocationId == input.LocationId && r.Start > Now && !(r.Start < input.StartTime) && !(r.Start >= input.EndTime)
            && !(r.FreeCapacity < input.TicketCount) && (input.ExperienceId is null || r.RaceExperiences.Any(x => x.ExperienceId == input.ExperienceId))
            && (input.CircuitId is null || r.Circuit.Id == input.CircuitId.ToString()) && (input.Difficulty is null || r.Difficulty == input.Difficulty)
            && input.Status is null or "ACTIVE" && input.StartStatus is null or "PENDING");
        var sorted = (order?.FirstOrDefault()?.Start == "DESC" ? races.OrderByDescending(r => r.Start) : races.OrderBy(r => r.Start)).ToList();
        int from = skip ?? 0, count = take ?? 50;
        return new(sorted.Skip(from).Take(count).Select(r => voucher is null ? r
                : r with { RaceExperiences = r.RaceExperiences.Select(x => x with { Price = UnitPrice(voucher, x.Price) }).ToArray() }).ToList(),
            new CollectionSegmentInfo(sorted.Count > from + count));
    });

    public Race? Race(GetRaceInput input) => Locked(() =>
    {
        var race = _races.FirstOrDefault(r => r.LocationId == input.LocationId && (r.Id == input.RaceId?.ToString() || r.Id == input.EventId));
        return race is null || input.ValidateAvailability && (race.Start <= Now || race.FreeCapacity == 0) ? null : race;
    });

    public IEnumerable<Product> Products(GetProductsInput input) => _seed.Products.Where(p =>
        (input.LocationId is not { } l || p.LocationProducts.Any(x => x.LocationId == l))
        && (input.ExperienceId is null || p.ExperienceProducts.Length == 0 || p.ExperienceProducts.Any(x => x.ExperienceId == input.ExperienceId))
        && (input.ProductIds is null || input.ProductIds.Contains(int.Parse(p.Id))));

    public Order CurrentOrder() => Locked(() => Mine(false));

    // The drop-in's redirect result stands for the payment reference; unpaid unless the payment was authorised.
    public string PaymentResult(GetPaymentResultInput input) => Locked(() =>
        _orders.Values.FirstOrDefault(o => o.CheckoutId == input.RedirectResult) is { } o ? o.Paid ? "AUTHORISED" : "REFUSED" : "ERROR");

    public string? OrderPersonalizationToken() => Locked(() => Mine(false) is { Status: "COMPLETE" } o ? o.PersonalizationToken : null);

    public Store Orders() => this;

    public Store Vouchers() => this;

    public VoucherValidation ValidateVoucher(ValidateVoucherInput input) => FindVoucher(input.Code) switch
    {
        null => new(input.Code, false, "NotFound"),
        { ValidUntil: { } until } v when until < Now => new(v.Code, false, "Expired"),
        var v => new(v.Code, true, null, v.MaxTicketAmount, v.DiscountType, v.DiscountValue, v.Issuer, v.IssuerIcon)
    };

    public CurrentOrder AddTicketsToOrder(AddTicketsToOrderInput input) => Locked(() =>
    {
        var race = _races.FirstOrDefault(r => r.Id == input.RaceId.ToString() && r.Start > Now) ?? throw Error("RACE_NOT_FOUND", "The race does not exist or has started.");
        var price = race.RaceExperiences.FirstOrDefault(x => x.ExperienceId == input.ExperienceId) ?? throw Error("EXPERIENCE_NOT_FOUND", "The experience is not offered in this race.");
        if (input.Amount < 1) throw Error("INVALID_AMOUNT", "The amount must be at least 1.");
        if (input.Amount > race.FreeCapacity) throw Error("NOT_ENOUGH_CAPACITY", $"Only {race.FreeCapacity} seats are free in this race.");
        var order = Caller() is { Status: "ACTIVE" } mine ? mine : null;
        var location = _seed.Locations.First(l => l.Id == race.LocationId.ToString());
        if (order is not null && order.Location != location) throw Error("LOCATION_MISMATCH", "The order is for another venue.");
        var voucher = ValidVoucher(input.Voucher, race.LocationId);
        CheckVoucherLimit(voucher, (order?.Tickets.Sum(t => t.Amount) ?? 0) + input.Amount);
        if (order is null)
        {
            order = new Order
            {
                Id = ++_sequence, Location = location, SellerId = location.SellerId,
                ExpiresAt = DateTimeOffset.FromUnixTimeSeconds(Now.ToUnixTimeSeconds()).AddMinutes(_config.GetValue("OrderMinutes", 15.0))
            };
            _orders[order.Id] = order;
        }
        var ticket = order.Tickets.FirstOrDefault(t => t.EventId == race.Id && t.TicketTypeId == input.ExperienceId);
        if (ticket is null)
            order.Tickets.Add(ticket = new RaceTicket
            {
                Id = (++_sequence).ToString(), TicketTypeId = input.ExperienceId, EventId = race.Id, Race = race, UnitPrice = price.Price,
                Experience = _seed.Experiences.FirstOrDefault(e => e.Id == input.ExperienceId)
            });
        ticket.Amount += input.Amount;
        race.FreeCapacity -= input.Amount;
        return new CurrentOrder(Recalculate(order, voucher), Token(order));
    });

    public Order UpdateOrderItem(UpdateOrderItemInput input) => Locked(() =>
    {
        var order = Mine();
        var voucher = ValidVoucher(input.Voucher, int.Parse(order.Location.Id));
        if (input.Amount < 0) throw Error("INVALID_AMOUNT", "The amount cannot be negative.");
        if (input.OrderItem == OrderItem.Ticket)
        {
            var ticket = order.Tickets.FirstOrDefault(t => t.TicketTypeId == input.Identifier && t.EventId == input.EventId) ?? throw Error("ITEM_NOT_FOUND", "The tickets are not in the order.");
            var added = input.Amount - ticket.Amount;
            if (added > ticket.Race.FreeCapacity) throw Error("NOT_ENOUGH_CAPACITY", $"Only {ticket.Race.FreeCapacity} more seats are free in this race.");
            CheckVoucherLimit(voucher, order.Tickets.Sum(t => t.Amount) + added);
            ticket.Race.FreeCapacity -= added;
            ticket.Amount = input.Amount;
            if (input.Amount == 0) order.Tickets.Remove(ticket);
        }
        else
        {
            var line = order.OrderProducts.FirstOrDefault(p => p.ProductVariantId == input.Identifier) ?? throw Error("ITEM_NOT_FOUND", "The product is not in the order.");
            if (input.Amount > line.Product.MaxAmount) throw Error("MAX_AMOUNT_EXCEEDED", $"At most {line.Product.MaxAmount} of this product.");
            CheckVoucherLimit(voucher, order.Tickets.Sum(t => t.Amount));
            line.Amount = input.Amount;
            if (input.Amount == 0) order.OrderProducts.Remove(line);
        }
        return Recalculate(order, voucher);
    });

    public Order AddProductToOrder(AddProductToOrderInput input) => Locked(() =>
    {
        var order = Mine();
        var locationId = int.Parse(order.Location.Id);
        var product = _seed.Products.FirstOrDefault(p => p.LocationProducts.Any(x => x.LocationId == locationId && x.ProductVariantId == input.ProductVariantId))
            ?? throw Error("PRODUCT_NOT_FOUND", "The product is not sold at this venue.");
        var line = order.OrderProducts.FirstOrDefault(p => p.ProductVariantId == input.ProductVariantId);
        if ((line?.Amount ?? 0) + 1 > product.MaxAmount) throw Error("MAX_AMOUNT_EXCEEDED", $"At most {product.MaxAmount} of this product.");
        var voucher = ValidVoucher(input.Voucher, locationId);
        CheckVoucherLimit(voucher, order.Tickets.Sum(t => t.Amount));
        if (line is null)
            order.OrderProducts.Add(line = new OrderProduct
            {
                Id = ++_sequence, ProductId = int.Parse(product.Id), OrderId = order.Id, ProductVariantId = input.ProductVariantId,
                EventId = order.Tickets.FirstOrDefault()?.EventId ?? "", Product = product
            });
        line.Amount++;
        return Recalculate(order, voucher);
    });

    // Each problem is its own error; its message is the Order localization key the checkout shows on the form ("Phone" ones on the phone field).
    public Order SetCustomerInfo(SetCustomerInfoInput input) => Locked(() =>
    {
        var order = Mine();
        var d = input.OrderDetails;
        var errors = new[]
        {
            (string.IsNullOrWhiteSpace(d.FirstName) || string.IsNullOrWhiteSpace(d.LastName) || d.IsBusiness && string.IsNullOrWhiteSpace(d.CompanyName), "Validation.Required"),
            (!Regex.IsMatch(d.Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"), "Validation.Email"),
            (!Regex.IsMatch(d.Phone, @"^\+?[0-9]{8,15}$"), "Validation.InvalidPhoneNumber"),
            (!d.AgreeTermsAndConditions, "Validation.AgreeTermsAndCondition")
        }.Where(e => e.Item1).Select(e => ErrorBuilder.New().SetMessage(e.Item2).SetCode("INVALID_CUSTOMER_INFO").Build()).ToList();
        if (errors.Count > 0) throw new GraphQLException(errors);
        (order.FirstName, order.LastName, order.Email, order.Phone, order.Country, order.Language) = (d.FirstName.Trim(), d.LastName.Trim(), d.Email.Trim(), d.Phone, d.Country, d.Language);
        (order.Company, order.CoC, order.Vat, order.City, order.Street, order.HouseNumber, order.PostalCode) = d.IsBusiness
            ? (d.CompanyName, d.CompanyCoC, d.CompanyVat, d.CompanyCity, d.CompanyStreet, d.CompanyHouseNumber, d.CompanyPostalCode)
            : default;
        (order.AgreeTermsAndConditions, order.AgreeNewsLetter, order.InformCheapSecondRace) = (d.AgreeTermsAndConditions, d.AgreeNewsLetter, d.InformCheapSecondRace);
        return order;
    });

    public PaymentDetails StartPayment(StartPaymentInput input) => Locked(() =>
    {
        var order = Mine();
        if (_seed.PaymentMethods.All(p => p.Id != input.PaymentMethodId)) throw Error("PAYMENT_METHOD_NOT_FOUND", "Choose one of the payment methods.");
        if (order.Tickets.Count == 0) throw Error("ORDER_EMPTY", "The order has no tickets.");
        if (order.Email == "") throw Error("CUSTOMER_INFO_MISSING", "Fill in your details first.");
        if (order.Price == 0)
        {
            Complete(order);
            return new PaymentDetails(null, $"{_config["AppUrl"] ?? "http://localhost:5000"}/order/complete?token={Token(order)}&completed=true", null, null, null, null, true);
        }
        order.CheckoutId = $"PAY-{order.Id}-{++_sequence}";
        return new PaymentDetails("session", null, order.CheckoutId, Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)),
            _config["PaymentClientKey"], _config["PaymentEnvironment"], false);
    });

    public bool AbortOrder() => Locked(() =>
    {
        if (Caller() is not { Status: "ACTIVE" } order) return false;
        Release(order);
        order.Status = "ABORTED";
        return true;
    });
}
