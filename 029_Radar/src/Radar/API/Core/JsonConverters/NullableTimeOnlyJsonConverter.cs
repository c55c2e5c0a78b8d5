/*
 * Converts nullable TimeOnly values to and from JSON strings, delegating parsing to
 * TimeParseHelper.ToTimeOnly.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableTimeOnlyJsonConverter : JsonConverter<TimeOnly?>
    {
        public override TimeOnly? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var timeString = reader.GetString()!;

            // Empty or whitespace strings read as null rather than reaching the parser, which
            // would throw on them.
            if (string.IsNullOrWhiteSpace(timeString))
            {
                return null;
            }

            return TimeParseHelper.ToTimeOnly(timeString);
        }

        public override void Write(Utf8JsonWriter writer, TimeOnly? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
            {
                writer.WriteNullValue();
                return;
            }

            // The "r" pattern writes a TimeOnly as HH:mm:ss, e.g. 14:30:00, one of the formats
            // Read accepts, so written values read back unchanged.
            writer.WriteStringValue(value.Value.ToString("r")); //RFC 1123 Format.
        }
    }
}
