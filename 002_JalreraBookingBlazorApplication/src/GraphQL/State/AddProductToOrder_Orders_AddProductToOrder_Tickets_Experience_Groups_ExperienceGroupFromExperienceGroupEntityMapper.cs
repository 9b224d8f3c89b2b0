/*
 * Turns a cached ExperienceGroupEntity into the group object listed under an experience in the
 * AddProductToOrder result. It sits at the end of the experience mapper's groups branch: that
 * mapper resolves each group's EntityId in a snapshot and then calls Map here with a null
 * snapshot. From that caller, the store fallback below is therefore the path normally taken.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Buffers;
using StrawberryShake;
using StrawberryShake.Serialization;
using global::Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup>
    {
        /// <summary>
        /// Required store, used only to supply the current snapshot when none is given.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }
        
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            
            // Copies Id, SortOrder, Image, Visible and MobileImage straight across, in the
            // positional order the result constructor expects.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup(entity.Id, entity.SortOrder, entity.Image, entity.Visible, entity.MobileImage);
        }
        
        
    }
}
