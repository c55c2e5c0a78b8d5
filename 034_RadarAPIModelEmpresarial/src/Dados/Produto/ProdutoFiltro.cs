/*
 * Product filter with string criteria, a TipoProdutoFiltro and a situation choice.
 * DataHoraAlteracao is a non-nullable DateTime, so it holds DateTime.MinValue when unset.
 * DesconsiderarCaracteristicaRWWS defaults to false.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoFiltro : WKBaseFiltro
{
    public TipoProdutoFiltro Tipo { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
    public string Codigo { get; set; }
    public string Nome { get; set; }
    public string Descricao { get; set; }
    public string GTIN { get; set; }
    public string Referencia { get; set; }
    public string ReferenciaGrade { get; set; }
    public DateTime DataHoraAlteracao { get; set; }
    public bool DesconsiderarCaracteristicaRWWS { get; set; }
    public string Classificacao { get; set; }
}
