using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

/// <summary>
/// Tipos de operações comerciais por cliente que fazem parte do filtro.
/// </summary>
public record OperacaoComercialFiltroTipoOperacaoClienteDto
{
    /// <summary>
    /// Identificador do cliente tomador da operação comercial.
    /// </summary>
    public string IdCliente { get; set; }
    
    /// <summary>
    /// Tipo de pessoa do cliente na operação comercial.
    /// </summary>
    public TipoPessoaFiltroDto Pessoa { get; set; }
    
    /// <summary>
    /// Tipo de movimento da operação comercial (dentro ou fora do estado de origem).
    /// </summary>
    public TipoAlcanceOperacaoFiltroDto AlcanceOperacao { get; set; }
    
    /// <summary>
    /// Tipo de movimento da operação comercial (dentro ou fora do Brasil).
    /// </summary>
    public TipoDestinoOperacaoDto DestinoOperacao { get; set; }
    
    /// <summary>
    /// Tipo de contribuinte do ICMS do cliente na operação comercial.
    /// </summary>
    public TipoContribuinteIcmsDto ContribuinteIcms { get; set; }

    /// <summary>
    /// Indica se aceita obrigações do Simples Nacional.
    /// </summary>
    public TipoOptanteSimplesNacionalDto OptanteSimplesNacional { get; set; }
    
    /// <summary>
    /// Indica se aceita obrigações pertinentes a benefícios da Suframa.
    /// </summary>
    public TipoBeneficioSuframaDto BeneficioSuframa { get; set; }
}
