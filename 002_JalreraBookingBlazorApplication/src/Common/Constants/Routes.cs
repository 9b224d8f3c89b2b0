using Flurl;

namespace Jalrera.Booking.Blazor.Application.Common.Constants
{
    public static class Routes
    {
        public static class Experience
        {
            public const string SelectGroup = "/locations/{LocationId}/groups";
            /// <summary>
            /// Placeholder replacement is plain text with no URL encoding, so ids must already be
            /// safe for a path segment.
            /// </summary>
            public static string GetSelectGroup(string locationId) => SelectGroup.Replace("{LocationId}", locationId);

            public const string Select = "/locations/{LocationId}/groups/{ExperienceGroupId}";
            public static string GetSelect(string locationId, string experienceGroupId) => Select.Replace("{LocationId}", locationId).Replace("{ExperienceGroupId}", experienceGroupId);

            public const string Customize = "/locations/{LocationId}/groups/{ExperienceGroupId}/experiences/{ExperienceId}";
            public static string GetCustomize(string locationId, string experienceGroupId, string experienceId) => Customize.Replace("{LocationId}", locationId).Replace("{ExperienceGroupId}", experienceGroupId).Replace("{ExperienceId}", experienceId);

        }

        public static class Order
        {
            public const string Overview = "/order/overview";

            public const string Checkout = "/order/checkout";

            public const string Complete = "/order/complete";
            /// <summary>
            /// Gets complete route.
            /// </summary>
            /// <param name="token">
            ///  This is the AccessToken.
            ///</param>
            /// <param name="redirectResult">When asking for payment, decouple the result of the order from the completion of the order, saveing redirectResult</param>
            /// <param name="completed">When asking for payment, decouple the result of the order from the completion of the order, telling the complete is finished</param>
            /// <returns>Route with specified parameteres</returns>
            public static string GetComplete(string? token = null, string? redirectResult = null, bool? completed = null) =>
                Complete.SetQueryParam("token", token).SetQueryParam("redirectResult", redirectResult).SetQueryParam("completed",completed);

        }

        public static class Location
        {
            public const string Select = "/";

            public const string Vouchers = "/vouchers";
        }
    }
}
