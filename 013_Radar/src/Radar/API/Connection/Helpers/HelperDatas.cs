/*
 * Converts dates between text, DateTime and the core's REG_WKDMA and REG_WKMA records, using
 * DateTime.MinValue as the single "no date" value throughout. Parsing maps blank, all-zero or
 * unparseable text to MinValue, and formatting maps MinValue back to either an empty string or a
 * zero placeholder.
 */
using Radar.API.Core;
using System;
using System.Globalization;





namespace Radar.API.Connection.Helpers
{
    public static partial class HelperDatas
    {
        public static DateTime ToDateTime(string valor, string formato)
        {
            // Null, empty or whitespace-only input is treated as no date.
            if (string.IsNullOrWhiteSpace(valor))
            {
                return DateTime.MinValue;
            }
            DateTime dtRetorno = DateTime.MinValue;
            // The all-zero placeholder that ToString writes skips parsing and stays MinValue.
            if (!string.Equals("00/00/0000", valor, StringComparison.InvariantCultureIgnoreCase))
            {
                // The Boolean result is ignored: on failure TryParseExact sets dtRetorno to
                // MinValue, so text that does not match the format, or names a day past the
                // month's end, also returns MinValue.
                DateTime.TryParseExact(valor, formato, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out dtRetorno);
            }
            return dtRetorno;
        }

        public static DateTime ToDateTime(string valor)
        {
            return HelperDatas.ToDateTime(valor, "dd/MM/yyyy");
        }

        public static string ToString(REG_WKMA regMa, bool isEmptyReturn)
        {
            return HelperDatas.ToString(HelperDatas.ToDateTime(regMa), isEmptyReturn, isMesAno: true);
        }

        public static string ToString(REG_WKDMA regDma, bool isEmptyReturn)
        {
            return HelperDatas.ToString(HelperDatas.ToDateTime(regDma), isEmptyReturn, isMesAno: false);
        }

        public static string ToString(uint data, bool isEmptyReturn)
        {
            return HelperDatas.ToString(HelperDatas.ToDateTime(data), isEmptyReturn, isMesAno: false);
        }

        /// <summary>
        /// Example: MinValue with isEmptyReturn false and isMesAno true gives "00/0000"; with
        /// isEmptyReturn true it gives an empty string, and any other date prints as dd/MM/yyyy or
        /// MM/yyyy in invariant culture.
        /// </summary>
        public static string ToString(DateTime data, bool isEmptyReturn, bool isMesAno)
        {
            if (isEmptyReturn)
            {
                return (!(data != DateTime.MinValue)) ? string.Empty : data.ToString((!isMesAno) ? "dd/MM/yyyy" : "MM/yyyy", CultureInfo.InvariantCulture);
            }
            return (!(data != DateTime.MinValue)) ? ((!isMesAno) ? "00/00/0000" : "00/0000") : data.ToString((!isMesAno) ? "dd/MM/yyyy" : "MM/yyyy", CultureInfo.InvariantCulture);
        }

        public static string ToString(DateTime data, bool isEmptyReturn)
        {
            return HelperDatas.ToString(data, isEmptyReturn, isMesAno: false);
        }

        /// <summary>
        /// Blank or unparseable text reaches the DateTime overload as MinValue.
        /// </summary>
        public static REG_WKDMA ToREG_WKDMA(string valor, string formato)
        {
            return HelperDatas.ToREG_WKDMA(HelperDatas.ToDateTime(valor, formato));
        }

        public static REG_WKMA ToREG_WKMA(string valor, string formato)
        {
            return HelperDatas.ToREG_WKMA(HelperDatas.ToDateTime(valor, formato));
        }
    }
}
