using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper : StrawberryShake.IEntityMapper<OrderEntity, AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order>
    {
        private readonly StrawberryShake.IEntityStore _entityStore;
        private readonly StrawberryShake.IEntityMapper<RaceTicketEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
        private readonly StrawberryShake.IEntityMapper<RaceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        private readonly StrawberryShake.IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        private readonly StrawberryShake.IEntityMapper<ExperienceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        private readonly StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        private readonly StrawberryShake.IEntityMapper<OrderProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
        private readonly StrawberryShake.IEntityMapper<ProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
        private readonly StrawberryShake.IEntityMapper<LocationEntity, AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper(StrawberryShake.IEntityStore entityStore, StrawberryShake.IEntityMapper<RaceTicketEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper, StrawberryShake.IEntityMapper<RaceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper, StrawberryShake.IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper, StrawberryShake.IEntityMapper<ExperienceEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper, StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper, StrawberryShake.IEntityMapper<OrderProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper, StrawberryShake.IEntityMapper<ProductEntity, AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper, StrawberryShake.IEntityMapper<LocationEntity, AddProductToOrder_Orders_AddProductToOrder_Location_Location> addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// maps given <see cref="OrderEntity"/> on a <see cref="AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order"/>
        /// </summary>
        /// <param name="entity">the entity that should be mapped</param>
        /// <param name="snapshot">
        /// An optional <see cref="IEntityStoreSnapshot"/> that used to resolve linked entities.
        /// If the snapshot is not passed we will use the latest state snapshot.
        /// If you are mapping within a another mapper pass the snapshot to ensure consistency.
        /// </param>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order Map(OrderEntity entity, IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            return new AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order(entity.Status, entity.FirstName, entity.LastName, entity.Email, entity.Company, entity.Phone, entity.City, entity.Street, entity.PostalCode, entity.HouseNumber, entity.AgreeNewsLetter, entity.AgreeTermsAndConditions, entity.InformCheapSecondRace, entity.Country, entity.Vat, entity.CoC, entity.Price, entity.ExpiresAt, MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(entity.Tickets, snapshot), MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(entity.OrderProducts, snapshot), MapIAddProductToOrder_Orders_AddProductToOrder_Location(entity.Location, snapshot), entity.VoucherCodes, entity.CheckoutId, entity.SellerId);
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets>? MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(IReadOnlyList<StrawberryShake.EntityId?>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets>();
            foreach (StrawberryShake.EntityId? item in list)
            {
                ret.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("RaceTicket", System.StringComparison.Ordinal))
            {
                RaceTicketEntity? entity = snapshot.GetEntity<RaceTicketEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("Race", System.StringComparison.Ordinal))
            {
                RaceEntity? entity = snapshot.GetEntity<RaceEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("Circuit", System.StringComparison.Ordinal))
            {
                CircuitEntity? entity = snapshot.GetEntity<CircuitEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(IReadOnlyList<RaceExperienceData>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();
            foreach (RaceExperienceData? item in list)
            {
                ret.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(RaceExperienceData? data, IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? ret = null;
            if (data?.__typename.Equals("RaceExperience", System.StringComparison.Ordinal) == true)
            {
                if (data.ExperienceId is null)
                {
                    throw new System.ArgumentNullException();
                }
                if (data.Price is null)
                {
                    throw new System.ArgumentNullException();
                }
                ret = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(data.ExperienceId, (decimal)data.Price);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("Experience", System.StringComparison.Ordinal))
            {
                ExperienceEntity? entity = snapshot.GetEntity<ExperienceEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(IReadOnlyList<ExperienceIconData>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            foreach (ExperienceIconData? item in list)
            {
                ret.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(ExperienceIconData data, IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons? ret = null;
            if (data.__typename.Equals("ExperienceIcon", System.StringComparison.Ordinal))
            {
                if (data.Key is null)
                {
                    throw new System.ArgumentNullException();
                }
                if (data.Icon is null)
                {
                    throw new System.ArgumentNullException();
                }
                ret = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(data.Key, data.Icon);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return ret;
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(IReadOnlyList<ExperienceIconData>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (ExperienceIconData? item in list)
            {
                ret.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(ExperienceIconData data, IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons? ret = null;
            if (data.__typename.Equals("ExperienceIcon", System.StringComparison.Ordinal))
            {
                if (data.Key is null)
                {
                    throw new System.ArgumentNullException();
                }
                if (data.Icon is null)
                {
                    throw new System.ArgumentNullException();
                }
                ret = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(data.Key, data.Icon);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return ret;
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(IReadOnlyList<StrawberryShake.EntityId>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            foreach (StrawberryShake.EntityId item in list)
            {
                ret.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(StrawberryShake.EntityId entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ExperienceGroup", System.StringComparison.Ordinal))
            {
                ExperienceGroupEntity? entity = snapshot.GetEntity<ExperienceGroupEntity>(entityId);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(IReadOnlyList<StrawberryShake.EntityId?>? list, IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }
            var ret = new List<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();
            foreach (StrawberryShake.EntityId? item in list)
            {
                ret.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(item, snapshot));
            }
            return ret;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_OrderProducts? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("OrderProduct", System.StringComparison.Ordinal))
            {
                OrderProductEntity? entity = snapshot.GetEntity<OrderProductEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("Product", System.StringComparison.Ordinal))
            {
                ProductEntity? entity = snapshot.GetEntity<ProductEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Location? MapIAddProductToOrder_Orders_AddProductToOrder_Location(StrawberryShake.EntityId? entityId, IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }
            if (entityId.Value.Name.Equals("Location", System.StringComparison.Ordinal))
            {
                LocationEntity? entity = snapshot.GetEntity<LocationEntity>(entityId.Value);
                if (entity is null)
                {
                    throw new GraphQLClientException();
                }
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(entity);
            }
            else
            {
                throw new NotSupportedException();
            }
        }
    }
}
