using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoRecurso;

/// <summary>
/// DTO que representa um <c>Tipo de Recurso</c>
/// </summary>
public record ReadTipoRecursoDto : ReadDtoBase
{
    /// <summary>
    /// Código
    /// </summary>
    [MaxLength(length: 10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    [MaxLength(length: 50)]
    public string Descricao { get; set; }

    /// <summary>
    /// Tipo
    /// </summary>
    public TipoTipoRecursoDto Tipo { get; set; }

    /// <summary>
    /// Se está inativo
    /// </summary>
    public bool Inativo { get; set; }
}
