/*
 * One entry of PedidoModel's Vendedores or Representantes list, holding only an Id.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoVendedorRepresentante
{
    public string Id { get; set; }
}
