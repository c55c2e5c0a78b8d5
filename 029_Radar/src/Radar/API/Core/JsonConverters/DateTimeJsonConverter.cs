/*
 * Converts DateTime to and from JSON strings, with DateTime.MinValue standing for an absent date
 * in both directions; non-blank text is parsed by DateParseHelper.ToDateTime.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Helpers;

namespace Radar.API.Core.JsonConverters
{
    public sealed class DateTimeJsonConverter : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null or blank string reads as DateTime.MinValue, which writes back as null.
            var s = reader.GetString();
            if (string.IsNullOrWhiteSpace(s))
                return DateTime.MinValue;

            return DateParseHelper.ToDateTime(s);
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            string? s = null;
            // The "s" format gives yyyy-MM-ddTHH:mm:ss with no offset, so the value's Kind is not
            // written.
            if (value != DateTime.MinValue)
                s = value.ToString("s");

            // A null string is written as a JSON null token.
            writer.WriteStringValue(s);
        }
    }
}
