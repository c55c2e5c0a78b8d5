/*
 * Request data for invoice totals, where each decimal amount carries the TamanhoCurrencyV4(14, 2)
 * and NumeroPositivo attributes from Radar.API.Model.Validations.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Validations;

public record CreateNotaFiscalTotalDto
{
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorTotalProdutos { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorDescontoProdutos { get; set; }

    /// <summary>
    /// The discount percentage is a double rather than a decimal, so it uses MaxCasasDecimais(2) in
    /// place of the currency size check.
    /// </summary>
    [MaxCasasDecimais(2)]
    [NumeroPositivo]
    public double PercentualDescontoProdutos { get; set; }

    /// <summary>
    /// This is nullable, so a request can leave it unset.
    /// </summary>
    public bool? DescontoProdutosEmPercentual { get; set; }

    /// <summary>
    /// Optional, and null when the request omits it.
    /// </summary>
    public CreateTipoIndicadorDespesasPorContaNfDto? DespesasPorConta { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorFrete { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorSeguro { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorDespesasAcessorias { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal ValorIcmsDispensado { get; set; }
}
