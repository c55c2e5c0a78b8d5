using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Grade;

/// <summary>
/// Filtro de Grade para consulta no serviço versão 1
/// </summary>
public record GradeFiltroDto : FiltroDtoBase
{
   /// <summary>
   /// Código da Grade
   /// </summary>
   public uint Codigo { get; set; }
}
