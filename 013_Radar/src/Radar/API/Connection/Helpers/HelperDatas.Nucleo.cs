using System;

namespace Radar.API.Connection.Helpers
{
    /// <summary>
    /// The part of HelperDatas that converts the core's date records (REG_WKDMA day/month/year,
    /// REG_WKMA month/year). An empty or impossible date is DateTime.MinValue, and
    /// DateTime.MinValue gives the empty record.
    /// </summary>
    public static partial class HelperDatas
    {
        public static unsafe DateTime ToDateTime(REG_WKDMA regDma)
        {
            int dia = Module1.GetDia(&regDma), mes = Module1.GetMes(&regDma), ano = Module1.GetAno(&regDma);
            if (ano < 1 || mes < 1 || mes > 12 || dia < 1 || dia > DateTime.DaysInMonth(ano, mes))
                return DateTime.MinValue;
            return new DateTime(ano, mes, dia);
        }

        public static unsafe DateTime ToDateTime(REG_WKMA regMa)
        {
            int mes = Module1.GetMes(&regMa), ano = Module1.GetAno(&regMa);
            if (ano < 1 || mes < 1 || mes > 12)
                return DateTime.MinValue;
            return new DateTime(ano, mes, 1);
        }

        /// <summary>
        /// A date given as the core's packed value (the content of a REG_WKDMA).
        /// </summary>
        public static DateTime ToDateTime(uint data)
        {
            return HelperDatas.ToDateTime(new REG_WKDMA { m_ulData = data });
        }

        public static unsafe REG_WKDMA ToREG_WKDMA(DateTime data)
        {
            REG_WKDMA regDma = default;
            if (data != DateTime.MinValue)
                Module1.SetDiaMesAno(&regDma, data.Day, data.Month, data.Year);
            return regDma;
        }

        public static unsafe REG_WKMA ToREG_WKMA(DateTime data)
        {
            REG_WKMA regMa = default;
            if (data != DateTime.MinValue)
                Module1.SetMesAno(&regMa, data.Month, data.Year);
            return regMa;
        }
    }
}
