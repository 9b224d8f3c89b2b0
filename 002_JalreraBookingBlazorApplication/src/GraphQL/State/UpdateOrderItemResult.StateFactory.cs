using Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItemResultFactory
        : IOperationResultDataFactory<UpdateOrderItemResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityMapper<OrderEntity, UpdateOrderItem_Orders_UpdateOrderItem_Order> _updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper;
        private readonly IEntityMapper<RaceTicketEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
        private readonly IEntityMapper<RaceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        private readonly IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        private readonly IEntityMapper<ExperienceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        private readonly IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        private readonly IEntityMapper<OrderProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
        private readonly IEntityMapper<ProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
        private readonly IEntityMapper<LocationEntity, AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;

        public UpdateOrderItemResultFactory(IEntityStore entityStore, IEntityMapper<OrderEntity, UpdateOrderItem_Orders_UpdateOrderItem_Order> updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper, IEntityMapper<RaceTicketEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper, IEntityMapper<RaceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper, IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper, IEntityMapper<ExperienceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper, IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper, IEntityMapper<OrderProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper, IEntityMapper<ProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper, IEntityMapper<LocationEntity, AddProductToOrder_Orders_AddProductToOrder_Location_Location> addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper = updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper ?? throw new ArgumentNullException(nameof(updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        Type IOperationResultDataFactory.ResultType => typeof(IUpdateOrderItemResult);

        public UpdateOrderItemResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;
            if (dataInfo is UpdateOrderItemResultInfo updateOrderItemResultInfo)
            {
                return new UpdateOrderItemResult(MapNonNullableIUpdateOrderItem_Orders(updateOrderItemResultInfo.Orders, snapshot));
            }
            throw new ArgumentException("UpdateOrderItemResultInfo expected.");
        }

        private IUpdateOrderItem_Orders MapNonNullableIUpdateOrderItem_Orders(
            OrdersMutationData data,
            IEntityStoreSnapshot snapshot)
        {
            IUpdateOrderItem_Orders entity = null;

            if (data.__typename.Equals(
                    "OrdersMutation",
                    StringComparison.Ordinal))
            {
                entity = new UpdateOrderItem_Orders_OrdersMutation(
                    MapIUpdateOrderItem_Orders_UpdateOrderItem(data.UpdateOrderItem, snapshot));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }
        private IUpdateOrderItem_Orders_UpdateOrderItem MapIUpdateOrderItem_Orders_UpdateOrderItem(EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Order",
                    StringComparison.Ordinal))
            {
                return _updateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper.Map(
                    snapshot.GetEntity<OrderEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets> MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(
            IReadOnlyList<EntityId?> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets>();

            foreach (EntityId? entityId in list)
            {
                nodes.Add(
                    MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(
                        entityId,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "RaceTicket",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(
                    snapshot.GetEntity<RaceTicketEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Race",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(
                    snapshot.GetEntity<RaceEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Circuit",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(
                    snapshot.GetEntity<CircuitEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            IReadOnlyList<RaceExperienceData> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();

            foreach (RaceExperienceData data in list)
            {
                nodes.Add(
                    MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
                        data,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            RaceExperienceData data,
            IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences entity = null;

           if (data?.__typename.Equals("RaceExperience", StringComparison.Ordinal) == true)
            {
                string experienceId_local = data.ExperienceId ?? throw new ArgumentNullException();
                decimal price_local = data.Price ?? throw new ArgumentNullException();
                entity = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    experienceId_local, price_local
                    );
                    
            }
            else
            {
                throw new NotSupportedException();
            }
               return entity;
        }
        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Experience",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(
                    snapshot.GetEntity<ExperienceEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            IReadOnlyList<ExperienceIconData> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            foreach (ExperienceIconData data in list)
            {
                nodes.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                        data,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            ExperienceIconData data,
            IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons entity = null;

            if (data.__typename.Equals("ExperienceIcon", StringComparison.Ordinal))
            {
                string key_local = data.Key ?? throw new ArgumentNullException();
                string icon_local = data.Icon ?? throw new ArgumentNullException();
                entity = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    key_local, icon_local
                    );
                    
            }
            else
            {
                throw new NotSupportedException();
            }
               return entity;
        }
        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            IReadOnlyList<ExperienceIconData> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (ExperienceIconData data in list)
            {
                nodes.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                        data,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            ExperienceIconData data,
            IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons entity = null;

            if (data.__typename.Equals("ExperienceIcon", StringComparison.Ordinal))
            {
                string key_local = data.Key ?? throw new ArgumentNullException();
                string icon_local = data.Icon ?? throw new ArgumentNullException();
                entity = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    key_local, icon_local
                    );
                    
            }
            else
            {
                throw new NotSupportedException();
            }
               return entity;
        }
        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            IReadOnlyList<EntityId> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            foreach (EntityId entityId in list)
            {
                nodes.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
                        entityId,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            EntityId entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(
                    "ExperienceGroup",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(
                    snapshot.GetEntity<ExperienceGroupEntity>(entityId) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(
            IReadOnlyList<EntityId?> list,
            IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var nodes = new List<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();

            foreach (EntityId? entityId in list)
            {
                nodes.Add(
                    MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(
                        entityId,
                        snapshot));
            }

            return nodes;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_OrderProducts MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "OrderProduct",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(
                    snapshot.GetEntity<OrderProductEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Product",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(
                    snapshot.GetEntity<ProductEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Location MapIAddProductToOrder_Orders_AddProductToOrder_Location(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                    "Location",
                    StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(
                    snapshot.GetEntity<LocationEntity>(entityId.Value) ??
                        throw new GraphQLClientException(),
                    null);
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
