/*
 * Holds the body of a GraphQL error response: a list of errors, each with a message, the path of
 * field names it arose at, and an extension code.
 */
using System.Collections.Generic;

namespace Jalrera.Booking.Blazor.Application.GraphQL.Models
{
    public class ResponseError
    {
        public List<Error> Errors { get; set; }
    }

    public class Error
    {
        public string Message { get; set; }
        public List<string> Path { get; set; }
        public Extensions Extensions { get; set; }
    }

    public class Extensions
    {
        public string Code { get; set; }
    }
}
