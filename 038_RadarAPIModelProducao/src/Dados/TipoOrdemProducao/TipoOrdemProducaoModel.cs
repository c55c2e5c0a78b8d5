/*
 * A filter and model pair: the filter narrows by code and an active/inactive choice, and the model
 * carries a code, a description and a boolean inactive flag.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.TipoOrdemProducao;

public class TipoOrdemProducaoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
}

public class TipoOrdemProducaoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public bool Inativo { get; set; }
}
