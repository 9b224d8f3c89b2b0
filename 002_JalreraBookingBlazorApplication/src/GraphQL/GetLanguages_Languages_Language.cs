#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetLanguages_Languages_Language : global::System.IEquatable<GetLanguages_Languages_Language>, IGetLanguages_Languages
    {
        public GetLanguages_Languages_Language(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public string Code { get; }
        public string Name { get; }

        public virtual bool Equals(GetLanguages_Languages_Language? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Code.Equals(other.Code) && Name.Equals(other.Name));

        public override bool Equals(object? obj) => Equals(obj as GetLanguages_Languages_Language);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Code.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                return hashCode;
            }
        }
    }
}
