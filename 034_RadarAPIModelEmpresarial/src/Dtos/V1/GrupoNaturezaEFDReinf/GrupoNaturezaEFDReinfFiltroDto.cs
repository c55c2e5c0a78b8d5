using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.GrupoNaturezaEFDReinf;

/// <summary>
/// Filtro de Grupo de Natureza do EFD Reinf para consulta no serviço versão 1
/// </summary>
public record GrupoNaturezaEFDReinfFiltroDto : FiltroDtoBase
{
   /// <summary>
   /// Código do Grupo Natureza EFD Reinf
   /// </summary>
   [MaxLength(5)]
   public string? Codigo { get; set; }
}
