/*
 * Record of a carrier's financial data: a customer-since date, a credit limit, and a financial
 * discount with its type, with amounts held as decimal.
 */
namespace Radar.API.Model.Empresarial.Dados.Transportadora;

public record TransportadoraInformacoesFinanceirasModel
{
    public DateOnly ClienteDesde { get; set; }

    public decimal LimiteCredito { get; set; }

    public decimal DescontoFinanceiro { get; set; }

    public Radar.API.Model.Empresarial.Dados.TELVOZO.TipoDesconto TipoDescontoFinanceiro { get; set; }
}
