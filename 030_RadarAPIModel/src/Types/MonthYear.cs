/*
 * Wraps a DateOnly fixed to day 1, so two values for the same month and year hold equal fields and
 * compare equal under default struct equality.
 */
using System.Globalization;

namespace Radar.API.Model.Types
{
    public readonly struct MonthYear
    {
        public readonly DateOnly Date; //Sempre mês + 01

        public MonthYear(DateOnly dateOnly)
        {
            Date = new DateOnly(dateOnly.Year, dateOnly.Month, 1);
        }

        /// <summary>
        /// The arguments are month then year, and a month such as 13 makes DateOnly throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MonthYear(int month, int year)
        {
            Date = new DateOnly(year, month, 1);
        }

        public int Year { get { return Date.Year; } }
        public int Month { get { return Date.Month; } }

        public override string ToString()
        {
            // Example: March 2024 formats as "03/2024", with the invariant culture's separator.
            return Date.ToString("MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
