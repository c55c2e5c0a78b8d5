using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Historico;

/// <summary>
/// Classe para leitura de um Histórico no serviço versão 1
/// </summary>
public record ReadHistoricoDto : ReadDtoBase
{
   /// <summary>
   /// Código do Histórico
   /// </summary>
   [MaxLength(5)]
   public string? Codigo { get; set; }

   /// <summary>
   /// Classificação do Histórico
   /// </summary>
   [MaxLength(5)]
   public string? Classificacao { get; set; }

   /// <summary>
   /// Descrição do Histórico
   /// </summary>
   [MaxLength(499)]
   public string? Descricao { get; set; }
}
