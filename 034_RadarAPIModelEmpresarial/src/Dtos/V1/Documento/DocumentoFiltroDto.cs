namespace Radar.API.Model.Empresarial.Dtos.V1.Documento;

using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Search filter for documents. Text limits are enforced only when data-annotation validation runs;
/// over-long values fail validation rather than being cut. Situacao is a non-nullable enum, so a
/// value is always sent, even when omitted.
/// </summary>
public record DocumentoFiltroDto : FiltroDtoBase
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
    /// Situacao atual do documento.
    /// </summary>
    /// <value></value>
    public TipoSituacaoDocumentoDto Situacao { get; set; }
}
