/*
 * Adds the project's date, time, month-year, enum-as-string and decimal converters to the given
 * options and returns the same instance for chaining.
 */
using Radar.API.Core.JsonConverters;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Extensions
{
    public static class JsonConfiguration
    {
        public static JsonSerializerOptions ConfigureJson(this JsonSerializerOptions options)
        {
            // The serializer uses the first converter in the list that can handle a type, so the
            // order matters when two converters accept the same type.
            options.Converters.Add(new DateOnlyJsonConverter());
            options.Converters.Add(new NullableDateOnlyJsonConverter());
            options.Converters.Add(new TimeOnlyJsonConverter());
            options.Converters.Add(new NullableTimeOnlyJsonConverter());
            options.Converters.Add(new MonthYearJsonConverter());
            options.Converters.Add(new NullableMonthYearJsonConverter());
            options.Converters.Add(new DateTimeJsonConverter());
            options.Converters.Add(new NullableDateTimeJsonConverter());
            options.Converters.Add(new JsonStringEnumConverter());
            options.Converters.Add(new DecimalJsonConverter());
            return options;
        }
    }
}
