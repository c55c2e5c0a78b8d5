/*
 * Read model of a FluxoProcesso, extending ReadDtoBase with a MaxLength-limited code and
 * description, a non-nullable order-type id and three flags.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.FluxoProcesso;

public record ReadFluxoProcessoDto : ReadDtoBase
{
    [MaxLength(10)]
    public string? Codigo { get; set; }

    [MaxLength(50)]
    public string? Descricao { get; set; }

    public string IdTipoOrdemProducao { get; set; } = null!;

    public bool ProducaoExterna { get; set; }

    public bool FluxoNaoSequencial { get; set; }

    public bool Inativo { get; set; }

}
