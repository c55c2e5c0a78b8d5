/*
 * Pairs an account id with a double amount in an order's read model.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoGerencialDto
{
    public string IdConta { get; set; } = null!;
    public double Valor { get; set; }
}
