using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.GradeContabil;

/// <summary>
/// Classe de filtro de grade contábil
/// </summary>
public class GradeContabilFiltro : WKBaseFiltro
{
    /// <summary>
    /// Identifica se a grade contábil é de venda ou de baixa no financeiro
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="ProcessoGradeContabil"/>
    /// </value>
    public ProcessoGradeContabil Processo { get; set; }

    /// <summary>
    /// Enumerado da situação do cadastro
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="Model.Dados.Filtro.FiltroAtivoInativo"/>
    /// </value>
    public Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
}
