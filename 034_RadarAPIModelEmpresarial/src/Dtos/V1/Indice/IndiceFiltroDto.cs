/*
 * Index query filter: an optional name of at most 100 characters, a value date and a format
 * filter.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice;

public record IndiceFiltroDto : FiltroDtoBase
{
    [MaxLength(100)]
    public string? Nome { get; set; }

    public DateOnly DataValor { get; set; }

    public IndiceFormatoFiltroDto Formato { get; set; }
}
