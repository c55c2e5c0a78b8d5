using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

/// <summary>
/// Filtro de uma operação comercial.
/// </summary>
public record OperacaoComercialFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Identificador da empresa que possui a operação comercial.
    /// </summary>
    public string IdFilial { get; set; }
    
    /// <summary>
    /// Tipos de nota fiscal da operação comercial.
    /// </summary>
    public TipoNfFiltroDto TipoNf { get; set; }
    
    /// <summary>
    /// Descrição da operação comercial.
    /// </summary>
    [MaxLength(100)]
    public string Descricao { get; set; }
    
    /// <summary>
    /// Classe de produto da operação comercial.
    /// </summary>
    public TipoClasseProdutoFiltroDto ClasseProduto { get; set; }
    
    /// <summary>
    /// Tipo de operação comercial.
    /// </summary>
    public OperacaoComercialFiltroTipoOperacaoDto TipoOperacao { get; set; }

    /// <summary>
    /// Situação da operação comercial.
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
}
