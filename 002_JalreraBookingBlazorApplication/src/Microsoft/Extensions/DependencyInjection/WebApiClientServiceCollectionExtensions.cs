using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public static class WebApiClientServiceCollectionExtensions
    {
        public static IClientBuilder<WebApiClientStoreAccessor> AddWebApiClient(
            this IServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            var clientServices = new ServiceCollection();
            services.AddSingleton<ClientServiceProvider>(
                sp =>
                {
                    ConfigureClient(sp, clientServices, strategy);
                    var services = clientServices.BuildServiceProvider();
                    return new(services);
                });

            services.AddSingleton<WebApiClientStoreAccessor>(
                sp =>
                {
                    var parent = sp.GetRequiredService<ClientServiceProvider>();
                    var operationStore = parent.GetRequiredService<IOperationStore>();
                    var entityStore = parent.GetRequiredService<IEntityStore>();
                    var entityIdSerializer = parent.GetRequiredService<IEntityIdSerializer>();
                    var operationRequestFactories = parent.GetRequiredService<IEnumerable<IOperationRequestFactory>>();
                    var operationResultDataFactories = parent.GetRequiredService<IEnumerable<IOperationResultDataFactory>>();
                    return new(operationStore, entityStore, entityIdSerializer, operationRequestFactories, operationResultDataFactories);
                });
            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetLanguagesQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetLocalizationsQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AddProductToOrderMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AddTicketsToOrderMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<UpdateOrderItemMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<SetCustomerInfoMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<StartPaymentMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AbortOrderMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ValidateVoucherMutation>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetCurrentOrderQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetProductsQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetPaymentMethodsQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetPaymentResultQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetPersonalizationTokenQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetExperiencesQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetAvailableRaceDatesQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetRacesQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetRaceQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetLocationsQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<GetFeaturesQuery>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<WebApiClient>();
            });


            services.AddSingleton(sp =>
            {
                return sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IWebApiClient>();
            });

            return new ClientBuilder<WebApiClientStoreAccessor>("WebApiClient", services, clientServices);
        }

        private static IServiceCollection ConfigureClient(
            IServiceProvider parentServices,
            ServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            services.TryAddSingleton<IEntityStore, EntityStore>();
            services.TryAddSingleton<IOperationStore>(sp => new OperationStore(sp.GetRequiredService<IEntityStore>()));
            services.AddSingleton<IHttpConnection>(
                sp =>
                {
                    var clientFactory = parentServices.GetRequiredService<global::System.Net.Http.IHttpClientFactory>();
                    return new HttpConnection(() => clientFactory.CreateClient("WebApiClient"));
                });
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicketFromRaceTicketEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProductFromOrderProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_LocationFromLocationEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Order>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicketFromRaceTicketEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProductFromOrderProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Location_LocationFromLocationEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Order>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_OrderFromOrderEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicketFromRaceTicketEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProductFromOrderProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Location_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Location_LocationFromLocationEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Tickets_RaceTicketFromRaceTicketEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProductFromOrderProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Location_LocationFromLocationEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Tickets_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_Product_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_OrderProducts_Product_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProducts_Products_Product>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetProducts_Products_ProductFromProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProducts_Products_LocationProducts_LocationProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProducts_Products_ExperienceProducts_ExperienceProduct>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethods_PaymentMethods_PaymentMethod>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiences_Experiences_Items_Experience>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiences_Experiences_Items_Groups_ExperienceGroup>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetExperiences_Experiences_Items_Groups_ExperienceGroupFromExperienceGroupEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRaces_Races_Items_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRaces_Races_Items_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Race>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRace_Race_RaceFromRaceEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Circuit_Circuit>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRace_Race_Circuit_CircuitFromCircuitEntityMapper>();
            services.AddSingleton<IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocations_Locations_Location>,
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocations_Locations_LocationFromLocationEntityMapper>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.DifficultySerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.OrderItemSerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountTypeSerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.PaymentResultSerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.StatusSerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.RaceStartStatusSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ShortSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.UrlSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.IdSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.TimeSpanSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.JsonSerializer>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrderInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsTypeInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceInputInputValueFormatter>();
            services.AddSingleton<ISerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsInputInputValueFormatter>();
            services.AddSingleton<ISerializerResolver>(sp => new SerializerResolver(
                    parentServices.GetRequiredService<IEnumerable<ISerializer>>().Concat(
                        sp.GetRequiredService<IEnumerable<ISerializer>>())));
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLanguagesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLanguagesBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetLanguagesQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetLanguagesQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocalizationsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocalizationsBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationsQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationsQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrderResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrderBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrderResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrderBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrderMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrderMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItemResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.UpdateOrderItemBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.SetCustomerInfoBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.StartPaymentResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.StartPaymentBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AbortOrderResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.AbortOrderBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.ValidateVoucherResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.ValidateVoucherBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherMutation>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherMutation>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherMutation>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrderResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrderBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetProductsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetProductsBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPaymentMethodsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPaymentMethodsBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethodsQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethodsQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPaymentResultResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPaymentResultBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPersonalizationTokenResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetPersonalizationTokenBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetPersonalizationTokenQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPersonalizationTokenQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetExperiencesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetExperiencesBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetAvailableRaceDatesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetAvailableRaceDatesBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRacesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRacesBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRaceResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetRaceBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocationsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocationsBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsQuery>());
            services.AddSingleton<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetFeaturesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>, global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetFeaturesBuilder>();
            services.AddSingleton<IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>>(sp =>
                new OperationExecutor<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>(
                    sp.GetRequiredService<IHttpConnection>(),
                    () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>>(),
                    () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                    sp.GetRequiredService <IOperationStore>(),
                    strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton <global::Jalrera.Booking.Blazor.Application.GraphQL.GetFeaturesQuery>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesQuery>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.GetFeaturesQuery>());
            services.AddSingleton<IEntityIdSerializer, global::Jalrera.Booking.Blazor.Application.GraphQL.State.WebApiClientEntityIdFactory>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.WebApiClient>();
            services.AddSingleton<global::Jalrera.Booking.Blazor.Application.GraphQL.IWebApiClient>(sp => sp.GetRequiredService<global::Jalrera.Booking.Blazor.Application.GraphQL.WebApiClient>());

            return services;
        }

        private sealed class ClientServiceProvider
            : IServiceProvider
            , IDisposable
        {
            private readonly IServiceProvider _provider;

            public ClientServiceProvider(IServiceProvider provider)
            {
                _provider = provider;
            }

            public object GetService(Type serviceType)
            {
                return _provider.GetService(serviceType);
            }

            public void Dispose()
            {
                if (_provider is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
