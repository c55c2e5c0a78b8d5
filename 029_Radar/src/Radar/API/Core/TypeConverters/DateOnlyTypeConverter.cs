using Radar.API.Core.Helpers;
using System;
using System.Globalization;

namespace Radar.API.Core.TypeConverters
{
    public class DateOnlyTypeConverter : StringTypeConverterBase<DateOnly>
    {
        protected override DateOnly Parse(string s) => DateParseHelper.ToDateOnly(s);
        /// <summary>
        /// Written as dd/MM/yyyy with the invariant culture, so Parse reads it back whatever the
        /// thread culture.
        /// </summary>
        protected override string? ToIsoString(DateOnly source) => source.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
    }
}
