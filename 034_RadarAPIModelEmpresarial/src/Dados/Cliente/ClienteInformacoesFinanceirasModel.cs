/*
 * Record of a client's financial terms: client-since date, credit limit with its limit date, and
 * two discount amounts, each paired with a TipoDesconto field. Unset DateOnly fields hold
 * DateOnly.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Cliente;

public record ClienteInformacoesFinanceirasModel
{
    public DateOnly ClienteDesde { get; set; }
    public DateOnly DataLimiteCredito { get; set; }
    public decimal LimiteCredito { get; set; }
    public decimal DescontoFinanceiro { get; set; }
    public TipoDesconto TipoDescontoFinanceiro { get; set; }
    public decimal Desconto { get; set; }
    public TipoDesconto TipoDesconto { get; set; }
}
