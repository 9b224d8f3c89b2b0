#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetFeatures_Features_FeatureFlag : global::System.IEquatable<GetFeatures_Features_FeatureFlag>, IGetFeatures_Features
    {
        public GetFeatures_Features_FeatureFlag(string name, bool enabled)
        {
            Name = name;
            Enabled = enabled;
        }

        public string Name { get; }
        public bool Enabled { get; }

        public virtual bool Equals(GetFeatures_Features_FeatureFlag? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Name.Equals(other.Name) && Enabled.Equals(other.Enabled));

        public override bool Equals(object? obj) => Equals(obj as GetFeatures_Features_FeatureFlag);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Name.GetHashCode();
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }
    }
}
