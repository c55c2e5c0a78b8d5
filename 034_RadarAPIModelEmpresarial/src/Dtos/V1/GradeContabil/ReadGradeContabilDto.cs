using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.GradeContabil;

/// <summary>
/// Classe para leitura de uma Grade Contábil no serviço versão 1
/// </summary>
public record ReadGradeContabilDto : ReadDtoBase
{
   /// <summary>
   /// Código da Grade Contábil
   /// </summary>
   [MaxLength(8)]
   public string? Codigo { get; set; }

   /// <summary>
   /// Descrição da Grade Contábil
   /// </summary>
   [MaxLength(39)]
   public string? Descricao { get; set; }

   /// <summary>
   /// Processo
   /// </summary>
   public ProcessoGradeContabilDto Processo { get; set; }

   /// <summary>
   /// Contabilidade Sintética
   /// </summary>  
   public bool ContabilizacaoSintetica { get; set; }

   /// <summary>
   /// Inativo
   /// </summary>
   public bool Inativo { get; set; }
}
