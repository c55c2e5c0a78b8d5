using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoRecolhimento;

/// <summary>
/// DTO para filtrar uma lista de <c>Tipos de Recolhimento</c>
/// </summary>
public record TipoRecolhimentoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Tipo
    /// </summary>
    [MaxLength(length: 12)]
    public string Tipo { get; set; }

    /// <summary>
    /// Descrição do tipo
    /// </summary>
    [MaxLength(length: 52)]
    public string Descricao { get; set; }
}
