using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoVencimento;

/// <summary>
/// DTO para filtrar uma lista de <c>Tipos de Vencimento</c>
/// </summary>
public record VencimentoFiltroDto : FiltroDtoBase
{
}
