using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.InformacaoComplementar;

/// <summary>
/// Classe de filtro de Informação Complementar
/// </summary>
public class InformacaoComplementarFiltro : WKBaseFiltro
{
    /// <summary>
    /// Grupos de filtros relacionados à informações complementares
    /// </summary>
    /// <value>
    /// Utiliza a classe <see cref="GrupoInformacaoComplementarFiltro"/>
    /// Informar o valor para alguns ou todos os atributos.
    /// </value>
    
    public GrupoInformacaoComplementarFiltro Grupo { get; set; }
    
    /// <summary>
    /// Enumerado da situação do cadastro
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="Model.Dados.Filtro.FiltroAtivoInativo"/>
    /// </value>
    
    public Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
    
    /// <summary>
    /// Descrição da informação complementar
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Código da informação complementar
    /// </summary>
    public string Codigo { get; set; }
}
