/*
 * Turns the JSON data of a GetLanguages response into a GetLanguagesResultInfo. BuildData first
 * reads the current entity store snapshot, then walks the "languages" array and turns each element
 * into LanguageData, parsing strings through the resolved "String" leaf parser. Nothing is written
 * to the store, so the entity id set handed on stays empty and only the snapshot version is
 * recorded. A missing or null required value, or an unknown type name, ends the build with an
 * exception instead of yielding a partial list.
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
    public class GetLanguagesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Parser for the GraphQL String scalar; it is resolved once here and used for every code
        /// and name value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _StringParser;

        public GetLanguagesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // A resolver without a String parser fails construction with an ArgumentException, so
            // a builder cannot exist without one.
            _StringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }
    
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult> ResultDataFactory { get; }
    
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;

            // The session is used only to read its current snapshot. The return below reads
            // snapshot.Version, and snapshot starts as null!, so it relies on this callback having
            // run by then.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new GetLanguagesResultInfo(
                Deserialize_NonNullableIGetLanguages_LanguagesNonNullableArray(obj.GetPropertyOrNull("languages")),
                entityIds,
                snapshot.Version);

        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData> Deserialize_NonNullableIGetLanguages_LanguagesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            // GetPropertyOrNull yields null when "languages" is absent; that case and an explicit
            // JSON null both throw, because the list is non-nullable.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if(obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_items_0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData>();
            // EnumerateArray expects an array value; an empty array gives an empty list, and
            // element order is kept.
            foreach (global::System.Text.Json.JsonElement elm_item_0 in obj.Value.EnumerateArray())
            {
                list_items_0.Add(Deserialize_NonNullableIGetLanguages_Languages(elm_item_0));
            }

            return list_items_0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData Deserialize_NonNullableIGetLanguages_Languages(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws when an element has no "__typename", so every element must carry
            // one.
            global::System.String? __typename = obj.Value.GetProperty("__typename").GetString();

            // Only the exact, case-sensitive name "Language" is accepted; any other name, e.g.
            // "language", falls through to the NotSupportedException.
            if (__typename?.Equals("Language", global::System.StringComparison.Ordinal) == true)
            {
                // Example: {"__typename":"Language","code":"en","name":"English"} becomes
                // LanguageData("Language", "en", "English"); a missing or null code or name throws
                // ArgumentNullException.
                return new LanguageData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("code")), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")));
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

            // After the two null checks a JSON string is expected here; the parser's result is
            // marked non-null with the ! operator.
            return _StringParser.Parse(obj.Value.GetString())!;
        }
    }

}
