/*
 * Holds the typed, read-only objects that a GraphQL client builds from order mutation responses.
 * Two shapes are here: an experience group inside an updated order item's ticket, and the full
 * tree returned when customer details are set. That tree runs from the result, to the orders
 * container, to the order, and then to its tickets, products, location and races. Every class
 * takes its values once through the constructor and exposes them as get-only properties. Each
 * class also gives value equality through a typed Equals, an object Equals that forwards to it,
 * and an XOR-based GetHashCode. No state is shared, and no call order is needed.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// One experience group inside an updated order item's ticket experience: an id, a sort order,
    /// image references and a visibility flag. It implements the typed interface for this position
    /// in the response, a broader group interface and IExperienceGroupFields, so code written
    /// against any of them can read the same instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup>, IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup, IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups, IExperienceGroupFields
    {
        /// <summary>
        /// Stores each argument as given, with no checks. Because the properties are get-only, the
        /// values are fixed for the instance's lifetime, which keeps GetHashCode stable while the
        /// object is a key in a dictionary or a member of a hash set.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup(
            global::System.String id,
            global::System.Int32 sortOrder,
            global::System.String image,
            global::System.Boolean visible,
            global::System.String mobileImage)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        /// <summary>
        /// Declared non-nullable, so Equals and GetHashCode call its methods directly, without the
        /// null guard used for Image and MobileImage.
        /// </summary>
        public global::System.String Id { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String Image { get; }

        public global::System.Boolean Visible { get; }

        public global::System.String MobileImage { get; }

        /// <summary>
        /// Runs the cheapest checks first: null, then same reference, then exact runtime type, and
        /// only then a member-by-member comparison. The exact GetType match means an instance of a
        /// derived class never equals an instance of this class, even when every value matches,
        /// which keeps a.Equals(b) and b.Equals(a) in agreement.
        /// </summary>
        public virtual global::System.Boolean Equals(
            UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Value-type members are boxed and compared by value through object.Equals. Nullable
            // strings count as equal when both are null; otherwise they use string.Equals, which
            // is ordinal and case-sensitive and returns false against null. For example, Image
            // "a.png" against "A.png" is unequal, and null against null is equal. && stops at the
            // first mismatch.
            return Id.Equals(other.Id) &&
                ((object?)SortOrder).Equals(other.SortOrder) &&
                (Image is null && other.Image is null || Image is not null && Image.Equals(other.Image)) &&
                ((object?)Visible).Equals(other.Visible) &&
                (MobileImage is null && other.MobileImage is null || MobileImage is not null && MobileImage.Equals(other.MobileImage));
        }

        /// <summary>
        /// Reached when the instance is held as object or through one of its interfaces. It repeats
        /// the null, reference and type checks, so the cast below cannot fail, and then hands off
        /// to the typed overload.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The exact GetType match above guarantees this cast succeeds.
            return Equals((UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 * hash wrap on overflow instead of throwing, even if the project
            // enables checked arithmetic. Wrapping is harmless for a hash value.
            unchecked
            {
            	// Starts at 5 and XORs in 397 times each member's hash. An Int32 hashes to its own
            	// value, so SortOrder 2 contributes 397 * 2 = 794, and 5 ^ 794 = 799. XOR ignores
            	// order, so the order of these lines does not change the result.
            	int hash = 5;
            	hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * SortOrder.GetHashCode();
                // A null Image is skipped rather than hashed. This mirrors Equals, where two null
                // Images are equal, so equal objects still get equal hashes.
                if (Image is not null)
                {
            	    hash ^= 397 * Image.GetHashCode();
                }
                // Boolean hashes to 1 for true and 0 for false. A false Visible adds 397 * 0 = 0
                // and leaves the hash unchanged, while true XORs in 397.
                hash ^= 397 * Visible.GetHashCode();
                if (MobileImage is not null)
                {
            	    hash ^= 397 * MobileImage.GetHashCode();
                }
                return hash;
            }
        }
    }

    /// <summary>
    /// Top of the customer-info mutation response. It wraps only the Orders object, so equality and
    /// hashing of the whole result come down to that nested object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfoResult
        : global::System.IEquatable<SetCustomerInfoResult>, ISetCustomerInfoResult
    {
        /// <summary>
        /// Orders is stored without a null check. Equals and GetHashCode call it directly, so this
        /// wrapper expects a non-null value.
        /// </summary>
        public SetCustomerInfoResult(ISetCustomerInfo_Orders orders)
        {
            Orders = orders;
        }

        public ISetCustomerInfo_Orders Orders { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfoResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality goes down the tree. With the classes in this file as members, comparing two
            // results compares their Orders, then the SetCustomerInfo order, and then each ticket,
            // product, location and race. Two separately built responses with identical data
            // therefore compare equal.
            return Orders.Equals(other.Orders);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SetCustomerInfoResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	int hash = 5;
            	// With a single member the hash is 5 ^ (397 * Orders hash). An Orders hash of 1
            	// would give 5 ^ 397 = 392.
            	hash ^= 397 * Orders.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// The orders container in the response. It holds the one SetCustomerInfo payload and
    /// implements ISetCustomerInfo_Orders, the type that SetCustomerInfoResult.Orders is declared
    /// as.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_OrdersMutation
        : global::System.IEquatable<SetCustomerInfo_Orders_OrdersMutation>, ISetCustomerInfo_Orders_OrdersMutation, ISetCustomerInfo_Orders
    {
        public SetCustomerInfo_Orders_OrdersMutation(ISetCustomerInfo_Orders_SetCustomerInfo setCustomerInfo)
        {
            SetCustomerInfo = setCustomerInfo;
        }

        /// <summary>
        /// Typed by interface. SetCustomerInfo_Orders_SetCustomerInfo_Order below implements it, so
        /// an order of that class can be stored here.
        /// </summary>
        public ISetCustomerInfo_Orders_SetCustomerInfo SetCustomerInfo { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_OrdersMutation? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Delegates to whatever Equals the stored payload implements. For the order class
            // below, that is a full field-by-field comparison.
            return SetCustomerInfo.Equals(other.SetCustomerInfo);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SetCustomerInfo_Orders_OrdersMutation)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	int hash = 5;
            	// Like the result wrapper, this hash depends only on the one nested member, so it
            	// changes exactly when the payload's hash changes.
            	hash ^= 397 * SetCustomerInfo.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// The order as returned after customer details are set: status, contact and address fields,
    /// consent flags, company, VAT and CoC values, the price, the expiry instant, and nested
    /// tickets, products, location, voucher codes and checkout and seller ids. The nested members
    /// are typed with IAddProductToOrder_... interfaces, so they share shapes with another
    /// operation's results and accept any implementation of those interfaces.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Order
        : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_Order>, ISetCustomerInfo_Orders_SetCustomerInfo_Order, ISetCustomerInfo_Orders_SetCustomerInfo, IOrderFields
    {
        /// <summary>
        /// Takes 24 values by position. Many neighbouring parameters are Strings, so swapping two
        /// of them, such as city and street, still compiles; callers must keep this exact order.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_Order(
            global::System.String? status,
            global::System.String firstName,
            global::System.String lastName,
            global::System.String email,
            global::System.String? company,
            global::System.String phone,
            global::System.String? city,
            global::System.String? street,
            global::System.String postalCode,
            global::System.String? houseNumber,
            global::System.Boolean? agreeNewsLetter,
            global::System.Boolean? agreeTermsAndConditions,
            global::System.Boolean? informCheapSecondRace,
            global::System.String? country,
            global::System.String? vat,
            global::System.String? coC,
            global::System.Decimal price,
            global::System.DateTimeOffset? expiresAt,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets>? tickets,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? orderProducts,
            IAddProductToOrder_Orders_AddProductToOrder_Location? location,
            global::System.Collections.Generic.IReadOnlyList<global::System.String>? voucherCodes,
            global::System.String? checkoutId,
            global::System.String? sellerId)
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
            // Lists are assigned as passed in; this constructor makes no copy of them.
            Tickets = tickets;
            OrderProducts = orderProducts;
            Location = location;
            VoucherCodes = voucherCodes;
            CheckoutId = checkoutId;
            SellerId = sellerId;
        }

        /// <summary>
        /// The status of the order
        /// </summary>
        public global::System.String? Status { get; }

        public global::System.String FirstName { get; }

        public global::System.String LastName { get; }

        public global::System.String Email { get; }

        public global::System.String? Company { get; }

        public global::System.String Phone { get; }

        public global::System.String? City { get; }

        public global::System.String? Street { get; }

        public global::System.String PostalCode { get; }

        public global::System.String? HouseNumber { get; }

        public global::System.Boolean? AgreeNewsLetter { get; }

        public global::System.Boolean? AgreeTermsAndConditions { get; }

        public global::System.Boolean? InformCheapSecondRace { get; }

        public global::System.String? Country { get; }

        public global::System.String? Vat { get; }

        public global::System.String? CoC { get; }

        public global::System.Decimal Price { get; }

        public global::System.DateTimeOffset? ExpiresAt { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets>? Tickets { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? OrderProducts { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Location? Location { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String>? VoucherCodes { get; }

        public global::System.String? CheckoutId { get; }

        public global::System.String? SellerId { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_SetCustomerInfo_Order? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Compares in declaration order and stops at the first difference. FirstName, LastName
            // and Email are compared directly. Phone and PostalCode are declared non-nullable but
            // still go through the null-tolerant pattern, as do the optional strings. ExpiresAt
            // compares the instant, so 12:00 at +02:00 equals 10:00 at +00:00. Tickets,
            // OrderProducts and VoucherCodes go to ComparisonHelper.SequenceEqual instead of
            // comparing list references.
            return (Status is null && other.Status is null || Status is not null && Status.Equals(other.Status)) &&
                FirstName.Equals(other.FirstName) &&
                LastName.Equals(other.LastName) &&
                Email.Equals(other.Email) &&
                (Company is null && other.Company is null || Company is not null && Company.Equals(other.Company)) &&
                (Phone is null && other.Phone is null || Phone is not null && Phone.Equals(other.Phone)) &&
                (City is null && other.City is null || City is not null && City.Equals(other.City)) &&
                (Street is null && other.Street is null || Street is not null && Street.Equals(other.Street)) &&
                (PostalCode is null && other.PostalCode is null || PostalCode is not null && PostalCode.Equals(other.PostalCode)) &&
                (HouseNumber is null && other.HouseNumber is null || HouseNumber is not null && HouseNumber.Equals(other.HouseNumber)) &&
                ((object?)AgreeNewsLetter).Equals(other.AgreeNewsLetter) &&
                ((object?)AgreeTermsAndConditions).Equals(other.AgreeTermsAndConditions) &&
                ((object?)InformCheapSecondRace).Equals(other.InformCheapSecondRace) &&
                (Country is null && other.Country is null || Country is not null && Country.Equals(other.Country)) &&
                (Vat is null && other.Vat is null || Vat is not null && Vat.Equals(other.Vat)) &&
                (CoC is null && other.CoC is null || CoC is not null && CoC.Equals(other.CoC)) &&
                ((object?)Price).Equals(other.Price) &&
                (ExpiresAt is null && other.ExpiresAt is null || ExpiresAt is not null && ExpiresAt.Equals(other.ExpiresAt)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tickets, other.Tickets) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OrderProducts, other.OrderProducts) &&
                (Location is null && other.Location is null || Location is not null && Location.Equals(other.Location)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(VoucherCodes, other.VoucherCodes) &&
                (CheckoutId is null && other.CheckoutId is null || CheckoutId is not null && CheckoutId.Equals(other.CheckoutId)) &&
                (SellerId is null && other.SellerId is null || SellerId is not null && SellerId.Equals(other.SellerId));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The exact type check above makes this cast certain. Equality then follows the long
            // member chain in the typed overload.
            return Equals((SetCustomerInfo_Orders_SetCustomerInfo_Order)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	// Every non-null member is folded in with the same multiplier. Two string fields
            	// holding swapped values, such as FirstName "A" with LastName "B" against "B" with
            	// "A", produce the same hash. That is only a collision, and Equals still tells
            	// them apart.
            	int hash = 5;
                if (Status is not null)
                {
            	    hash ^= 397 * Status.GetHashCode();
                }
            	// String hashes in .NET Core are randomized per process, so this hash, and every
            	// hash in this file that includes a string, must not be stored or compared across
            	// runs.
            	hash ^= 397 * FirstName.GetHashCode();
            	hash ^= 397 * LastName.GetHashCode();
            	hash ^= 397 * Email.GetHashCode();
                if (Company is not null)
                {
            	    hash ^= 397 * Company.GetHashCode();
                }
                if (Phone is not null)
                {
            	    hash ^= 397 * Phone.GetHashCode();
                }
                if (City is not null)
                {
            	    hash ^= 397 * City.GetHashCode();
                }
                if (Street is not null)
                {
            	    hash ^= 397 * Street.GetHashCode();
                }
                if (PostalCode is not null)
                {
            	    hash ^= 397 * PostalCode.GetHashCode();
                }
                if (HouseNumber is not null)
                {
            	    hash ^= 397 * HouseNumber.GetHashCode();
                }
                // A null flag is skipped, and a false flag adds 397 * 0 = 0. Both leave the hash
                // unchanged, so only a true flag shifts it, by XOR with 397.
                if (AgreeNewsLetter is not null)
                {
            	    hash ^= 397 * AgreeNewsLetter.GetHashCode();
                }
                if (AgreeTermsAndConditions is not null)
                {
            	    hash ^= 397 * AgreeTermsAndConditions.GetHashCode();
                }
                if (InformCheapSecondRace is not null)
                {
            	    hash ^= 397 * InformCheapSecondRace.GetHashCode();
                }
                if (Country is not null)
                {
            	    hash ^= 397 * Country.GetHashCode();
                }
                if (Vat is not null)
                {
            	    hash ^= 397 * Vat.GetHashCode();
                }
                if (CoC is not null)
                {
            	    hash ^= 397 * CoC.GetHashCode();
                }
            	// Decimal equality and hashing go by numeric value, so a Price of 10.0 and one of
            	// 10.00 count as the same.
            	hash ^= 397 * Price.GetHashCode();
                // DateTimeOffset hashes its UTC instant, which matches the instant-based Equals,
                // so two offsets for the same moment add the same value.
                if (ExpiresAt is not null)
                {
            	    hash ^= 397 * ExpiresAt.GetHashCode();
                }
                // Each non-null ticket is XORed in on its own. Reordering the list leaves the hash
                // unchanged, and a ticket whose hash appears twice cancels out (x ^ x = 0). These
                // are only collisions; Equals with SequenceEqual still decides whether two orders
                // are equal.
                if (Tickets is not null)
                {
                    foreach (IAddProductToOrder_Orders_AddProductToOrder_Tickets item in Tickets)
                    {
                        if (item is not null)
                        {
            	            hash ^= 397 * item.GetHashCode();
                        }
                    }
                }
                // Hashed like Tickets: null items are skipped, and each remaining product's hash
                // is XORed in regardless of its position.
                if (OrderProducts is not null)
                {
                    foreach (IAddProductToOrder_Orders_AddProductToOrder_OrderProducts item in OrderProducts)
                    {
                        if (item is not null)
                        {
            	            hash ^= 397 * item.GetHashCode();
                        }
                    }
                }
                if (Location is not null)
                {
            	    hash ^= 397 * Location.GetHashCode();
                }
                // Mixes in each voucher code's string hash. Two copies of the same code cancel
                // out, so ["X", "X"] hashes like an empty list.
                if (VoucherCodes is not null)
                {
                    foreach (global::System.String item in VoucherCodes)
                    {
            	        hash ^= 397 * item.GetHashCode();
                    }
                }
                if (CheckoutId is not null)
                {
            	    hash ^= 397 * CheckoutId.GetHashCode();
                }
                if (SellerId is not null)
                {
            	    hash ^= 397 * SellerId.GetHashCode();
                }
                return hash;
            }
        }
    }

    /// <summary>
    /// Ticket for a Race
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket
        : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket>, ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket, ISetCustomerInfo_Orders_SetCustomerInfo_Tickets, IRaceTicketFields
    {
        /// <summary>
        /// A race ticket in the order: participant first and last name, driver name, an optional
        /// quantity, the price, ticket type and event ids, and optional Race and Experience
        /// references typed by AddProductToOrder interfaces. The constructor stores all nine values
        /// unchanged, and the get-only properties keep them fixed.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket(
            global::System.String firstName,
            global::System.String lastName,
            global::System.String driverName,
            global::System.Int32? amount,
            global::System.Decimal price,
            global::System.String? ticketTypeId,
            global::System.String? eventId,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? race,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? experience)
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

        public global::System.String FirstName { get; }

        public global::System.String LastName { get; }

        public global::System.String DriverName { get; }

        /// <summary>
        /// Nullable. In GetHashCode a null Amount is skipped, while Amount 0 adds 397 * 0 = 0, so
        /// both leave the hash the same.
        /// </summary>
        public global::System.Int32? Amount { get; }

        public global::System.Decimal Price { get; }

        public global::System.String? TicketTypeId { get; }

        public global::System.String? EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? Race { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? Experience { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The three name strings are compared directly as non-nullable, and the ids use the
            // null-tolerant pattern. Race and Experience use their own Equals, so ticket equality
            // also depends on the whole nested race, including its circuit and experience list.
            return FirstName.Equals(other.FirstName) &&
                LastName.Equals(other.LastName) &&
                DriverName.Equals(other.DriverName) &&
                ((object?)Amount).Equals(other.Amount) &&
                ((object?)Price).Equals(other.Price) &&
                (TicketTypeId is null && other.TicketTypeId is null || TicketTypeId is not null && TicketTypeId.Equals(other.TicketTypeId)) &&
                (EventId is null && other.EventId is null || EventId is not null && EventId.Equals(other.EventId)) &&
                (Race is null && other.Race is null || Race is not null && Race.Equals(other.Race)) &&
                (Experience is null && other.Experience is null || Experience is not null && Experience.Equals(other.Experience));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The preceding type check makes this cast certain, so the typed overload does the
            // member comparison.
            return Equals((SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	// FirstName, LastName and DriverName use the same multiplier, so exchanging values
            	// between them gives the same hash. Price goes in unconditionally because decimal
            	// cannot be null.
            	int hash = 5;
            	hash ^= 397 * FirstName.GetHashCode();
            	hash ^= 397 * LastName.GetHashCode();
            	hash ^= 397 * DriverName.GetHashCode();
                if (Amount is not null)
                {
            	    hash ^= 397 * Amount.GetHashCode();
                }
            	hash ^= 397 * Price.GetHashCode();
                if (TicketTypeId is not null)
                {
            	    hash ^= 397 * TicketTypeId.GetHashCode();
                }
                if (EventId is not null)
                {
            	    hash ^= 397 * EventId.GetHashCode();
                }
                if (Race is not null)
                {
            	    hash ^= 397 * Race.GetHashCode();
                }
                if (Experience is not null)
                {
            	    hash ^= 397 * Experience.GetHashCode();
                }
                return hash;
            }
        }
    }

    /// <summary>
    /// The order product contains the information about products that are linked to an order, experience or race.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct
        : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct>, ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct, ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts, IOrderProductFields
    {
        /// <summary>
        /// An order line linking an order to a product: integer id, product and order keys, a
        /// quantity, the product variant id, an optional event id and the nested product. All four
        /// integers are required and are always part of equality and hashing.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct(
            global::System.Int32 id,
            global::System.Int32 productId,
            global::System.Int32 orderId,
            global::System.Int32 amount,
            global::System.String productVariantId,
            global::System.String? eventId,
            IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? product)
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;
        }

        /// <summary>
        /// Primary key
        /// </summary>
        public global::System.Int32 Id { get; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public global::System.Int32 ProductId { get; }

        /// <summary>
        /// Foreign key
        /// </summary>
        public global::System.Int32 OrderId { get; }

        public global::System.Int32 Amount { get; }

        public global::System.String ProductVariantId { get; }

        public global::System.String? EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? Product { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Int32 members are boxed before Equals, which still compares by value: a boxed 3
            // equals 3. ProductVariantId is declared non-nullable but uses the null-tolerant
            // pattern like EventId.
            return ((object?)Id).Equals(other.Id) &&
                ((object?)ProductId).Equals(other.ProductId) &&
                ((object?)OrderId).Equals(other.OrderId) &&
                ((object?)Amount).Equals(other.Amount) &&
                (ProductVariantId is null && other.ProductVariantId is null || ProductVariantId is not null && ProductVariantId.Equals(other.ProductVariantId)) &&
                (EventId is null && other.EventId is null || EventId is not null && EventId.Equals(other.EventId)) &&
                (Product is null && other.Product is null || Product is not null && Product.Equals(other.Product));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // After the matching type check, the cast cannot fail, and the typed overload decides.
            return Equals((SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	int hash = 5;
            	// An Int32 hashes to itself. With Id 1 and ProductId 2, the running value is 5 ^
            	// 397 = 392, then 392 ^ 794 = 658. Swapping those two ids gives the same 658, and
            	// an Id equal to OrderId cancels both out, since both use 397.
            	hash ^= 397 * Id.GetHashCode();
            	hash ^= 397 * ProductId.GetHashCode();
            	hash ^= 397 * OrderId.GetHashCode();
            	hash ^= 397 * Amount.GetHashCode();
                if (ProductVariantId is not null)
                {
            	    hash ^= 397 * ProductVariantId.GetHashCode();
                }
                if (EventId is not null)
                {
            	    hash ^= 397 * EventId.GetHashCode();
                }
                // A null Product adds nothing. A non-null one adds its own hash, which depends on
                // the implementation stored there.
                if (Product is not null)
                {
            	    hash ^= 397 * Product.GetHashCode();
                }
                return hash;
            }
        }
    }

    /// <summary>
    /// The locations where the events take place on.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Location_Location
        : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_Location_Location>, ISetCustomerInfo_Orders_SetCustomerInfo_Location_Location, ISetCustomerInfo_Orders_SetCustomerInfo_Location, ILocationFields
    {
        /// <summary>
        /// The location attached to the order: id, name, booking, phone, email, image and video
        /// references, sort order and seller id, stored as given. Id and Name are compared and
        /// hashed directly. The other strings are declared non-nullable but are compared and hashed
        /// with null guards, so a null there does not stop either method.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_Location_Location(
            global::System.String id,
            global::System.String name,
            global::System.String externalBookingUrl,
            global::System.String phoneNumber,
            global::System.String email,
            global::System.String imageUrl,
            global::System.String videoUrl,
            global::System.Int32 sortOrder,
            global::System.String sellerId)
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

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.String ExternalBookingUrl { get; }

        public global::System.String PhoneNumber { get; }

        public global::System.String Email { get; }

        public global::System.String ImageUrl { get; }

        public global::System.String VideoUrl { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String SellerId { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_SetCustomerInfo_Location_Location? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Uses the same pattern as the other classes: exact type, then members in order,
            // stopping at the first mismatch. SortOrder is compared by value after boxing.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                (ExternalBookingUrl is null && other.ExternalBookingUrl is null || ExternalBookingUrl is not null && ExternalBookingUrl.Equals(other.ExternalBookingUrl)) &&
                (PhoneNumber is null && other.PhoneNumber is null || PhoneNumber is not null && PhoneNumber.Equals(other.PhoneNumber)) &&
                (Email is null && other.Email is null || Email is not null && Email.Equals(other.Email)) &&
                (ImageUrl is null && other.ImageUrl is null || ImageUrl is not null && ImageUrl.Equals(other.ImageUrl)) &&
                (VideoUrl is null && other.VideoUrl is null || VideoUrl is not null && VideoUrl.Equals(other.VideoUrl)) &&
                ((object?)SortOrder).Equals(other.SortOrder) &&
                (SellerId is null && other.SellerId is null || SellerId is not null && SellerId.Equals(other.SellerId));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SetCustomerInfo_Orders_SetCustomerInfo_Location_Location)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	int hash = 5;
            	hash ^= 397 * Id.GetHashCode();
            	hash ^= 397 * Name.GetHashCode();
                if (ExternalBookingUrl is not null)
                {
            	    hash ^= 397 * ExternalBookingUrl.GetHashCode();
                }
                if (PhoneNumber is not null)
                {
            	    hash ^= 397 * PhoneNumber.GetHashCode();
                }
                if (Email is not null)
                {
            	    hash ^= 397 * Email.GetHashCode();
                }
                if (ImageUrl is not null)
                {
            	    hash ^= 397 * ImageUrl.GetHashCode();
                }
                if (VideoUrl is not null)
                {
            	    hash ^= 397 * VideoUrl.GetHashCode();
                }
            	// SortOrder is always included; an Int32 SortOrder of 3 adds 397 * 3 = 1191.
            	hash ^= 397 * SortOrder.GetHashCode();
                if (SellerId is not null)
                {
            	    hash ^= 397 * SellerId.GetHashCode();
                }
                return hash;
            }
        }
    }

    /// <summary>
    /// Race that a user can buy to race on somewhere
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race
        : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race>, ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race, ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race, IRaceFields
    {
        /// <summary>
        /// The race on a ticket: free and maximum capacity, start and end instants, difficulty, the
        /// low-capacity threshold, the circuit and the list of experiences available for it. All
        /// nine values are stored unchanged, and the nested circuit and experiences are typed by
        /// AddProductToOrder interfaces.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race(
            global::System.String id,
            global::System.Int32 freeCapacity,
            global::System.Int32 maximumCapacity,
            global::System.DateTimeOffset start,
            global::System.DateTimeOffset end,
            Difficulty difficulty,
            global::System.Int32 lowCapacity,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? circuit,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? raceExperiences)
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

        public global::System.String Id { get; }

        /// <summary>
        /// The available capacity. So normal capacity - already done bookings
        /// </summary>
        public global::System.Int32 FreeCapacity { get; }

        /// <summary>
        /// The capacity limit for the specific race
        /// </summary>
        public global::System.Int32 MaximumCapacity { get; }

        /// <summary>
        /// The start of the race
        /// </summary>
        public global::System.DateTimeOffset Start { get; }

        /// <summary>
        /// The end of the race
        /// </summary>
        public global::System.DateTimeOffset End { get; }

        /// <summary>
        /// Easy, medium, hard - probably only used in experiences/circuit info
        /// </summary>
        public Difficulty Difficulty { get; }

        /// <summary>
        /// Races have a low capacity if the number of free seats are below the low capacity. So can be from 4-1<br/>
        /// So when the capacity is 25 and the race is below that, it is considered low capacity free celebration.
        /// </summary>
        public global::System.Int32 LowCapacity { get; }

        /// <summary>
        /// Circuit url, name etc.
        /// </summary>
        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? Circuit { get; }

        /// <summary>
        /// This list contains all valid experiences that can be bought for this race.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? RaceExperiences { get; }

        public virtual global::System.Boolean Equals(SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // FreeCapacity is part of equality, so two snapshots of the same race whose free seats
            // differ are unequal. Start and End compare UTC instants, so 12:00 at +02:00 equals
            // 10:00 at +00:00. Difficulty uses its own Equals, and RaceExperiences goes through
            // SequenceEqual.
            return Id.Equals(other.Id) &&
                ((object?)FreeCapacity).Equals(other.FreeCapacity) &&
                ((object?)MaximumCapacity).Equals(other.MaximumCapacity) &&
                Start.Equals(other.Start) &&
                End.Equals(other.End) &&
                Difficulty.Equals(other.Difficulty) &&
                ((object?)LowCapacity).Equals(other.LowCapacity) &&
                (Circuit is null && other.Circuit is null || Circuit is not null && Circuit.Equals(other.Circuit)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(RaceExperiences, other.RaceExperiences);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The type check above makes this cast certain, and the typed overload compares the
            // race members.
            return Equals((SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RCS1193")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
            	int hash = 5;
            	// Id, the three capacity integers, Start, End and Difficulty are required and
            	// always mixed in. Because an Int32 hashes to itself, FreeCapacity 4 and
            	// MaximumCapacity 4 add the same 1588 twice and cancel out (x ^ x = 0).
            	hash ^= 397 * Id.GetHashCode();
            	hash ^= 397 * FreeCapacity.GetHashCode();
            	hash ^= 397 * MaximumCapacity.GetHashCode();
            	hash ^= 397 * Start.GetHashCode();
            	hash ^= 397 * End.GetHashCode();
            	hash ^= 397 * Difficulty.GetHashCode();
            	hash ^= 397 * LowCapacity.GetHashCode();
                if (Circuit is not null)
                {
            	    hash ^= 397 * Circuit.GetHashCode();
                }
                // Null experiences are skipped, and the rest are XORed in independent of order,
                // matching how the other lists in this file are hashed.
                if (RaceExperiences is not null)
                {
                    foreach (IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences item in RaceExperiences)
                    {
                        if (item is not null)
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
