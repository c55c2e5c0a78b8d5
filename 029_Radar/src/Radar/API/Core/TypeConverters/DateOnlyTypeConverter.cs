using Radar.API.Core.Helpers;
using System;

namespace Radar.API.Core.TypeConverters
{
    public class DateOnlyTypeConverter : StringTypeConverterBase<DateOnly>
    {
        protected override DateOnly Parse(string s) => DateParseHelper.ToDateOnly(s);
        /// <summary>
        /// "d" uses the current culture's short date pattern, so the output follows the thread
        /// culture.
        /// </summary>
        protected override string? ToIsoString(DateOnly source) => source.ToString("d");
    }
}
