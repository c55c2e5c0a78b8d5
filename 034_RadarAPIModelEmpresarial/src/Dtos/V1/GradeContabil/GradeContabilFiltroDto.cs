using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.GradeContabil;

/// <summary>
/// Filtro de Grade Contábil para consulta no serviço versão 1
/// </summary>
public record GradeContabilFiltroDto : FiltroDtoBase
{
   /// <summary>
   /// Processo
   /// </summary>
   public ProcessoGradeContabilDto Processo { get; set; }

   /// <summary>
   /// Situação
   /// </summary>
   public FiltroAtivoInativoDto Situacao { get; set; }
}
