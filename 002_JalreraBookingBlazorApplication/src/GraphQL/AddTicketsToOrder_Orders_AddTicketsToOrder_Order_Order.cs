/*
 * Holds one order as an immutable value: customer and address fields, consent flags, price,
 * optional expiry, and the lists of tickets, order products and voucher codes, plus location,
 * checkout and seller ids. Equals compares every member, including the three lists element by
 * element through ComparisonHelper.SequenceEqual. GetHashCode folds each scalar and each list
 * element into one number by XOR. Two orders built from equal data are equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order
    {
        /// <summary>
        /// Values, including the lists, are stored as given. FirstName, LastName and Email are
        /// dereferenced unguarded in Equals and GetHashCode, so they must not be null.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order(
            global::System.String? status,
            global::System.String firstName,
            global::System.String lastName,
            global::System.String email,
            global::System.String? company,
            global::System.String? phone,
            global::System.String? city,
            global::System.String? street,
            global::System.String? postalCode,
            global::System.String? houseNumber,
            global::System.Boolean? agreeNewsLetter,
            global::System.Boolean? agreeTermsAndConditions,
            global::System.Boolean? informCheapSecondRace,
            global::System.String? country,
            global::System.String? vat,
            global::System.String? coC,
            global::System.Decimal price,
            global::System.DateTimeOffset? expiresAt,
            IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets> tickets,
            IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> orderProducts,
            IAddProductToOrder_Orders_AddProductToOrder_Location? location,
            IReadOnlyList<global::System.String>? voucherCodes,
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
            Tickets = tickets;
            OrderProducts = orderProducts;
            Location = location;
            VoucherCodes = voucherCodes;
            CheckoutId = checkoutId;
            SellerId = sellerId;
        }

        public global::System.String? Status { get; }

        public global::System.String FirstName { get; }

        public global::System.String LastName { get; }

        public global::System.String Email { get; }

        public global::System.String? Company { get; }

        public global::System.String? Phone { get; }

        public global::System.String? City { get; }

        public global::System.String? Street { get; }

        public global::System.String? PostalCode { get; }

        public global::System.String? HouseNumber { get; }

        /// <summary>
        /// The three consent flags are nullable booleans, so null, false and true are three
        /// distinct states in Equals.
        /// </summary>
        public global::System.Boolean? AgreeNewsLetter { get; }

        public global::System.Boolean? AgreeTermsAndConditions { get; }

        public global::System.Boolean? InformCheapSecondRace { get; }

        public global::System.String? Country { get; }

        public global::System.String? Vat { get; }

        public global::System.String? CoC { get; }

        /// <summary>
        /// Decimal equality ignores trailing zeros: 10.0m and 10.00m are equal and hash alike.
        /// </summary>
        public global::System.Decimal Price { get; }

        /// <summary>
        /// DateTimeOffset compares by instant, so 10:00 at +02:00 equals 08:00 at +00:00. No value
        /// counts only as equal to no value.
        /// </summary>
        public global::System.DateTimeOffset? ExpiresAt { get; }

        /// <summary>
        /// The list members hold interfaces, so each element's own Equals and GetHashCode decide
        /// how it compares and hashes.
        /// </summary>
        public IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets> Tickets { get; }

        public IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> OrderProducts { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Location? Location { get; }

        /// <summary>
        /// Voucher codes may be absent entirely.
        /// </summary>
        public IReadOnlyList<global::System.String>? VoucherCodes { get; }

        public global::System.String? CheckoutId { get; }

        public global::System.String? SellerId { get; }

        /// <summary>
        /// Typed equality. It returns at the first differing member because the &amp;&amp; chain
        /// short-circuits.
        /// </summary>
        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match keeps the comparison symmetric with any derived type.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The nullable strings use the both-null-or-equal pattern. The nullable booleans use
            // Nullable.Equals, where null equals only null. The lists go through
            // ComparisonHelper.SequenceEqual.
            return ((Status == null && other.Status == null) ||
               (Status != null && Status.Equals(other.Status))) &&
               FirstName.Equals(other.FirstName) &&
               LastName.Equals(other.LastName) &&
               Email.Equals(other.Email) &&
               ((Company == null && other.Company == null) ||
               (Company != null && Company.Equals(other.Company))) &&
               ((Phone == null && other.Phone == null) ||
               (Phone != null && Phone.Equals(other.Phone))) &&
               ((City == null && other.City == null) ||
               (City != null && City.Equals(other.City))) &&
               ((Street == null && other.Street == null) ||
               (Street != null && Street.Equals(other.Street))) &&
               ((PostalCode == null && other.PostalCode == null) ||
               (PostalCode != null && PostalCode.Equals(other.PostalCode))) &&
               ((HouseNumber == null && other.HouseNumber == null) ||
               (HouseNumber != null && HouseNumber.Equals(other.HouseNumber))) &&
               AgreeNewsLetter.Equals(other.AgreeNewsLetter) &&
               AgreeTermsAndConditions.Equals(other.AgreeTermsAndConditions) &&
               InformCheapSecondRace.Equals(other.InformCheapSecondRace) &&
               ((Country == null && other.Country == null) ||
               (Country != null && Country.Equals(other.Country))) &&
               ((Vat == null && other.Vat == null) ||
               (Vat != null && Vat.Equals(other.Vat))) &&
               ((CoC == null && other.CoC == null) ||
               (CoC != null && CoC.Equals(other.CoC))) &&
               Price.Equals(other.Price) &&
               ((!ExpiresAt.HasValue && !other.ExpiresAt.HasValue) ||
               (ExpiresAt.HasValue && ExpiresAt.Equals(other.ExpiresAt))) &&
               global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tickets, other.Tickets) &&
               global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OrderProducts, other.OrderProducts) &&
               ((Location == null && other.Location == null) ||
               (Location != null && Location.Equals(other.Location))) &&
               global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(VoucherCodes, other.VoucherCodes) &&
               ((CheckoutId == null && other.CheckoutId == null) ||
               (CheckoutId != null && CheckoutId.Equals(other.CheckoutId))) &&
               ((SellerId == null && other.SellerId == null) ||
               (SellerId != null && SellerId.Equals(other.SellerId)));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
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

            // The cast cannot fail after the exact type check above.
            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed 5, with every present member multiplied by 397 and XORed in. The
                // multiplication wraps under unchecked.
                var hashCode = 5;
                if (Status != null)
                {
                    hashCode ^= 397 * Status.GetHashCode();
                }

                hashCode ^= 397 * FirstName.GetHashCode();
                hashCode ^= 397 * LastName.GetHashCode();
                hashCode ^= 397 * Email.GetHashCode();
                if (Company != null)
                {
                    hashCode ^= 397 * Company.GetHashCode();
                }

                if (Phone != null)
                {
                    hashCode ^= 397 * Phone.GetHashCode();
                }

                if (City != null)
                {
                    hashCode ^= 397 * City.GetHashCode();
                }

                if (Street != null)
                {
                    hashCode ^= 397 * Street.GetHashCode();
                }

                if (PostalCode != null)
                {
                    hashCode ^= 397 * PostalCode.GetHashCode();
                }

                if (HouseNumber != null)
                {
                    hashCode ^= 397 * HouseNumber.GetHashCode();
                }

                // A false flag hashes to 0 and so leaves the value unchanged, just like null.
                // Equals still tells null and false apart, and only a true flag alters the hash,
                // by 397.
                if (AgreeNewsLetter != null)
                {
                    hashCode ^= 397 * AgreeNewsLetter.GetHashCode();
                }

                if (AgreeTermsAndConditions != null)
                {
                    hashCode ^= 397 * AgreeTermsAndConditions.GetHashCode();
                }

                if (InformCheapSecondRace != null)
                {
                    hashCode ^= 397 * InformCheapSecondRace.GetHashCode();
                }

                if (Country != null)
                {
                    hashCode ^= 397 * Country.GetHashCode();
                }

                if (Vat != null)
                {
                    hashCode ^= 397 * Vat.GetHashCode();
                }

                if (CoC != null)
                {
                    hashCode ^= 397 * CoC.GetHashCode();
                }

                hashCode ^= 397 * Price.GetHashCode();
                // A null expiry adds nothing, so two orders without an expiry can still hash
                // alike.
                if (ExpiresAt != null)
                {
                    hashCode ^= 397 * ExpiresAt.GetHashCode();
                }

                // Each ticket is folded in separately. Because XOR is commutative, the list's
                // contribution does not depend on element order.
                if (Tickets != null)
                {
                    foreach (var item in Tickets)
                    {
                        // Null elements are skipped rather than dereferenced.
                        if (item != null)
                        {
                            hashCode ^= 397 * item.GetHashCode();
                        }
                    }
                }

                if (OrderProducts != null)
                {
                    foreach (var item in OrderProducts)
                    {
                        if (item != null)
                        {
                            hashCode ^= 397 * item.GetHashCode();
                        }
                    }
                }

                if (Location != null)
                {
                    hashCode ^= 397 * Location.GetHashCode();
                }

                // Voucher codes are folded in one by one, like the other lists.
                if (VoucherCodes != null)
                {
                    foreach (var item in VoucherCodes)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                if (CheckoutId != null)
                {
                    hashCode ^= 397 * CheckoutId.GetHashCode();
                }

                if (SellerId != null)
                {
                    hashCode ^= 397 * SellerId.GetHashCode();
                }

                // Mixes all fields into one unchecked integer. Equal orders always produce the
                // same value.
                return hashCode;
            }
        }
    }
}
