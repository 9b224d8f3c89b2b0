/*
 * Holds one circuit name as an immutable value compared by runtime type and name.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit>, ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit
    {
        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// A null argument returns false before any member is read. Passing this same instance
        /// returns true without comparing names.
        /// </summary>
        public virtual bool Equals(SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Name.Equals(other.Name));

        public override bool Equals(object? obj) => Equals(obj as SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Example: a name hashing to 1 gives 5 ^ 397 = 392. The unchecked block keeps
                // large hash products wrapping rather than throwing.
                hashCode ^= 397 * Name.GetHashCode();
                return hashCode;
            }
        }
    }
}
