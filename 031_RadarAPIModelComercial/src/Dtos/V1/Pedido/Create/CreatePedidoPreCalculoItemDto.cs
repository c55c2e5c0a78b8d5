/*
 * Describes one item line of the pre-calculation request: product or service, price, quantity,
 * unit, optional discounts and references, and a kit flag.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoPreCalculoItemDto
{
    public ProdutoServicoDto ProdutoServico { get; set; }

    /// <summary>
    /// MaxLength fails a Complemento over 4000 characters; a null value passes.
    /// </summary>
    [MaxLength(4000)]
    public string? Complemento { get; set; }
    
    public string? IdTabelaPreco { get; set; }

    public string? IdNaturezaOperacao { get; set; }

    [TamanhoCurrencyV8(10, 8)]
    [NumeroPositivo]
    public double ValorUnitario { get; set; }

    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    public double QuantidadeVenda { get; set; }

    public string? IdUnidadeVenda { get; set; }

    /// <summary>
    /// Both discount values are nullable, so either, both or neither may be sent.
    /// </summary>
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? PercentualDesconto { get; set; }

    [TamanhoCurrencyV8(10, 8)]
    [NumeroPositivo]
    public double? ValorDescontoUnitario { get; set; }

    public bool? DescontoEmPercentual { get; set; }

    public bool AbrirKit { get; set; }
}
