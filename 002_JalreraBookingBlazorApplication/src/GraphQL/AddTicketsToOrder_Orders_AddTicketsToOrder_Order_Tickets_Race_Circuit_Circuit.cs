#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit
    {
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public virtual bool Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Name.Equals(other.Name));

        public override bool Equals(object? obj) => Equals(obj as AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Name.GetHashCode();
                return hashCode;
            }
        }
    }
}
