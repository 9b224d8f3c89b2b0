using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Transport;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class WebApiClientStoreAccessor : global::StrawberryShake.StoreAccessor
    {
        /// <summary>
        /// Initializes an new instance of the
        /// <see cref="WebApiClientStoreAccessor"/> class.
        /// </summary>
        public WebApiClientStoreAccessor(
            global::StrawberryShake.IOperationStore operationStore,
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer entityIdSerializer,
            global::System.Collections.Generic.IEnumerable<global::StrawberryShake.IOperationRequestFactory> requestFactories,
            global::System.Collections.Generic.IEnumerable<global::StrawberryShake.IOperationResultDataFactory> resultDataFactories)
            : base(operationStore, entityStore, entityIdSerializer, requestFactories, resultDataFactories)
        {
        }
    }
}
