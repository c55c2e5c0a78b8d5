/*
 * Parses text with DateParseHelper.ToMonthYear and formats with MonthYear.ToString, so both
 * directions follow MonthYear's own text form.
 */
using Radar.API.Core.Helpers;
using Radar.API.Model.Types;

namespace Radar.API.Core.TypeConverters
{
    public class MonthYearTypeConverter : StringTypeConverterBase<MonthYear>
    {
        protected override MonthYear Parse(string s) => DateParseHelper.ToMonthYear(s);
        protected override string? ToIsoString(MonthYear source) => source.ToString();
    }
}
