using System;
using System.Globalization;

using Radar.API.Core.Exceptions;

using Radar.API.Model.Types;

namespace Radar.API.Core.Helpers
{
	public static class DateParseHelper
	{
		/// <summary>
		/// Only day/month/year orders with four-digit years are accepted, using either slashes or
		/// dashes as separators.
		/// </summary>
		private static readonly string[] _validDateOnlyFormats = new[]
		{
			"dd/MM/yyyy",
			"yyyy/MM/dd",
			"dd-MM-yyyy",
			"yyyy-MM-dd"
		};

		private static readonly string[] _validDateTimeFormats = new[]
		{
			"dd/MM/yyyy",
			"yyyy/MM/dd",
			"dd-MM-yyyy",
			"yyyy-MM-dd",
			//-------------------
			//LiteralFormats
			//-------------------
			"s",                            //Sortable date/time (mix between date and time).
			"o",                            //Round-trip date/time (mix between date and time).
			//-------------------
			//CustomFormats
			//-------------------
			"yyyy-MM-ddTHH:mm:ss.ffffff",   //6 decimal places
			"yyyy-MM-ddTHH:mm:ss.fffff",    //5 decimal places
			"yyyy-MM-ddTHH:mm:ss.ffff",     //4 decimal places
			"yyyy-MM-ddTHH:mm:ss.fff"       //3 decimal places
		};

		/// <summary>
		/// With "MM/yy", "03/24" becomes March 2024; the day is always 1.
		/// </summary>
		private static readonly string[] _validMonthYearFormats = new[]
		{
			"MM/yyyy",
			"MM/yy",
			"yyyy/MM"
		};

		private static readonly string[] _invalidFormats = new[]
		{
			"HH:mm:ss",
			"HH:mm"
		};

		public static DateOnly ToDateOnly(string date)
		{
			// Parsing uses the invariant culture, so separators and digits do not depend on the
			// server locale.
			if (!DateOnly.TryParseExact(date, _validDateOnlyFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
			{
				throw new InputParseErrorException($"A data informada '{date}' é inválida.");
			}

			return result;
		}

		public static MonthYear ToMonthYear(string date)
		{
			if (!DateOnly.TryParseExact(date, _validMonthYearFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
			{
				throw new InputParseErrorException($"A data informada '{date}' é inválida.");
			}

			return new(result);
		}

		public static DateTime ToDateTime(string dateTime)
		{
			//We need to manually check for invalid formats, because some of them may end up being incorrectly parsed (as if they were dates).
			bool invalidFormatDetected = DateTime.TryParseExact(dateTime, _invalidFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

			if (invalidFormatDetected)
			{
				throw new InputParseErrorException($"A data/hora informada '{dateTime}' é inválida.");
			}

			if (!DateTime.TryParseExact(dateTime, _validDateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
			{
				throw new InputParseErrorException($"A data/hora informada '{dateTime}' é inválida.");
			}

			return result;
		}
	}
}
