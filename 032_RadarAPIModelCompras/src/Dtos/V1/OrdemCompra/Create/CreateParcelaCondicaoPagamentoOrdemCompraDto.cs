/*
 * Describes one installment of a payment condition: an optional number of at most three
 * characters, a due date, an amount, and ids for the due type and payment method.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateParcelaCondicaoPagamentoOrdemCompraDto
{
  [MaxLength(3)] public string? Numero { get; set; }

  public DateOnly DataVencimento { get; set; }

  public string IdTipoVencimento { get; set; }

  public double Valor { get; set; }

  public string IdFormaPagamento { get; set; }
}
