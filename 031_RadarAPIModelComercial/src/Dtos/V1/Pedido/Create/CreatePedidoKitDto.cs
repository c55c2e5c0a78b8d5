/*
 * Requests a product kit in an order: the product model, its kit code, and a quantity checked with
 * the same attributes as released quantities.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public class CreatePedidoKitDto
{
    [Required]
    public ProdutoServicoModel Produto { get; set; }

    [Required]
    public int CodigoKit { get; set; }

    [Required]
    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    public double Quantidade { get; set; }
}
