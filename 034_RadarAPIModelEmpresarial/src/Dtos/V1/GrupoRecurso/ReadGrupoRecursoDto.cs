using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.GrupoRecurso;
/// <summary>
/// Classe para leitura de um Grupo de Recurso no serviço versão 1
/// </summary>
public record ReadGrupoRecursoDto : ReadDtoBase
{
   /// <summary>
   /// Código do Grupo de Recurso
   /// </summary>
   [MaxLength(10)]
   public string? Codigo { get; set; }

   /// <summary>
   /// Descrição do Grupo de Recurso
   /// </summary>
   [MaxLength(50)]
   public string? Descricao { get; set; }

   /// <summary>
   /// Id do Grupo
   /// </summary>
   public string? IdGrupo { get; set; }
}
