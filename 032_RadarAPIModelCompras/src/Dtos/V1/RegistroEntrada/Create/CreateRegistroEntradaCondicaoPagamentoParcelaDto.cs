/*
 * Describes one installment of a payment condition, with its due date, amount, payment form, the
 * advances applied to it and its InssPf and IrrfPf values.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaCondicaoPagamentoParcelaDto
{
    public short NumeroParcela { get; set; }

    /// <summary>
    /// Caps the barcode at 55 characters, but only where data-annotation validation runs.
    /// </summary>
    [MaxLength(55)]
    public string CodigoBarras { get; set; }

    [MaxLength(60)]
    public string NumeroDocumento { get; set; }
    public DateOnly DataVencimento { get; set; }
    public string IdTipoVencimento { get; set; }
    public double Valor { get; set; }
    public string IdFormaPagamento { get; set; }
    public List<CreateRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto> AdiantamentosBaixa { get; set; }
    public double InssPf { get; set; }
    public double IrrfPf { get; set; }
}
