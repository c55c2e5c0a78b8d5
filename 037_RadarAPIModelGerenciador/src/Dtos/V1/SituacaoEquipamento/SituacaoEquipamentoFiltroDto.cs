/*
 * Query filter for SituacaoEquipamento on FiltroDtoBase, where Codigo is capped at 25 characters,
 * tighter than Modelo's 60, and Nome at 200.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.SituacaoEquipamento;

public record SituacaoEquipamentoFiltroDto : FiltroDtoBase
{
    [MaxLength(25)]
    public string? Codigo { get; set; }

    [MaxLength(200)]
    public string? Nome { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
