using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.GrupoRecurso;

/// <summary>
/// Filtro de Grupo de Recursos para consulta no serviço versão 1
/// </summary>
public record GrupoRecursoFiltroDto : FiltroDtoBase
{
   /// <summary>
   /// Código do Grupo de Recurso
   /// </summary>
   [MaxLength(10)]
   public string? Codigo { get; set; }
}
