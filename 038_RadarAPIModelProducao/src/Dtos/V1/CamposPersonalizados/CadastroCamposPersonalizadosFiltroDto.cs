/*
 * Filter for listing custom-field registrations, adding a code and an active/inactive situation to
 * the shared filter base.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.CamposPersonalizados;
public record CadastroCamposPersonalizadosFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Data-annotation validation rejects codes longer than 10 characters.
    /// </summary>
    [MaxLength(10)]
    public string Codigo { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }
}
