using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoRecurso;

/// <summary>
/// DTO para filtrar uma lista de <c>Tipos de Recurso</c>
/// </summary>
public record TipoRecursoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código
    /// </summary>
    [MaxLength(length: 10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Tipo
    /// </summary>
    public TipoTipoRecursoDto Tipo { get; set; }

    /// <summary>
    /// Situação
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
}
