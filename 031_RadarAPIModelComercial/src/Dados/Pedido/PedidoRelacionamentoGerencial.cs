/*
 * Wraps a list of PedidoGerencial; the list stays null until assigned.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public record PedidoRelacionamentoGerencial
{
    public List<PedidoGerencial> Gerenciais { get; set; } = null!;
}
