/*
 * Parses text with DateParseHelper.ToDateTime and formats with the sortable "s" pattern, which
 * drops fractional seconds.
 */
using Radar.API.Core.Helpers;
using System;

namespace Radar.API.Core.TypeConverters
{
    public class DateTimeTypeConverter : StringTypeConverterBase<DateTime>
    {
        protected override DateTime Parse(string s) => DateParseHelper.ToDateTime(s);
        protected override string? ToIsoString(DateTime source) => source.ToString("s");
    }
}
