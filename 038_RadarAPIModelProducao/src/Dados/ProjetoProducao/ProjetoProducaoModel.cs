/*
 * A filter and model pair where both use one situation enum instead of an active flag; the model
 * also stores a group id.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.ProjetoProducao;

public class ProjetoProducaoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public TipoSituacaoProjetoProducao Situacao { get; set; }   
}

public class ProjetoProducaoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public string? IdGrupo { get; set; }
    public TipoSituacaoProjetoProducao Situacao { get; set; }
}
