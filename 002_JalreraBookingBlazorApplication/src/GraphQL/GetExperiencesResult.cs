#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetExperiencesResult : global::System.IEquatable<GetExperiencesResult>, IGetExperiencesResult
    {
        public GetExperiencesResult(IGetExperiences_Experiences experiences)
        {
            Experiences = experiences;
        }

        public IGetExperiences_Experiences Experiences { get; }

        public virtual bool Equals(GetExperiencesResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Experiences.Equals(other.Experiences));

        public override bool Equals(object? obj) => Equals(obj as GetExperiencesResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Experiences.GetHashCode();
                return hashCode;
            }
        }
    }
}
