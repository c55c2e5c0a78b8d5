/*
 * Validates volume input. Quantidade uses TamanhoCurrencyV4(14, 0) while both weights use (14, 4),
 * all three also carry NumeroPositivo, and Especie, Marca and NumeroInicial are capped at 60, 60
 * and 18 characters.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoVolumeDto
{
    [TamanhoCurrencyV4(14, 0)]
    [NumeroPositivo]
    public decimal? Quantidade { get; set; }

    [MaxLength(60)]
    public string Especie { get; set; }

    [MaxLength(60)]
    public string Marca { get; set; }

    [MaxLength(18)]
    public string NumeroInicial { get; set; }

    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    public decimal? PesoBruto { get; set; }

    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    public decimal? PesoLiquido { get; set; }
}
