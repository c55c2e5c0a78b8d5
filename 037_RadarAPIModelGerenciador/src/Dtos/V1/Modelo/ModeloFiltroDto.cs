/*
 * Query filter for Modelo on FiltroDtoBase, with optional Codigo and Nome under the same 60 and
 * 200 character caps, plus a Situacao.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Modelo;

public record ModeloFiltroDto : FiltroDtoBase
{
    [MaxLength(60)]
    public string? Codigo { get; set; }

    [MaxLength(200)]
    public string? Nome { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
