#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetAvailableRaceDatesResult : global::System.IEquatable<GetAvailableRaceDatesResult>, IGetAvailableRaceDatesResult
    {
        public GetAvailableRaceDatesResult(IGetAvailableRaceDates_AvailableRaceDates availableRaceDates)
        {
            AvailableRaceDates = availableRaceDates;
        }

        public IGetAvailableRaceDates_AvailableRaceDates AvailableRaceDates { get; }

        public virtual bool Equals(GetAvailableRaceDatesResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && AvailableRaceDates.Equals(other.AvailableRaceDates));

        public override bool Equals(object? obj) => Equals(obj as GetAvailableRaceDatesResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * AvailableRaceDates.GetHashCode();
                return hashCode;
            }
        }
    }
}
