using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoRecolhimento;

/// <summary>
/// DTO que representa um <c>Tipo de Recolhimento</c>
/// </summary>
public record ReadTipoRecolhimentoDto : ReadDtoBase
{
    /// <summary>
    /// ID do município
    /// </summary>
    public string IdMunicipio { get; set; }

    /// <summary>
    /// Nome do tipo
    /// </summary>
    [MaxLength(length: 11)]
    public string Tipo { get; set; }

    /// <summary>
    /// Descrição do nome do tipo
    /// </summary>
    [MaxLength(length: 51)]
    public string Descricao { get; set; }
}
