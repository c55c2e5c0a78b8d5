/*
 * Base for portal payment services. GetDataPagamentoFinal gives the latest payment date a record
 * may have to be shown: it returns the date unchanged for NaoConsiderar, and otherwise asks
 * FeriadoBiz for a working day.
 */
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Core.Helper;
using WK.Radar.Folha.Relatorio.Leiaute;
using WK.Radar.Objetos.Enums;
using WK.Radar.Relatorio.Leiaute;
using WK.Radar.Helper;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public abstract class PagamentoService
    {
        protected FeriadoBiz GetFeriadoBiz()
        {
            return DependencyHelper.GetInstance<FeriadoBiz>();
        }

        protected PagamentoService()
        {
        }

        protected DateTime GetDataPagamentoFinal(ushort idFilial, TipoDiasAnterioresPagamento diasAnterioresPagamento, bool desconsiderarSabadoDiaUtil, DateTime data)
        {
            if (diasAnterioresPagamento == TipoDiasAnterioresPagamento.NaoConsiderar)
            {
                return data;
            }
            // The search starts the day after the given date. The enum's numeric value is passed
            // as the day count, the Saturday flag is inverted from the "disregard" setting, and
            // national holidays are used.
            return GetFeriadoBiz().GetDiaUtil(
                idFilial,
                data.AddDays(1),
                !desconsiderarSabadoDiaUtil,
                false,
                (short)diasAnterioresPagamento,
                TipoFeriado.Nacional);
        }
    }
}
