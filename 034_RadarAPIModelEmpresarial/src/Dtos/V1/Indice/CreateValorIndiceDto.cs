/*
 * One dated numeric value of an index, sent inside the Valores list of CreateIndiceDto.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice;

public record CreateValorIndiceDto
{
    [Required]
    public DateOnly Data { get; set; }
    [Required]
    public double Valor  { get; set; }
}
