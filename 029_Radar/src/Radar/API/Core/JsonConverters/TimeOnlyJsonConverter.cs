/*
 * Converts non-nullable TimeOnly values to and from JSON strings through
 * TimeParseHelper.ToTimeOnly.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class TimeOnlyJsonConverter : JsonConverter<TimeOnly>
    {
        public override TimeOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var timeString = reader.GetString()!;

            if (string.IsNullOrWhiteSpace(timeString))
			{
                // Blank input cannot be null here, so it becomes midnight; a blank string and
                // "00:00" therefore read identically.
                return TimeOnly.MinValue;
			}

            return TimeParseHelper.ToTimeOnly(timeString);
        }

        public override void Write(Utf8JsonWriter writer, TimeOnly value, JsonSerializerOptions options)
        {
            // Output such as 08:05:00 matches the HH:mm:ss format that Read accepts.
            var timeString = value.ToString("r"); //RFC 1123 Format.

            writer.WriteStringValue(timeString);
        }
    }
}
