/*
 * Builds a GetLocalizationsResultInfo from the JSON data of a GetLocalizations response. BuildData
 * takes the version of the current entity store snapshot and deserializes the "localizations"
 * array into LocalizedTermData items, one per element, in array order. Each item needs a
 * "LocalizedTerm" type name and non-null context, key and translation strings, each parsed through
 * the "String" leaf parser. No entities are stored, so the entity id set passed along is empty.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetLocalizationsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// String scalar parser shared by the context, key and translation fields; the constructor
        /// requires the resolver to supply it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _StringParser;

        public GetLocalizationsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Construction fails with an ArgumentException when the resolver has no parser
            // registered under "String".
            _StringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }
    
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult> ResultDataFactory { get; }
    
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;

            // The update session serves only to capture the current snapshot. Its Version ties the
            // result info to the store state at build time, and the return statement depends on
            // the assignment made inside this callback.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new GetLocalizationsResultInfo(
                Deserialize_NonNullableIGetLocalizations_LocalizationsNonNullableArray(obj.GetPropertyOrNull("localizations")),
                entityIds,
                snapshot.Version);

        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData> Deserialize_NonNullableIGetLocalizations_LocalizationsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            // The property may be missing (null here) or hold a JSON null; either throws
            // ArgumentNullException, since the localizations list cannot be null.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if(obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_items_0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData>();
            // A JSON array is expected. An empty array yields an empty list; otherwise each
            // element becomes one item, in order.
            foreach (global::System.Text.Json.JsonElement elm_item_0 in obj.Value.EnumerateArray())
            {
                list_items_0.Add(Deserialize_NonNullableIGetLocalizations_Localizations(elm_item_0));
            }

            return list_items_0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData Deserialize_NonNullableIGetLocalizations_Localizations(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // An element without a "__typename" property makes GetProperty throw before any field
            // is read.
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            // The type name is compared ordinally, so only "LocalizedTerm" with that exact casing
            // is mapped; anything else throws NotSupportedException.
            if (__typename?.Equals("LocalizedTerm", global::System.StringComparison.Ordinal) == true)
            {
                // The argument order is context, key, then translation. For example
                // {"__typename":"LocalizedTerm","context":"menu","key":"save","translation":"Save"}
                // yields LocalizedTermData("LocalizedTerm", "menu", "save", "Save").
                return new LocalizedTermData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("context")), Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), Deserialize_NonNullableString(obj.GetPropertyOrNull("translation")));
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Reached only for a present, non-null value; the parsed string is asserted non-null
            // with !.
            return _StringParser.Parse(obj.Value.GetString())!;
        }
    }

}
