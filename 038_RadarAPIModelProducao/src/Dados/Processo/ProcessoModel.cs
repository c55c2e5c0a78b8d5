/*
 * A filter that adds a code and an active/inactive choice to the base filter, paired with a model
 * holding a code, a description and an inactive flag.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.Processo;

public class ProcessoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
}

public class ProcessoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public bool Inativo { get; set; }
}
