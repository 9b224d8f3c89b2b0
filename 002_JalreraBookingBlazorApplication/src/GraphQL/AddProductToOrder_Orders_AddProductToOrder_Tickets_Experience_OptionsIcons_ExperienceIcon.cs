#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon>, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons
    {
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(string key, string icon)
        {
            Key = key;
            Icon = icon;
        }

        public string Key { get; }
        public string Icon { get; }

        public virtual bool Equals(AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Key.Equals(other.Key) && Icon.Equals(other.Icon));

        public override bool Equals(object? obj) => Equals(obj as AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Icon.GetHashCode();
                return hashCode;
            }
        }
    }
}
