/*
 * Converts DateOnly to and from JSON text as dd/MM/yyyy, with DateOnly.MinValue as the empty
 * value: it is written as JSON null, and null or blank text reads back as MinValue, so an empty
 * date round-trips.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class DateOnlyJsonConverter : JsonConverter<DateOnly>
    {
        public override DateOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString gives null for a JSON null token and throws for a number or other
            // non-string token.
            var s = reader.GetString();
            if (string.IsNullOrWhiteSpace(s))
                return DateOnly.MinValue;

            return DateParseHelper.ToDateOnly(s);
        }

        public override void Write(Utf8JsonWriter writer, DateOnly value, JsonSerializerOptions options)
        {
            string? s = null;
            // Written with the invariant culture, so the separator is always "/" and the text
            // reads back.
            if (value != DateOnly.MinValue)
                s = value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

            writer.WriteStringValue(s);
        }
    }
}
