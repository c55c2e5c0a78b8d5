/*
 * Converts MonthYear to and from JSON strings, with a MonthYear wrapping DateOnly.MinValue as the
 * empty value. That value is written as JSON null and is read back from null, blank or "00/0000"
 * text. Any other value goes through MonthYear.ToString and DateParseHelper.ToMonthYear.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Radar.API.Core.Helpers;
using Radar.API.Model.Types;

namespace Radar.API.Core.JsonConverters
{
    public sealed class MonthYearJsonConverter : JsonConverter<MonthYear>
    {
        public override MonthYear Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? s = reader.GetString();
            if (string.IsNullOrWhiteSpace(s) || s.Equals("00/0000", StringComparison.InvariantCultureIgnoreCase))
                return new MonthYear(DateOnly.MinValue);

            return DateParseHelper.ToMonthYear(s);
        }

        public override void Write(Utf8JsonWriter writer, MonthYear value, JsonSerializerOptions options)
        {
            string? s = null;
            if (value.Date != DateOnly.MinValue)
                s = value.ToString();

            writer.WriteStringValue(s);
        }
    }
}
