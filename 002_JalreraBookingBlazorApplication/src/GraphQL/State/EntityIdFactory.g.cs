using System;
using System.Text;
using System.Text.Json;
using System.Buffers;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class WebApiClientEntityIdFactory : global::StrawberryShake.IEntityIdSerializer
    {
        private static readonly global::System.Text.Json.JsonWriterOptions _options = new global::System.Text.Json.JsonWriterOptions()
        {
            Indented = false
        };

        /// <inheritdoc />
        public global::StrawberryShake.EntityId Parse(global::System.Text.Json.JsonElement obj)
        {
            var typeName = obj.GetProperty("__typename").GetString();
            return typeName switch
            {
                "Order" => ParseOrderEntityId(obj, typeName),
                "RaceTicket" => ParseRaceTicketEntityId(obj, typeName),
                "OrderProduct" => ParseOrderProductEntityId(obj, typeName),
                "Location" => ParseLocationEntityId(obj, typeName),
                "Race" => ParseRaceEntityId(obj, typeName),
                "Experience" => ParseExperienceEntityId(obj, typeName),
                "Product" => ParseProductEntityId(obj, typeName),
                "Circuit" => ParseCircuitEntityId(obj, typeName),
                "ExperienceGroup" => ParseExperienceGroupEntityId(obj, typeName),
                "LocationProduct" => ParseLocationProductEntityId(obj, typeName),
                "ExperienceProduct" => ParseExperienceProductEntityId(obj, typeName),
                "PaymentMethod" => ParsePaymentMethodEntityId(obj, typeName),
                _ => throw new global::System.NotSupportedException()
            };
        }

        /// <inheritdoc />
        public string Format(global::StrawberryShake.EntityId entityId)
        {
            return entityId.Name switch
            {
                "Order" => FormatOrderEntityId(entityId),
                "RaceTicket" => FormatRaceTicketEntityId(entityId),
                "OrderProduct" => FormatOrderProductEntityId(entityId),
                "Location" => FormatLocationEntityId(entityId),
                "Race" => FormatRaceEntityId(entityId),
                "Experience" => FormatExperienceEntityId(entityId),
                "Product" => FormatProductEntityId(entityId),
                "Circuit" => FormatCircuitEntityId(entityId),
                "ExperienceGroup" => FormatExperienceGroupEntityId(entityId),
                "LocationProduct" => FormatLocationProductEntityId(entityId),
                "ExperienceProduct" => FormatExperienceProductEntityId(entityId),
                "PaymentMethod" => FormatPaymentMethodEntityId(entityId),
                _ => throw new global::System.NotSupportedException()
            };
        }

        private global::StrawberryShake.EntityId ParseOrderEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetInt32());

        private string FormatOrderEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteNumber("id", (int)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseRaceTicketEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatRaceTicketEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseOrderProductEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetInt32());

        private string FormatOrderProductEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteNumber("id", (int)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseLocationEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatLocationEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseRaceEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatRaceEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseExperienceEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatExperienceEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseProductEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatProductEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseCircuitEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatCircuitEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseExperienceGroupEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatExperienceGroupEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseLocationProductEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatLocationProductEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParseExperienceProductEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatExperienceProductEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }

        private global::StrawberryShake.EntityId ParsePaymentMethodEntityId(
            global::System.Text.Json.JsonElement obj,
            string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString());

        private string FormatPaymentMethodEntityId(
            global::StrawberryShake.EntityId entityId)
        {
            using var arrayWriter = new StrawberryShake.Internal.ArrayWriter();
            using var writer = new Utf8JsonWriter(arrayWriter, _options);
            writer.WriteStartObject();
            writer.WriteString("__typename", entityId.Name);
            writer.WriteString("id", (string)entityId.Value);
            writer.WriteEndObject();
            writer.Flush();
            return global::System.Text.Encoding.UTF8.GetString(
                arrayWriter.GetInternalBuffer(),
                0,
                arrayWriter.Length);
        }
    }
}
