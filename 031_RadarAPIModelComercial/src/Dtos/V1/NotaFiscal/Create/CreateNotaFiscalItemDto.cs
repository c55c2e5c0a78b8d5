/*
 * Carries the input for one line item of a new nota fiscal: a required product or service,
 * quantity, price and discount amounts, weight and volume counts, and optional nested FCI,
 * purchase-order, stock-release and Rateio data. Every constraint is declared as an attribute, so
 * checks run wherever those attributes are evaluated. The record itself holds no logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalItemDto
{
    public string IdTabelaPreco { get; set; }
    [Required] public ProdutoServicoDto ProdutoServico { get; set; }
    [MaxLength(4000)] public string Complemento { get; set; }
    [MaxLength(12)] public string ClassificacaoFiscal { get; set; }
    public string IdUnidadeVenda { get; set; }
    public string IdNaturezaOperacao { get; set; }
    /// <summary>
    /// Required cannot reject this non-nullable double, because its default 0 is not null. The
    /// nullable price and discount amounts below may be left null.
    /// </summary>
    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    [Required]
    public double QuantidadeVenda { get; set; }
    [TamanhoCurrencyV8(10, 8)]
    [NumeroPositivo]
    public double? ValorUnitario { get; set; }
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? PercentualDesconto { get; set; }
    [TamanhoCurrencyV8(10, 8)]
    [NumeroPositivo]
    public double? ValorDescontoUnitario { get; set; }
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? ValorDescontoTotal { get; set; }
    /// <summary>
    /// These nullable flags carry no attribute, so null, true and false are all accepted. Nothing
    /// here ties them to which discount amount is filled in.
    /// </summary>
    public bool? DescontoPorTotal { get; set; }
    public bool? DescontoEmPercentual { get; set; }
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double ValorTotal { get; set; }
    public uint ItemNfReferida { get; set; }
    public bool LivreDeCobranca { get; set; }
    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    public double? PesoLiquidoUnitario { get; set; }
    /// <summary>
    /// Range caps the value at fourteen nines, 99,999,999,999,999. Unlike the other amounts, this
    /// one is a decimal rather than a double.
    /// </summary>
    [TamanhoCurrencyV4(14, 0)] [NumeroPositivo] [Range(0, 99999999999999)] 
    public decimal? QuantidadeVolumes { get; set; }
    public CreateNotaFiscalItemFciDto Fci { get; set; }
    public CreateNotaFiscalItemPedidoCompraDto PedidoCompra { get; set; }
    public List<CreateNotaFiscalItemLiberacaoEstoqueDto> LiberacoesEstoque { get; set; }
    public List<CreateNotaFiscalRateioDto> Rateios { get; set; }
}
