/*
 * Describes the input for creating a BaixaContasPagar. The attributes require the title, paying
 * branch, payment form, the three dates and ValorBaixaLiquida. The exit account, accounting grid,
 * Numero, the extra amounts and AdiantamentosBaixa may be omitted.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasPagar;

public record CreateBaixaContasPagarDto : CreateDtoBase
{
    [Required]
    public string IdTitulo { get; set; }

    [Required]
    public string IdFilialPagadora { get; set; }

    /// <summary>
    /// Unlike the paying branch, no attribute requires this id, so it may arrive null.
    /// </summary>
    public string IdContaSaida { get; set; }

    [Required]
    public string IdFormaPagamento { get; set; }

    public string IdGradeContabil { get; set; }

    /// <summary>
    /// Validation rejects a Numero longer than 16 characters; a missing Numero is allowed.
    /// </summary>
    [MaxLength(16)]
    public string Numero { get; set; }

    [Required]
    public DateOnly DataVencimentoPagamento { get; set; }

    [Required]
    public DateOnly DataDisponibilidade { get; set; }

    [Required]
    public DateOnly DataBaixa { get; set; }

    public double ValorAdiantamento { get; set; }

    [Required]
    public double ValorBaixaLiquida { get; set; }

    /// <summary>
    /// The charge, discount and ValorOutros amounts have no attributes, so any one left out of the
    /// input stays 0.
    /// </summary>
    public double ValorMulta { get; set; }

    public double ValorJuros { get; set; }

    public double ValorDesconto { get; set; }

    public double ValorOutros5 { get; set; }

    public double ValorOutros6 { get; set; }

    /// <summary>
    /// This array has no Required attribute, so it may be null or empty when there is nothing to
    /// attach.
    /// </summary>
    public CreateAdiantamentoBaixaDto[] AdiantamentosBaixa { get; set; }
}
