/*
 * Parses HH:mm, H:mm or HH:mm:ss strings into TimeOnly; H:mm admits single-digit hours such as
 * 9:05, and any other input throws InputParseErrorException.
 */
using System;

using Radar.API.Core.Exceptions;

namespace Radar.API.Core.Helpers
{
	public static class TimeParseHelper
	{
		private static readonly string[] _validFormats = new[]
		{
			"HH:mm",
			"H:mm",
			"HH:mm:ss"
		};
		
		public static TimeOnly ToTimeOnly(string time)
		{
			if (!TimeOnly.TryParseExact(time, _validFormats, out var result))
			{
				throw new InputParseErrorException($"O horário informado '{time}' é inválido.");
			}

			return result;
		}
	}
}
