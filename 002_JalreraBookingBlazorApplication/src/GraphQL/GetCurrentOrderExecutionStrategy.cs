/*
 * Holds an order and its nested parts as immutable objects: a root result wrapping one order, the
 * order itself, a race ticket, an order product, a location and a race. Each object is filled once
 * through its constructor and exposed only through get-only properties. Nested objects and lists
 * are typed by interfaces, so comparing those members relies on the Equals of whatever concrete
 * type sits behind them. Every class gives value equality the same way: the typed Equals checks
 * null, identity and exact runtime type, then compares members, and the object overload funnels
 * into it. GetHashCode starts from 5 and XORs in 397 times each member's hash, skipping null
 * optional members, so instances that Equals accepts hash alike.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Root of the result: wraps a single order value, and its equality and hash depend on that one
    /// member alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrderResult
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult
    {
        /// <summary>
        /// Stores the reference as given, with no copy and no null check, although Equals and
        /// GetHashCode later dereference it.
        /// </summary>
        public GetCurrentOrderResult(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder currentOrder)
        {
            CurrentOrder = currentOrder;
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder CurrentOrder { get; }

        /// <summary>
        /// Checks run cheapest first: a null argument gives false, the same reference gives true,
        /// and only then are runtime types and data compared.
        /// </summary>
        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares exact runtime types instead of using 'is', so a derived instance never
            // equals a base instance even with equal data, which keeps Equals symmetric in both
            // directions.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // CurrentOrder is called without a null guard, so a null CurrentOrder throws
            // NullReferenceException here instead of comparing; the outcome is whatever Equals the
            // order's concrete type supplies.
            return CurrentOrder.Equals(other.CurrentOrder);
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // After this exact type match the cast in the next step cannot fail.
            if(obj.GetType() != GetType())
            {
                return false;
            }

            // Hands off to the typed overload, which repeats the null and identity checks before
            // comparing data.
            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult)obj);
        }

        /// <summary>
        /// With one member the hash is 5 ^ (397 * CurrentOrder hash); for a member hash of 1 that
        /// is 5 ^ 397 = 392.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets 397 * hash wrap around on int overflow instead of throwing when the
            // project builds with overflow checking turned on.
            unchecked
            {
                int hash = 5;
                // Dereferences CurrentOrder with no guard, matching Equals, so a null member
                // throws here too.
                hash ^= 397 * CurrentOrder.GetHashCode();
                return hash;
            }
        }

    }

    /// <summary>
    /// Flat snapshot of an order: customer and address strings, three optional consent flags,
    /// price, optional expiry, and nested tickets, products, location and voucher codes, all fixed
    /// at construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Order
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder_Order
    {
        /// <summary>
        /// Takes every value positionally in the listed order; lists and nested objects are stored
        /// as the references passed in, so their contents are not copied.
        /// </summary>
        public GetCurrentOrder_CurrentOrder_Order(string status, string firstName, string lastName, string email, string company, string phone, string city, string street, string postalCode, string houseNumber, bool? agreeNewsLetter, bool? agreeTermsAndConditions, bool? informCheapSecondRace, string country, string vat, string coC, decimal price, global::System.DateTimeOffset? expiresAt, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> tickets, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> orderProducts, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location location, global::System.Collections.Generic.IReadOnlyList<string> voucherCodes, string checkoutId, string sellerId)
        {
            Status = status;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Company = company;
            Phone = phone;
            City = city;
            Street = street;
            PostalCode = postalCode;
            HouseNumber = houseNumber;
            AgreeNewsLetter = agreeNewsLetter;
            AgreeTermsAndConditions = agreeTermsAndConditions;
            InformCheapSecondRace = informCheapSecondRace;
            Country = country;
            Vat = vat;
            CoC = coC;
            Price = price;
            ExpiresAt = expiresAt;
            Tickets = tickets;
            OrderProducts = orderProducts;
            Location = location;
            VoucherCodes = voucherCodes;
            CheckoutId = checkoutId;
            SellerId = sellerId;
        }

        /// <summary>
        /// Optional: Equals and GetHashCode guard Status against null, unlike FirstName, LastName
        /// and Email.
        /// </summary>
        public string Status { get; }

        /// <summary>
        /// Required in practice: Equals and GetHashCode call FirstName, LastName and Email
        /// directly, so a null in any of the three throws NullReferenceException when this instance
        /// is compared or hashed.
        /// </summary>
        public string FirstName { get; }

        public string LastName { get; }

        public string Email { get; }

        public string Company { get; }

        public string Phone { get; }

        public string City { get; }

        public string Street { get; }

        public string PostalCode { get; }

        public string HouseNumber { get; }

        /// <summary>
        /// Tri-state flag: null, true and false are three distinct values for Equals, even though
        /// false and null add the same nothing to the hash.
        /// </summary>
        public bool? AgreeNewsLetter { get; }

        public bool? AgreeTermsAndConditions { get; }

        public bool? InformCheapSecondRace { get; }

        public string Country { get; }

        public string Vat { get; }

        public string CoC { get; }

        /// <summary>
        /// decimal equality is numeric, so a price of 10.0m equals 10.00m.
        /// </summary>
        public decimal Price { get; }

        /// <summary>
        /// Compared as an instant: DateTimeOffset equality uses the UTC time, so 12:00+02:00 equals
        /// 10:00+00:00 although the offsets differ.
        /// </summary>
        public global::System.DateTimeOffset? ExpiresAt { get; }

        /// <summary>
        /// Elements are typed by an interface, so list comparison and hashing call each element's
        /// own Equals and GetHashCode.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> Tickets { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> OrderProducts { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location Location { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> VoucherCodes { get; }

        public string CheckoutId { get; }

        public string SellerId { get; }

        /// <summary>
        /// Same guard sequence as the root result, then one &amp;&amp; chain over every member in
        /// declaration order that stops at the first mismatch.
        /// </summary>
        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Optional members use (A == null && other.A == null || A != null &&
            // A.Equals(other.A)); because && binds tighter than ||, this reads as both null, or
            // this one set and equal, so a null here against a set value yields false. Nullable
            // flags and ExpiresAt rely on Nullable Equals, where two nulls match, and the three
            // lists go through ComparisonHelper.SequenceEqual.
            return (Status == null && other.Status == null ||
                    Status != null &&
                    Status.Equals(other.Status)) &&
                FirstName.Equals(other.FirstName) &&
                LastName.Equals(other.LastName) &&
                Email.Equals(other.Email) &&
                (Company == null && other.Company == null ||
                    Company != null &&
                    Company.Equals(other.Company)) &&
                (Phone == null && other.Phone == null ||
                    Phone != null &&
                    Phone.Equals(other.Phone)) &&
                (City == null && other.City == null ||
                    City != null &&
                    City.Equals(other.City)) &&
                (Street == null && other.Street == null ||
                    Street != null &&
                    Street.Equals(other.Street)) &&
                (PostalCode == null && other.PostalCode == null ||
                    PostalCode != null &&
                    PostalCode.Equals(other.PostalCode)) &&
                (HouseNumber == null && other.HouseNumber == null ||
                    HouseNumber != null &&
                    HouseNumber.Equals(other.HouseNumber)) &&
                AgreeNewsLetter.Equals(other.AgreeNewsLetter) &&
                AgreeTermsAndConditions.Equals(other.AgreeTermsAndConditions) &&
                InformCheapSecondRace.Equals(other.InformCheapSecondRace) &&
                (Country == null && other.Country == null ||
                    Country != null &&
                    Country.Equals(other.Country)) &&
                (Vat == null && other.Vat == null ||
                    Vat != null &&
                    Vat.Equals(other.Vat)) &&
                (CoC == null && other.CoC == null ||
                    CoC != null &&
                    CoC.Equals(other.CoC)) &&
                Price.Equals(other.Price) &&
                ExpiresAt.Equals(other.ExpiresAt) &&
                ComparisonHelper.SequenceEqual<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>(Tickets, other.Tickets) &&
                ComparisonHelper.SequenceEqual<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>(OrderProducts, other.OrderProducts) &&
                (Location == null && other.Location == null ||
                    Location != null &&
                    Location.Equals(other.Location)) &&
                ComparisonHelper.SequenceEqual<string>(VoucherCodes, other.VoucherCodes) &&
                (CheckoutId == null && other.CheckoutId == null ||
                    CheckoutId != null &&
                    CheckoutId.Equals(other.CheckoutId)) &&
                (SellerId == null && other.SellerId == null ||
                    SellerId != null &&
                    SellerId.Equals(other.SellerId));
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Same-reference shortcut skips the long member chain the typed overload would
            // otherwise walk.
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            // The exact type check above guarantees this cast succeeds.
            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order)obj);
        }

        /// <summary>
        /// Folds each member into a seed of 5 as hash ^= 397 * memberHash. XOR ignores order and
        /// cancels pairs, so two members with the same value, such as equal FirstName and LastName,
        /// remove each other's term; equal orders still hash alike because Equals demands the same
        /// value in the same member.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // Skipping nulls matches Equals: when two instances count as equal, both are null
                // in the same members and skip the same terms.
                if(Status is not null)
                {
                    hash ^= 397 * Status.GetHashCode();
                }
                // No guard, so these three required strings must be non-null or hashing throws.
                hash ^= 397 * FirstName.GetHashCode();
                hash ^= 397 * LastName.GetHashCode();
                hash ^= 397 * Email.GetHashCode();
                if(Company is not null)
                {
                    hash ^= 397 * Company.GetHashCode();
                }
                if(Phone is not null)
                {
                    hash ^= 397 * Phone.GetHashCode();
                }
                if(City is not null)
                {
                    hash ^= 397 * City.GetHashCode();
                }
                if(Street is not null)
                {
                    hash ^= 397 * Street.GetHashCode();
                }
                if(PostalCode is not null)
                {
                    hash ^= 397 * PostalCode.GetHashCode();
                }
                if(HouseNumber is not null)
                {
                    hash ^= 397 * HouseNumber.GetHashCode();
                }
                // bool hashes to 1 for true and 0 for false, so a false flag XORs in 397 * 0 = 0
                // and leaves the hash unchanged, exactly like a null flag.
                if(AgreeNewsLetter is not null)
                {
                    hash ^= 397 * AgreeNewsLetter.GetHashCode();
                }
                if(AgreeTermsAndConditions is not null)
                {
                    hash ^= 397 * AgreeTermsAndConditions.GetHashCode();
                }
                if(InformCheapSecondRace is not null)
                {
                    hash ^= 397 * InformCheapSecondRace.GetHashCode();
                }
                if(Country is not null)
                {
                    hash ^= 397 * Country.GetHashCode();
                }
                if(Vat is not null)
                {
                    hash ^= 397 * Vat.GetHashCode();
                }
                if(CoC is not null)
                {
                    hash ^= 397 * CoC.GetHashCode();
                }
                // decimal cannot be null, so Price always adds a term.
                hash ^= 397 * Price.GetHashCode();
                if(ExpiresAt is not null)
                {
                    // A set expiry adds the hash of its DateTimeOffset value, which equal instants
                    // share.
                    hash ^= 397 * ExpiresAt.GetHashCode();
                }
                // Each non-null ticket adds its own term; since XOR ignores position, the same
                // tickets in another order hash alike, a ticket listed twice cancels itself out,
                // and an empty or null list adds nothing.
                if(Tickets is not null)
                {
                    foreach(var item in Tickets)
                    {
                        // Null elements are skipped rather than dereferenced.
                        if(item is not null)
                        {
                            hash ^= 397 * item.GetHashCode();
                        }
                    }
                }
                // Same order-free folding as Tickets, one term per non-null product line.
                if(OrderProducts is not null)
                {
                    foreach(var item in OrderProducts)
                    {
                        if(item is not null)
                        {
                            hash ^= 397 * item.GetHashCode();
                        }
                    }
                }
                if(Location is not null)
                {
                    hash ^= 397 * Location.GetHashCode();
                }
                if(VoucherCodes is not null)
                {
                    foreach(var item in VoucherCodes)
                    {
                        // Unlike the ticket and product loops, voucher codes are not null-checked,
                        // so a null entry in the list throws NullReferenceException while hashing.
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                if(CheckoutId is not null)
                {
                    hash ^= 397 * CheckoutId.GetHashCode();
                }
                if(SellerId is not null)
                {
                    hash ^= 397 * SellerId.GetHashCode();
                }
                // Any value is a valid result, including a negative one after the wraparound
                // allowed by unchecked.
                return hash;
            }
        }

    }

    /// <summary>
    /// A single ticket: holder and driver names, an optional amount, price, optional type and event
    /// ids, and nested race and experience objects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Tickets_RaceTicket
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder_Tickets_RaceTicket
    {
        public GetCurrentOrder_CurrentOrder_Tickets_RaceTicket(string firstName, string lastName, string driverName, int? amount, decimal price, string ticketTypeId, string eventId, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race race, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience experience)
        {
            FirstName = firstName;
            LastName = lastName;
            DriverName = driverName;
            Amount = amount;
            Price = price;
            TicketTypeId = ticketTypeId;
            EventId = eventId;
            Race = race;
            Experience = experience;
        }

        public string FirstName { get; }

        public string LastName { get; }

        public string DriverName { get; }

        /// <summary>
        /// Optional count: null and 0 compare as different in Equals, though both leave the hash
        /// unchanged.
        /// </summary>
        public int? Amount { get; }

        public decimal Price { get; }

        public string TicketTypeId { get; }

        public string EventId { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race Race { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience Experience { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // FirstName, LastName and DriverName are called directly and must be non-null on this
            // instance; TicketTypeId, EventId, Race and Experience use the null-tolerant pattern,
            // and Amount uses Nullable Equals.
            return FirstName.Equals(other.FirstName) &&
                LastName.Equals(other.LastName) &&
                DriverName.Equals(other.DriverName) &&
                Amount.Equals(other.Amount) &&
                Price.Equals(other.Price) &&
                (TicketTypeId == null && other.TicketTypeId == null ||
                    TicketTypeId != null &&
                    TicketTypeId.Equals(other.TicketTypeId)) &&
                (EventId == null && other.EventId == null ||
                    EventId != null &&
                    EventId.Equals(other.EventId)) &&
                (Race == null && other.Race == null ||
                    Race != null &&
                    Race.Equals(other.Race)) &&
                (Experience == null && other.Experience == null ||
                    Experience != null &&
                    Experience.Equals(other.Experience));
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket)obj);
        }

        /// <summary>
        /// Same seed-and-XOR scheme as the order; the three name strings are hashed without guards
        /// and throw if null.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * FirstName.GetHashCode();
                hash ^= 397 * LastName.GetHashCode();
                hash ^= 397 * DriverName.GetHashCode();
                // A null Amount adds no term, and Amount 0 adds 397 * 0 = 0, so both leave the
                // hash where it was.
                if(Amount is not null)
                {
                    hash ^= 397 * Amount.GetHashCode();
                }
                hash ^= 397 * Price.GetHashCode();
                if(TicketTypeId is not null)
                {
                    hash ^= 397 * TicketTypeId.GetHashCode();
                }
                if(EventId is not null)
                {
                    hash ^= 397 * EventId.GetHashCode();
                }
                // Race and Experience contribute through their own GetHashCode, so their hashing
                // rules carry into this one.
                if(Race is not null)
                {
                    hash ^= 397 * Race.GetHashCode();
                }
                if(Experience is not null)
                {
                    hash ^= 397 * Experience.GetHashCode();
                }
                return hash;
            }
        }

    }

    /// <summary>
    /// A product line of an order: integer id, product id, order id and amount, optional variant
    /// and event ids, and a nested product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct
    {
        public GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct(int id, int productId, int orderId, int amount, string productVariantId, string eventId, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product product)
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;
        }

        public int Id { get; }

        public int ProductId { get; }

        public int OrderId { get; }

        public int Amount { get; }

        public string ProductVariantId { get; }

        public string EventId { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product Product { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The four int members cannot be null and are compared first, so a differing Id or
            // amount ends the check before any string or object comparison.
            return Id.Equals(other.Id) &&
                ProductId.Equals(other.ProductId) &&
                OrderId.Equals(other.OrderId) &&
                Amount.Equals(other.Amount) &&
                (ProductVariantId == null && other.ProductVariantId == null ||
                    ProductVariantId != null &&
                    ProductVariantId.Equals(other.ProductVariantId)) &&
                (EventId == null && other.EventId == null ||
                    EventId != null &&
                    EventId.Equals(other.EventId)) &&
                (Product == null && other.Product == null ||
                    Product != null &&
                    Product.Equals(other.Product));
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct)obj);
        }

        /// <summary>
        /// int hashes to its own value, so for Id 1, ProductId 2, OrderId 2 and Amount 1 the first
        /// steps give 5 ^ 397 ^ 794 ^ 794 ^ 397 = 5: equal values in different members cancel and
        /// the hash returns to its seed before the optional members.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductId.GetHashCode();
                hash ^= 397 * OrderId.GetHashCode();
                hash ^= 397 * Amount.GetHashCode();
                if(ProductVariantId is not null)
                {
                    hash ^= 397 * ProductVariantId.GetHashCode();
                }
                if(EventId is not null)
                {
                    hash ^= 397 * EventId.GetHashCode();
                }
                // A null Product adds nothing; a set one adds its own hash.
                if(Product is not null)
                {
                    hash ^= 397 * Product.GetHashCode();
                }
                return hash;
            }
        }

    }

    /// <summary>
    /// A venue record: required id and name, optional contact and media strings, an integer sort
    /// order and an optional seller id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Location_Location
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder_Location_Location
    {
        public GetCurrentOrder_CurrentOrder_Location_Location(string id, string name, string externalBookingUrl, string phoneNumber, string email, string imageUrl, string videoUrl, int sortOrder, string sellerId)
        {
            Id = id;
            Name = name;
            ExternalBookingUrl = externalBookingUrl;
            PhoneNumber = phoneNumber;
            Email = email;
            ImageUrl = imageUrl;
            VideoUrl = videoUrl;
            SortOrder = sortOrder;
            SellerId = sellerId;
        }

        public string Id { get; }

        public string Name { get; }

        public string ExternalBookingUrl { get; }

        public string PhoneNumber { get; }

        public string Email { get; }

        public string ImageUrl { get; }

        public string VideoUrl { get; }

        /// <summary>
        /// Value type, so it always takes part in equality and hashing.
        /// </summary>
        public int SortOrder { get; }

        public string SellerId { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Id and Name are called directly and must be non-null on this instance; the other
            // strings may be null on either side.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                (ExternalBookingUrl == null && other.ExternalBookingUrl == null ||
                    ExternalBookingUrl != null &&
                    ExternalBookingUrl.Equals(other.ExternalBookingUrl)) &&
                (PhoneNumber == null && other.PhoneNumber == null ||
                    PhoneNumber != null &&
                    PhoneNumber.Equals(other.PhoneNumber)) &&
                (Email == null && other.Email == null ||
                    Email != null &&
                    Email.Equals(other.Email)) &&
                (ImageUrl == null && other.ImageUrl == null ||
                    ImageUrl != null &&
                    ImageUrl.Equals(other.ImageUrl)) &&
                (VideoUrl == null && other.VideoUrl == null ||
                    VideoUrl != null &&
                    VideoUrl.Equals(other.VideoUrl)) &&
                SortOrder.Equals(other.SortOrder) &&
                (SellerId == null && other.SellerId == null ||
                    SellerId != null &&
                    SellerId.Equals(other.SellerId));
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Id and Name are hashed without guards, matching Equals, and throw if null.
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if(ExternalBookingUrl is not null)
                {
                    hash ^= 397 * ExternalBookingUrl.GetHashCode();
                }
                if(PhoneNumber is not null)
                {
                    hash ^= 397 * PhoneNumber.GetHashCode();
                }
                if(Email is not null)
                {
                    hash ^= 397 * Email.GetHashCode();
                }
                if(ImageUrl is not null)
                {
                    hash ^= 397 * ImageUrl.GetHashCode();
                }
                if(VideoUrl is not null)
                {
                    hash ^= 397 * VideoUrl.GetHashCode();
                }
                // SortOrder always adds a term; SortOrder 0 adds 397 * 0 = 0 and leaves the hash
                // unchanged.
                hash ^= 397 * SortOrder.GetHashCode();
                if(SellerId is not null)
                {
                    hash ^= 397 * SellerId.GetHashCode();
                }
                return hash;
            }
        }

    }

    /// <summary>
    /// A race slot: id, free, maximum and low capacity counts, start and end times, difficulty,
    /// circuit and a list of experiences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Tickets_Race_Race
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder_Tickets_Race_Race
    {
        public GetCurrentOrder_CurrentOrder_Tickets_Race_Race(string id, int freeCapacity, int maximumCapacity, global::System.DateTimeOffset start, global::System.DateTimeOffset end, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty, int lowCapacity, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit circuit, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> raceExperiences)
        {
            Id = id;
            FreeCapacity = freeCapacity;
            MaximumCapacity = maximumCapacity;
            Start = start;
            End = end;
            Difficulty = difficulty;
            LowCapacity = lowCapacity;
            Circuit = circuit;
            RaceExperiences = raceExperiences;
        }

        public string Id { get; }

        public int FreeCapacity { get; }

        public int MaximumCapacity { get; }

        /// <summary>
        /// Start and End are non-nullable DateTimeOffset values, always compared and hashed.
        /// </summary>
        public global::System.DateTimeOffset Start { get; }

        public global::System.DateTimeOffset End { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        public int LowCapacity { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit Circuit { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Id must be non-null on this instance; Start and End compare as UTC instants,
            // Difficulty as an enum value, and the experiences list through
            // ComparisonHelper.SequenceEqual.
            return Id.Equals(other.Id) &&
                FreeCapacity.Equals(other.FreeCapacity) &&
                MaximumCapacity.Equals(other.MaximumCapacity) &&
                Start.Equals(other.Start) &&
                End.Equals(other.End) &&
                Difficulty.Equals(other.Difficulty) &&
                LowCapacity.Equals(other.LowCapacity) &&
                (Circuit == null && other.Circuit == null ||
                    Circuit != null &&
                    Circuit.Equals(other.Circuit)) &&
                ComparisonHelper.SequenceEqual<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>(RaceExperiences, other.RaceExperiences);
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Every member before Circuit is a non-nullable value or the required Id, so all
                // of them add a term unconditionally.
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * FreeCapacity.GetHashCode();
                hash ^= 397 * MaximumCapacity.GetHashCode();
                hash ^= 397 * Start.GetHashCode();
                hash ^= 397 * End.GetHashCode();
                // An enum hashes by its underlying value, so the term depends on the numeric value
                // of Difficulty.
                hash ^= 397 * Difficulty.GetHashCode();
                hash ^= 397 * LowCapacity.GetHashCode();
                if(Circuit is not null)
                {
                    hash ^= 397 * Circuit.GetHashCode();
                }
                // Experiences fold in order-free like the order's ticket list: null items are
                // skipped, duplicates cancel and an empty list adds nothing.
                if(RaceExperiences is not null)
                {
                    foreach(var item in RaceExperiences)
                    {
                        if(item is not null)
                        {
                            hash ^= 397 * item.GetHashCode();
                        }
                    }
                }
                return hash;
            }
        }

    }
}
