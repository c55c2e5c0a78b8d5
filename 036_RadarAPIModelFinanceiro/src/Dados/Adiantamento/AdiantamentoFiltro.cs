/*
 * Query criteria for advances. It extends WKBaseFiltro with treasury and link ids, an open-value
 * amount, a month-year range and three boolean switches. Unset bools are false and ValorAberto
 * defaults to zero.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Types;

namespace Radar.API.Model.Financeiro.Dados.Adiantamento;
public class AdiantamentoFiltro : WKBaseFiltro
{
    public string IdTesouraria { get; set; }
    public string IdEstornoVinculado { get; set; }
    public string IdTituloVinculado { get; set; }
    public string IdBaixaVinculada { get; set; }
    public string IdTELVOZO { get; set; }
    public double ValorAberto { get; set; }
    public MonthYear MesAnoInicial { get; set; }
    public MonthYear MesAnoFinal { get; set; }
    public bool SomenteEmAberto { get; set; }
    public bool PossuiVinculoEstorno { get; set; }
    public bool PossuiVinculoBaixa { get; set; }
}
