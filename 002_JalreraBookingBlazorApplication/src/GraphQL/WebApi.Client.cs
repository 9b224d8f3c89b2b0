using System;
using System.CodeDom.Compiler;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class WebApiClient
        : IWebApiClient
    {
        private readonly IGetLanguagesQuery _getLanguages;
        private readonly IGetLocalizationsQuery _getLocalizations;
        private readonly IAddProductToOrderMutation _addProductToOrder;
        private readonly IAddTicketsToOrderMutation _addTicketsToOrder;
        private readonly IUpdateOrderItemMutation _updateOrderItem;
        private readonly ISetCustomerInfoMutation _setCustomerInfo;
        private readonly IStartPaymentMutation _startPayment;
        private readonly IAbortOrderMutation _abortOrder;
        private readonly IValidateVoucherMutation _validateVoucher;
        private readonly IGetCurrentOrderQuery _getCurrentOrder;
        private readonly IGetProductsQuery _getProducts;
        private readonly IGetPaymentMethodsQuery _getPaymentMethods;
        private readonly IGetPaymentResultQuery _getPaymentResult;
        private readonly IGetPersonalizationTokenQuery _getPersonalizationToken;
        private readonly IGetExperiencesQuery _getExperiences;
        private readonly IGetAvailableRaceDatesQuery _getAvailableRaceDates;
        private readonly IGetRacesQuery _getRaces;
        private readonly IGetRaceQuery _getRace;
        private readonly IGetLocationsQuery _getLocations;
        private readonly IGetFeaturesQuery _getFeatures;

        public WebApiClient(IGetLanguagesQuery getLanguages, IGetLocalizationsQuery getLocalizations, IAddProductToOrderMutation addProductToOrder, IAddTicketsToOrderMutation addTicketsToOrder, IUpdateOrderItemMutation updateOrderItem, ISetCustomerInfoMutation setCustomerInfo, IStartPaymentMutation startPayment, IAbortOrderMutation abortOrder, IValidateVoucherMutation validateVoucher, IGetCurrentOrderQuery getCurrentOrder, IGetProductsQuery getProducts, IGetPaymentMethodsQuery getPaymentMethods, IGetPaymentResultQuery getPaymentResult, IGetPersonalizationTokenQuery getPersonalizationToken, IGetExperiencesQuery getExperiences, IGetAvailableRaceDatesQuery getAvailableRaceDates, IGetRacesQuery getRaces, IGetRaceQuery getRace, IGetLocationsQuery getLocations, IGetFeaturesQuery getFeatures)
        {
            _getLanguages = getLanguages ?? throw new System.ArgumentNullException(nameof(getLanguages));
            _getLocalizations = getLocalizations ?? throw new System.ArgumentNullException(nameof(getLocalizations));
            _addProductToOrder = addProductToOrder ?? throw new System.ArgumentNullException(nameof(addProductToOrder));
            _addTicketsToOrder = addTicketsToOrder ?? throw new System.ArgumentNullException(nameof(addTicketsToOrder));
            _updateOrderItem = updateOrderItem ?? throw new System.ArgumentNullException(nameof(updateOrderItem));
            _setCustomerInfo = setCustomerInfo ?? throw new System.ArgumentNullException(nameof(setCustomerInfo));
            _startPayment = startPayment ?? throw new System.ArgumentNullException(nameof(startPayment));
            _abortOrder = abortOrder ?? throw new System.ArgumentNullException(nameof(abortOrder));
            _validateVoucher = validateVoucher ?? throw new System.ArgumentNullException(nameof(validateVoucher));
            _getCurrentOrder = getCurrentOrder ?? throw new System.ArgumentNullException(nameof(getCurrentOrder));
            _getProducts = getProducts ?? throw new System.ArgumentNullException(nameof(getProducts));
            _getPaymentMethods = getPaymentMethods ?? throw new System.ArgumentNullException(nameof(getPaymentMethods));
            _getPaymentResult = getPaymentResult ?? throw new System.ArgumentNullException(nameof(getPaymentResult));
            _getPersonalizationToken = getPersonalizationToken ?? throw new System.ArgumentNullException(nameof(getPersonalizationToken));
            _getExperiences = getExperiences ?? throw new System.ArgumentNullException(nameof(getExperiences));
            _getAvailableRaceDates = getAvailableRaceDates ?? throw new System.ArgumentNullException(nameof(getAvailableRaceDates));
            _getRaces = getRaces ?? throw new System.ArgumentNullException(nameof(getRaces));
            _getRace = getRace ?? throw new System.ArgumentNullException(nameof(getRace));
            _getLocations = getLocations ?? throw new System.ArgumentNullException(nameof(getLocations));
            _getFeatures = getFeatures ?? throw new System.ArgumentNullException(nameof(getFeatures));
        }

        public static string ClientName => "WebApiClient";

        public IGetLanguagesQuery GetLanguages => _getLanguages;

        public IGetLocalizationsQuery GetLocalizations => _getLocalizations;

        public IAddProductToOrderMutation AddProductToOrder => _addProductToOrder;

        public IAddTicketsToOrderMutation AddTicketsToOrder => _addTicketsToOrder;

        public IUpdateOrderItemMutation UpdateOrderItem => _updateOrderItem;

        public ISetCustomerInfoMutation SetCustomerInfo => _setCustomerInfo;

        public IStartPaymentMutation StartPayment => _startPayment;

        public IAbortOrderMutation AbortOrder => _abortOrder;

        public IValidateVoucherMutation ValidateVoucher => _validateVoucher;

        public IGetCurrentOrderQuery GetCurrentOrder => _getCurrentOrder;

        public IGetProductsQuery GetProducts => _getProducts;

        public IGetPaymentMethodsQuery GetPaymentMethods => _getPaymentMethods;

        public IGetPaymentResultQuery GetPaymentResult => _getPaymentResult;

        public IGetPersonalizationTokenQuery GetPersonalizationToken => _getPersonalizationToken;

        public IGetExperiencesQuery GetExperiences => _getExperiences;

        public IGetAvailableRaceDatesQuery GetAvailableRaceDates => _getAvailableRaceDates;

        public IGetRacesQuery GetRaces => _getRaces;

        public IGetRaceQuery GetRace => _getRace;

        public IGetLocationsQuery GetLocations => _getLocations;

        public IGetFeaturesQuery GetFeatures => _getFeatures;
    }
}
