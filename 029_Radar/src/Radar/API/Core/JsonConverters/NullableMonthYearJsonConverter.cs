/*
 * Converts nullable MonthYear values to and from JSON strings, parsing input through
 * DateParseHelper.ToMonthYear.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

using Radar.API.Core.Helpers;

using Radar.API.Model.Types;

namespace Radar.API.Core.JsonConverters
{
	public sealed class NullableMonthYearJsonConverter : JsonConverter<MonthYear?>
	{
		public override MonthYear? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			var monthYearString = reader.GetString()!;

			// Blank or whitespace text becomes null instead of a parse error, so only non-empty
			// malformed text throws.
			if (string.IsNullOrWhiteSpace(monthYearString))
			{
				return null;
			}

			return DateParseHelper.ToMonthYear(monthYearString);
		}

		public override void Write(Utf8JsonWriter writer, MonthYear? value, JsonSerializerOptions options)
		{
			if (!value.HasValue)
			{
				writer.WriteNullValue();

				return;
			}

			string? monthYear = null;

			// A value whose Date is DateOnly.MinValue leaves monthYear null, which
			// WriteStringValue emits as JSON null.
			if (value.Value.Date != DateOnly.MinValue)
			{
				monthYear = value.ToString();
			}

			writer.WriteStringValue(monthYear);
		}
	}
}
