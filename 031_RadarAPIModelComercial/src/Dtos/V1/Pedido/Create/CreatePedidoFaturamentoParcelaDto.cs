/*
 * Describes one entry of the Parcelas list: optional ids, a due date, free-text fields and Valor,
 * with validation attributes on Valor and Observacoes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public class CreatePedidoFaturamentoParcelaDto
{
    public string? IdFormaPagamento { get; set; }
    public DateOnly? DataVencimento { get; set; }

    /// <summary>
    /// Valor da parcela
    /// </summary>
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo] public double? Valor { get; set; }

    /// <summary>
    /// MaxLength fails non-null strings longer than 50 characters during validation; a null value
    /// passes.
    /// </summary>
    [MaxLength(50)] public string? Observacoes { get; set; }
    public string? Administradora { get; set; }
    public string? Autorizacao { get; set; }
    public string? Nsu { get; set; }
    public string? NumeroCv { get; set; }
    public string? Rede { get; set; }
    public string? Tid { get; set; }
}
