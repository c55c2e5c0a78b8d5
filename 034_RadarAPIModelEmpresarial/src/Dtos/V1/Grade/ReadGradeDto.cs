using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Grade;

/// <summary>
/// Classe para leitura de uma Grade no serviço versão 1
/// </summary>
public record ReadGradeDto : ReadDtoBase
{
   /// <summary>
   /// Código da Grade
   /// </summary>
   public uint Codigo { get; set; }

   /// <summary>
   /// Descrição da Grade
   /// </summary>
   [MaxLength(50)]
   public string? Descricao { get; set; }

   /// <summary>
   /// Itens Grade
   /// </summary>
   public ReadItemGradeDto[] Itens { get; set; } = null!;
}
