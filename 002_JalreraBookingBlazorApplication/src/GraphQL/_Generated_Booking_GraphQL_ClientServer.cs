/*
 * Holds immutable result objects with value equality for GraphQL operations run through the
 * StrawberryShake client library: a page of experiences, a single experience, an experience group,
 * the available race dates, and a page of races with its race entries. Each constructor copies its
 * arguments into get-only properties, so an instance never changes after it is built.
 * Equals(object) rejects null and foreign runtime types, then hands over to the typed Equals,
 * which compares member by member. GetHashCode folds the same members into one integer so that
 * equal instances hash alike. No state is shared between the types and no call order is required.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// One page of experiences, reachable through the segment interface or through the broader
    /// experiences interface it also implements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetExperiences_Experiences_ExperiencesCollectionSegment : global::System.IEquatable<GetExperiences_Experiences_ExperiencesCollectionSegment>, IGetExperiences_Experiences_ExperiencesCollectionSegment, IGetExperiences_Experiences
    {
        /// <summary>
        /// The list is stored by reference exactly as given, with no copy and no null check;
        /// whoever built it still holds the same list.
        /// </summary>
        public GetExperiences_Experiences_ExperiencesCollectionSegment(global::System.Collections.Generic.IReadOnlyList<IGetExperiences_Experiences_Items> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetExperiences_Experiences_Items> Items { get; }
        
        /// <summary>
        /// Typed comparison, virtual so a derived type can replace it; the reference check is only
        /// a shortcut and gives the same answer the member comparison would.
        /// </summary>
        public virtual global::System.Boolean Equals(GetExperiences_Experiences_ExperiencesCollectionSegment? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types must match exactly, so a derived-class instance never equals a
            // base instance even when their items are the same.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two pages are equal when the library's sequence helper finds their item lists equal;
            // the item types decide what equal means for each element.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
        }
        /// <summary>
        /// Repeats the null, reference and type checks so the cast below cannot fail: by that point
        /// obj has exactly this runtime type.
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

            return Equals((GetExperiences_Experiences_ExperiencesCollectionSegment)obj);
        }
        /// <summary>
        /// Starts at 5 and XORs in 397 times each non-null item's hash, so equal pages get equal
        /// hashes.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing when the
            // project compiles with overflow checking on.
            unchecked
            {
                const int HashCodeMultiplier = 397;

                // Worked example: a single item whose hash is 1 gives 5 ^ (397 * 1) = 392.
                var hashCode = 5;

                // A null list leaves the hash at 5, the same value an empty list gives.
                if (Items is not null)
                {
                    foreach (var item_ in Items)
                    {
                        // Because XOR ignores order and cancels pairs, [a, b] hashes like [b, a],
                        // and [a, a] hashes like an empty list; Equals still tells them apart.
                        if (item_ is not null)
                        {
                            hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                        }
                    }
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One experience entry. It also implements IExperienceFields, so code written against that
    /// fragment interface accepts it, and its nested lists use the AddProductToOrder interface
    /// types for icons and groups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetExperiences_Experiences_Items_Experience : global::System.IEquatable<GetExperiences_Experiences_Items_Experience>, IGetExperiences_Experiences_Items_Experience, IGetExperiences_Experiences_Items, IExperienceFields
    {
        /// <summary>
        /// Takes thirteen values in order and checks none of them. The non-nullable strings and all
        /// five lists must not be null, because Equals and GetHashCode use them without a null
        /// check.
        /// </summary>
        public GetExperiences_Experiences_Items_Experience(global::System.String id, global::System.String vivenuTicketTypeName, global::System.Decimal price, global::System.String? thumbnailImageUrl, global::System.String? bannerImageUrl, global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons, global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons, global::System.Collections.Generic.IReadOnlyList<global::System.String?> faqItems, global::System.Collections.Generic.IReadOnlyList<global::System.String?> atmosphereImages, global::System.Int32 sortOrder, global::System.Boolean hasDifficulty, global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups, global::System.String? alsoShowExperienceId)
        {
            Id = id;
            VivenuTicketTypeName = vivenuTicketTypeName;
            Price = price;
            ThumbnailImageUrl = thumbnailImageUrl;
            BannerImageUrl = bannerImageUrl;
            OptionsIcons = optionsIcons;
            InfoIcons = infoIcons;
            FaqItems = faqItems;
            AtmosphereImages = atmosphereImages;
            SortOrder = sortOrder;
            HasDifficulty = hasDifficulty;
            Groups = groups;
            AlsoShowExperienceId = alsoShowExperienceId;
        }

        public global::System.String Id { get; }

        public global::System.String VivenuTicketTypeName { get; }

        /// <summary>
        /// Decimal equality goes by numeric value, so 10.0m and 10.00m compare equal and share a
        /// hash even though they print differently.
        /// </summary>
        public global::System.Decimal Price { get; }

        public global::System.String? ThumbnailImageUrl { get; }

        public global::System.String? BannerImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?> FaqItems { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String?> AtmosphereImages { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.Boolean HasDifficulty { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        public global::System.String? AlsoShowExperienceId { get; }
        
        public virtual global::System.Boolean Equals(GetExperiences_Experiences_Items_Experience? other)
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

            // The && chain stops at the first mismatch. Non-nullable members call Equals directly,
            // so a null Id would throw instead of returning false. Each nullable string matches
            // only when both sides are null, or when both are non-null and equal by ordinal string
            // comparison; a null never matches a value. Lists go through the library's sequence
            // helper.
            return Id.Equals(other.Id) &&
                VivenuTicketTypeName.Equals(other.VivenuTicketTypeName) &&
                Price.Equals(other.Price) &&
                (ThumbnailImageUrl is not null && other.ThumbnailImageUrl is not null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl) ||
                    ThumbnailImageUrl is null && other.ThumbnailImageUrl is null) &&
                (BannerImageUrl is not null && other.BannerImageUrl is not null && BannerImageUrl.Equals(other.BannerImageUrl) ||
                    BannerImageUrl is null && other.BannerImageUrl is null) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages) &&
                SortOrder.Equals(other.SortOrder) &&
                HasDifficulty.Equals(other.HasDifficulty) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups) &&
                (AlsoShowExperienceId is not null && other.AlsoShowExperienceId is not null && AlsoShowExperienceId.Equals(other.AlsoShowExperienceId) ||
                    AlsoShowExperienceId is null && other.AlsoShowExperienceId is null);
        }
        /// <summary>
        /// Same guard sequence as the typed overload, ending in a cast that cannot fail because the
        /// exact runtime type was already matched.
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

            return Equals((GetExperiences_Experiences_Items_Experience)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                const int HashCodeMultiplier = 397;

                // Every scalar and every list element is XORed in as 397 times its hash, so the
                // cost of hashing grows with the total length of the five lists.
                var hashCode = 5;
                hashCode ^= (HashCodeMultiplier * Id.GetHashCode());
                hashCode ^= (HashCodeMultiplier * VivenuTicketTypeName.GetHashCode());
                hashCode ^= (HashCodeMultiplier * Price.GetHashCode());

                // A null image URL contributes nothing, the same as leaving the member out, which
                // matches Equals treating two nulls as equal.
                if (ThumbnailImageUrl is not null)
                {
                    hashCode ^= (HashCodeMultiplier * ThumbnailImageUrl.GetHashCode());
                }

                if (BannerImageUrl is not null)
                {
                    hashCode ^= (HashCodeMultiplier * BannerImageUrl.GetHashCode());
                }

                // Icon and group lists and their elements are used without null checks, so a null
                // list or a null element throws here.
                foreach (var item_ in OptionsIcons)
                {
                    hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                }

                foreach (var item_ in InfoIcons)
                {
                    hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                }

                // FAQ and atmosphere entries are typed as nullable strings, so null entries are
                // skipped instead of dereferenced.
                foreach (var item_ in FaqItems)
                {
                    if (item_ is not null)
                    {
                        hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                    }
                }

                foreach (var item_ in AtmosphereImages)
                {
                    if (item_ is not null)
                    {
                        hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                    }
                }

                // An int hashes to itself, so a sort order of 2 XORs in 794.
                hashCode ^= (HashCodeMultiplier * SortOrder.GetHashCode());
                hashCode ^= (HashCodeMultiplier * HasDifficulty.GetHashCode());

                foreach (var item_ in Groups)
                {
                    hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                }

                if (AlsoShowExperienceId is not null)
                {
                    hashCode ^= (HashCodeMultiplier * AlsoShowExperienceId.GetHashCode());
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// An experience group with an id, a sort position, optional desktop and mobile images, and a
    /// visibility flag; it also implements IExperienceGroupFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetExperiences_Experiences_Items_Groups_ExperienceGroup : global::System.IEquatable<GetExperiences_Experiences_Items_Groups_ExperienceGroup>, IGetExperiences_Experiences_Items_Groups_ExperienceGroup, IGetExperiences_Experiences_Items_Groups, IExperienceGroupFields
    {
        /// <summary>
        /// Arguments are stored without checks; id must not be null, because Equals and GetHashCode
        /// dereference it.
        /// </summary>
        public GetExperiences_Experiences_Items_Groups_ExperienceGroup(global::System.String id, global::System.Int32 sortOrder, global::System.String? image, global::System.Boolean visible, global::System.String? mobileImage)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        public global::System.String Id { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String? Image { get; }

        public global::System.Boolean Visible { get; }

        public global::System.String? MobileImage { get; }
        
        public virtual global::System.Boolean Equals(GetExperiences_Experiences_Items_Groups_ExperienceGroup? other)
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

            // Id, SortOrder and Visible are compared directly; each image matches only when both
            // sides are null, or both are non-null and equal.
            return Id.Equals(other.Id) &&
                SortOrder.Equals(other.SortOrder) &&
                (Image is not null && other.Image is not null && Image.Equals(other.Image) ||
                    Image is null && other.Image is null) &&
                Visible.Equals(other.Visible) &&
                (MobileImage is not null && other.MobileImage is not null && MobileImage.Equals(other.MobileImage) ||
                    MobileImage is null && other.MobileImage is null);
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

            return Equals((GetExperiences_Experiences_Items_Groups_ExperienceGroup)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                const int HashCodeMultiplier = 397;

                // Same scheme as the other types: start at 5 and XOR in 397 times each member's
                // hash, skipping null images.
                var hashCode = 5;
                hashCode ^= (HashCodeMultiplier * Id.GetHashCode());
                hashCode ^= (HashCodeMultiplier * SortOrder.GetHashCode());

                if (Image is not null)
                {
                    hashCode ^= (HashCodeMultiplier * Image.GetHashCode());
                }

                // bool hashes to 1 for true and 0 for false, so a visible group flips the hash by
                // 397 and a hidden one adds nothing.
                hashCode ^= (HashCodeMultiplier * Visible.GetHashCode());

                if (MobileImage is not null)
                {
                    hashCode ^= (HashCodeMultiplier * MobileImage.GetHashCode());
                }

                return hashCode;
            }
        }
    }
    
    /// <summary>
    /// The available race dates: the dates offered in a month, an optional first available date,
    /// and the minimum and maximum date bounds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates : global::System.IEquatable<GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates>, IGetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates, IGetAvailableRaceDates_AvailableRaceDates, IAvailableDatesFields
    {
        /// <summary>
        /// The dates list is stored by reference without a check and must not be null, because
        /// GetHashCode iterates it directly.
        /// </summary>
        public GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates(global::System.Collections.Generic.IReadOnlyList<global::System.DateTimeOffset> datesForMonth, global::System.DateTimeOffset? firstAvailableDate, global::System.DateTimeOffset minDate, global::System.DateTimeOffset maxDate)
        {
            DatesForMonth = datesForMonth;
            FirstAvailableDate = firstAvailableDate;
            MinDate = minDate;
            MaxDate = maxDate;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::System.DateTimeOffset> DatesForMonth { get; }

        public global::System.DateTimeOffset? FirstAvailableDate { get; }

        public global::System.DateTimeOffset MinDate { get; }

        public global::System.DateTimeOffset MaxDate { get; }

        public virtual global::System.Boolean Equals(GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates? other)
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

            // DateTimeOffset equality compares the instant, not the offset: 10:00 at +02:00 equals
            // 08:00 at +00:00, and both produce the same hash. Two missing first dates count as
            // equal; a missing date never equals a present one.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(DatesForMonth, other.DatesForMonth) &&
                (FirstAvailableDate is not null && other.FirstAvailableDate is not null && FirstAvailableDate.Equals(other.FirstAvailableDate) ||
                    FirstAvailableDate is null && other.FirstAvailableDate is null) &&
                MinDate.Equals(other.MinDate) &&
                MaxDate.Equals(other.MaxDate);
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

            return Equals((GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                const int HashCodeMultiplier = 397;

                var hashCode = 5;

                // The elements are value types and can never be null, so only the list itself
                // needs to exist.
                foreach (var item_ in DatesForMonth)
                {
                    hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                }

                // For a present nullable date this adds the hash of the wrapped DateTimeOffset; an
                // absent one is skipped.
                if (FirstAvailableDate is not null)
                {
                    hashCode ^= (HashCodeMultiplier * FirstAvailableDate.GetHashCode());
                }

                // Both bounds always take part, because they are non-nullable values.
                hashCode ^= (HashCodeMultiplier * MinDate.GetHashCode());
                hashCode ^= (HashCodeMultiplier * MaxDate.GetHashCode());

                return hashCode;
            }
        }
    }
    
    /// <summary>
    /// One page of races together with its paging information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetRaces_Races_RacesCollectionSegment : global::System.IEquatable<GetRaces_Races_RacesCollectionSegment>, IGetRaces_Races_RacesCollectionSegment, IGetRaces_Races
    {
        /// <summary>
        /// Neither argument is checked, but pageInfo must not be null, because Equals and
        /// GetHashCode call it directly.
        /// </summary>
        public GetRaces_Races_RacesCollectionSegment(global::System.Collections.Generic.IReadOnlyList<IGetRaces_Races_Items> items, IGetRaces_Races_PageInfo pageInfo)
        {
            Items = items;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetRaces_Races_Items> Items { get; }

        public IGetRaces_Races_PageInfo PageInfo { get; }
        
        public virtual global::System.Boolean Equals(GetRaces_Races_RacesCollectionSegment? other)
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

            // Two pages match only when their race lists are equal by the sequence helper and
            // their page info objects are equal by their own Equals.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items) &&
                PageInfo.Equals(other.PageInfo);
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

            return Equals((GetRaces_Races_RacesCollectionSegment)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                const int HashCodeMultiplier = 397;

                var hashCode = 5;

                // A null list or null elements are skipped, so the page info alone can decide the
                // hash.
                if (Items is not null)
                {
                    foreach (var item_ in Items)
                    {
                        if (item_ is not null)
                        {
                            hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                        }
                    }
                }

                hashCode ^= (HashCodeMultiplier * PageInfo.GetHashCode());

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One race: its capacity figures, start and end times, difficulty, an optional circuit and an
    /// optional list of race experiences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetRaces_Races_Items_Race : global::System.IEquatable<GetRaces_Races_Items_Race>, IGetRaces_Races_Items_Race, IGetRaces_Races_Items, IRaceFields
    {
        /// <summary>
        /// The values are stored as given, with no check that the free capacity lies within the
        /// maximum or that the start comes before the end.
        /// </summary>
        public GetRaces_Races_Items_Race(global::System.String id, global::System.Int32 freeCapacity, global::System.Int32 maximumCapacity, global::System.DateTimeOffset start, global::System.DateTimeOffset end, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty, global::System.Int32 lowCapacity, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? circuit, global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? raceExperiences)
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

        public global::System.Int32 FreeCapacity { get; }

        public global::System.Int32 MaximumCapacity { get; }

        public global::System.DateTimeOffset Start { get; }

        public global::System.DateTimeOffset End { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        public global::System.Int32 LowCapacity { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? Circuit { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? RaceExperiences { get; }
        
        public virtual global::System.Boolean Equals(GetRaces_Races_Items_Race? other)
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

            // Scalars are compared first, in declaration order. An absent circuit equals only an
            // absent circuit. The race experience list is nullable and is passed straight to the
            // sequence helper, so how a null list compares depends on that helper.
            return Id.Equals(other.Id) &&
                FreeCapacity.Equals(other.FreeCapacity) &&
                MaximumCapacity.Equals(other.MaximumCapacity) &&
                Start.Equals(other.Start) &&
                End.Equals(other.End) &&
                Difficulty.Equals(other.Difficulty) &&
                LowCapacity.Equals(other.LowCapacity) &&
                (Circuit is not null && other.Circuit is not null && Circuit.Equals(other.Circuit) ||
                    Circuit is null && other.Circuit is null) &&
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

            return Equals((GetRaces_Races_Items_Race)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                const int HashCodeMultiplier = 397;

                var hashCode = 5;
                hashCode ^= (HashCodeMultiplier * Id.GetHashCode());
                hashCode ^= (HashCodeMultiplier * FreeCapacity.GetHashCode());
                hashCode ^= (HashCodeMultiplier * MaximumCapacity.GetHashCode());
                hashCode ^= (HashCodeMultiplier * Start.GetHashCode());
                hashCode ^= (HashCodeMultiplier * End.GetHashCode());
                // An enum hashes like its underlying integer value, so two races differing only in
                // difficulty usually hash differently.
                hashCode ^= (HashCodeMultiplier * Difficulty.GetHashCode());
                hashCode ^= (HashCodeMultiplier * LowCapacity.GetHashCode());

                if (Circuit is not null)
                {
                    hashCode ^= (HashCodeMultiplier * Circuit.GetHashCode());
                }

                // A null experience list leaves the hash unchanged, and null elements inside a
                // present list are skipped.
                if (RaceExperiences is not null)
                {
                    foreach (var item_ in RaceExperiences)
                    {
                        if (item_ is not null)
                        {
                            hashCode ^= (HashCodeMultiplier * item_.GetHashCode());
                        }
                    }
                }

                // Two races with the same fields and the same experiences in a different order
                // hash alike, because XOR ignores order.
                return hashCode;
            }
        }
    }
}
