/*
 * Carries optional search criteria for listing defects; no member is required, and the two text
 * criteria carry length limits.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Defeito;

/// <summary>
/// Dto de Filtro de Defeito
/// </summary>
public record class DefeitoFiltroDto : FiltroDtoBase
{
    [MaxLength(60)]
    public string Codigo { get; set; }

    [MaxLength(200)]
    public string Defeito { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }
}
