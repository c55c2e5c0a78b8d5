/*
 * Index read model: initial and final dates, format, increment type, inactive flag, symbol of up
 * to four characters, name and its list of dated values.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice;

public record ReadIndiceDto : ReadDtoBase
{
    public DateOnly DataInicial { get; set; }

    public DateOnly DataFinal { get; set; }

    public IndiceFormatoDto Formato { get; set; }

    public IndiceTipoIncrementoDto TipoIncremento { get; set; }

    public bool Inativo { get; set; }

    [MaxLength(4)]
    public string Simbolo { get; set; }

    [MaxLength(100)]
    public string Nome { get; set; }

    /// <summary>
    /// Each entry pairs one date with one value.
    /// </summary>
    public List<ReadValorIndiceDto> Valores { get; set; }
}
