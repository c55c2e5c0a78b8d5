/*
 * Signals that a date, month/year or time string failed parsing.
 */
using System;

namespace Radar.API.Core.Exceptions
{
	public sealed class InputParseErrorException : Exception
    {
        public InputParseErrorException(string message) : base(message)
        {

        }
	}
}
