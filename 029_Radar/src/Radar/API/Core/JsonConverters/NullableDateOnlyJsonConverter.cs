/*
 * Converts DateOnly? to and from JSON, keeping null apart from the zero date: a missing value
 * writes JSON null, and other dates are written as dd/MM/yyyy.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableDateOnlyJsonConverter : JsonConverter<DateOnly?>
    {
        public override DateOnly? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? s = reader.GetString();
            if (s is null)
                return null;

            // An empty string or "0000-00-00" gives new DateOnly(), which equals
            // DateOnly.MinValue; whitespace-only text is not caught here and goes to
            // DateParseHelper.
            if (string.IsNullOrEmpty(s) || s.Equals("0000-00-00", StringComparison.InvariantCultureIgnoreCase))
                return new DateOnly();

            return DateParseHelper.ToDateOnly(s);
        }

        public override void Write(Utf8JsonWriter writer, DateOnly? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
            {
                writer.WriteNullValue();
                return;
            }

            // Because MinValue is written as null, reading that output back yields null, not the
            // zero date.
            string? s = null;
            // "/" is written with the invariant culture, and MinValue becomes JSON null.
            if (value.Value != DateOnly.MinValue)
                s = value.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

            writer.WriteStringValue(s);
        }
    }
}
