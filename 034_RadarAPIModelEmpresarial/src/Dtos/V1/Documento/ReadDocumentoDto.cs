namespace Radar.API.Model.Empresarial.Dtos.V1.Documento;

using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Document as returned on read. Length limits match DocumentoFiltroDto so filter values and stored
/// values share one range. Status is exposed as the Inativo flag here, not as the Situacao enum
/// used by the filter.
/// </summary>
public record ReadDocumentoDto : ReadDtoBase
{
    /// <summary>
    /// Módulos relacionados ao documento.
    /// </summary>
    /// <value></value>
    public ModuloDocumentoDto[]? Modulos { get; set; }
    /// <summary>
    /// Código da filial onde o documento é valido.
    /// </summary>
    /// <value></value>
    public string? IdFilial { get; set; }
    /// <summary>
    /// Código do documento.
    /// </summary>
    /// <value></value>
    [MaxLength(10)]
    public string? Codigo { get; set; }
    /// <summary>
    /// Descrição do documento.
    /// </summary>
    /// <value></value>
    [MaxLength(50)]
    public string? Descricao { get; set; }
    /// <summary>
    /// Espécie definida na SEFAZ.
    /// </summary>
    /// <value></value>
    [MaxLength(3)]
    public string? Especie { get; set; }
    /// <summary>
    /// Série definida na SEFAZ.
    /// </summary>
    /// <value></value>
    [MaxLength(3)]
    public string? Serie { get; set; }
    /// <summary>
    /// Indica se o documento foi desativado.
    /// </summary>
    /// <value></value>
    public bool Inativo { get; set; }
}
