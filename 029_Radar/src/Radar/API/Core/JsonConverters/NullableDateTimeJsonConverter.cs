/*
 * Converts DateTime? to and from JSON. Null or blank text reads as null, and other text goes to
 * DateParseHelper.ToDateTime; writing turns both null and DateTime.MinValue into JSON null.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableDateTimeJsonConverter : JsonConverter<DateTime?>
    {
        public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var s = reader.GetString();
            if (string.IsNullOrWhiteSpace(s))
                return null;

            return DateParseHelper.ToDateTime(s);
        }

        public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            string? s = null;
            // The sortable "s" pattern gives yyyy-MM-ddTHH:mm:ss, dropping fractional seconds and
            // any Kind or offset marker.
            if (value.Value != DateTime.MinValue)
                s = value.Value.ToString("s");

            writer.WriteStringValue(s);
        }
    }
}
