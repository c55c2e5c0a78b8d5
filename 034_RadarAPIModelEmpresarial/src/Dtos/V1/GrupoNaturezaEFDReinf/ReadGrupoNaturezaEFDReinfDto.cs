using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.GrupoNaturezaEFDReinf;

/// <summary>
/// Classe para leitura de um Grupo de Natureza do EFD Reinf no serviço versão 1
/// </summary>
public record ReadGrupoNaturezaEFDReinfDto : ReadDtoBase
{
   /// <summary>
   /// Código do Grupo Natureza EFD Reinf
   /// </summary>
   [MaxLength(5)]
   public string? Codigo { get; set; }

   /// <summary>
   /// Descrição do Grupo Natureza EFD Reinf
   /// </summary>
   [MaxLength(30000)]
   public string? Descricao { get; set; }
}
