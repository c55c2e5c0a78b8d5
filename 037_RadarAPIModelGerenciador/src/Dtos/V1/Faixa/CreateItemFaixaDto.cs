/*
 * One item of a faixa being created: a De–Ate range with its quantity, total value and unit value.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

public record CreateItemFaixaDto : CreateDtoBase
{
    [Required]
    public int De { get; set; }
    public int Ate { get; set; }

    public int Quantidade { get; set; }
    public double Valor { get; set; }
    public double ValorUnitario { get; set; }
}
