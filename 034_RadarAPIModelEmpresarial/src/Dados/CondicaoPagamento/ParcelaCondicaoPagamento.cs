/*
 * One installment of a payment condition: a percentage, an unsigned term that cannot be negative,
 * and a due-type id.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CondicaoPagamento;

public record ParcelaCondicaoPagamento
{
    public double Percentual { get; set; }
    public uint Prazo { get; set; }
    public string? IdTipoVencimento { get; set; }
}
