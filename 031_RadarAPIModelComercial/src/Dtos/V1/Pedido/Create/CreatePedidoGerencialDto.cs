/*
 * Unlike the other DTOs, Valor is non-nullable, so an omitted amount stays 0.
 */
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public class CreatePedidoGerencialDto
{
    public string? IdConta { get; set; }

    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo] public double Valor { get; set; }
}
