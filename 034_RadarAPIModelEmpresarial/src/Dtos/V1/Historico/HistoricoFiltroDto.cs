using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Historico;

/// <summary>
/// Filtro de Histórico para consulta no serviço versão 1
/// </summary>
public record HistoricoFiltroDto : FiltroDtoBase;
