/*
 * Holds a new cliente's financial data: dates, a credit limit and two discount amounts, each
 * paired with a TipoDescontoDto. Because these fields are non-nullable, unset dates default to
 * DateOnly.MinValue and unset amounts default to zero.
 */
using System;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Create;

public record CreateClienteInformacoesFinanceirasDto
{
    public DateOnly ClienteDesde { get; set; }
    public DateOnly DataLimiteCredito { get; set; }
    public decimal LimiteCredito { get; set; }
    public decimal DescontoFinanceiro { get; set; }
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; } 
    public decimal Desconto { get; set; }
    public TipoDescontoDto TipoDesconto { get; set; }
}
