/*
 * Index update payload whose fields are all nullable, with the same length limits as the read
 * model but no date range or increment type.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice;

public record UpdateIndiceDto : UpdateDtoBase
{
    public IndiceFormatoDto? Formato { get; set; }

    public bool? Inativo { get; set; }

    [MaxLength(4)]
    public string? Simbolo { get; set; }

    [MaxLength(100)]
    public string? Nome { get; set; }

    public List<UpdateValorIndiceDto>? Valores { get; set; }
}
