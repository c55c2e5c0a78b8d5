/*
 * Parses text with TimeParseHelper.ToTimeOnly and formats with "r", which gives HH:mm:ss and drops
 * fractional seconds.
 */
using Radar.API.Core.Helpers;
using System;

namespace Radar.API.Core.TypeConverters
{
    public class TimeOnlyTypeConverter : StringTypeConverterBase<TimeOnly>
    {
        protected override TimeOnly Parse(string s) => TimeParseHelper.ToTimeOnly(s);
        protected override string? ToIsoString(TimeOnly source) => source.ToString("r");
    }
}
