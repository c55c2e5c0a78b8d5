using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.InformacaoBancaria;

/// <summary>
/// Filtro de informação bancária
/// </summary>
public class InformacaoBancariaFiltro : WKBaseFiltro
{
    /// <summary>
    /// Código da Informação Bancária
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Código do TELVOZO quebrado por _
    /// </summary>
    public string IdTELVOZO { get; set; }

    /// <summary>
    /// Código do portador vinculado à informação bancária
    /// </summary>
    public string IdPortador { get; set; }

    /// <summary>
    /// Tipo de conta bancária
    /// </summary>
    public TipoContaBancaria TipoConta { get; set; }
    
    /// <summary>
    /// Tipo da Chave para endereçamento.
    /// Utilizado apenas no Pix, quando preenchido com algum valor diferente de <see cref="TipoChaveEnderecamento.Nenhum"/> busca por informações bancárias que utilizam o Pix.
    /// </summary>
    public TipoChaveEnderecamento TipoChaveEnderecamento { get; set; }

    /// <summary>
    /// Se true, busca apenas as informações bancárias padrão
    /// </summary>
    public bool ApenasContaPadrao { get; set; }
    
    /// <summary>
    /// Enumerado para trazer apenas as informações bancárias ativas ou inativas
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="Model.Dados.Filtro.FiltroAtivoInativo"/>
    /// </value>
    public Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
}
