using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo;

/// <summary>
/// DTO para filtrar uma lista de <c>Tipos de Período</c>
/// </summary>
public record TipoPeriodoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Módulos
    /// </summary>
    public ModuloTipoPeriodoDto[] Modulos { get; set; }

    /// <summary>
    /// Código
    /// </summary>
    [MaxLength(length: 10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    [MaxLength(length: 30)]
    public string Descricao { get; set; }
}
