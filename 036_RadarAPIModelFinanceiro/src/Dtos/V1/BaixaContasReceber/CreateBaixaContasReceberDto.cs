/*
 * Record holding the input for a create request, built on CreateDtoBase, where DataAnnotations
 * attributes mark which identifiers and dates must be supplied and cap Numero at 16 characters.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasReceber;

public record CreateBaixaContasReceberDto : CreateDtoBase
{
    [Required]
    public string IdTitulo { get; set; }

    [Required]
    public string IdFilialRecebedora { get; set; }

    public string? IdContaEntrada { get; set; }

    [Required]
    public string IdFormaPagamento { get; set; }

    public string IdGradeContabil { get; set; }

    [MaxLength(16)]
    public string Numero { get; set; }

    /// <summary>
    /// [Required] cannot catch an omitted DateOnly or double, because value types always hold their
    /// default and never read as null.
    /// </summary>
    [Required]
    public DateOnly DataVencimentoPagamento { get; set; }

    [Required]
    public DateOnly DataDisponibilidade { get; set; }

    [Required]
    public DateOnly DataBaixa { get; set; }

    public double ValorAdiantamento { get; set; }

    [Required]
    public double ValorBaixaLiquida { get; set; }

    public double ValorMulta { get; set; }

    public double ValorJuros { get; set; }

    public double ValorDesconto { get; set; }

    public double ValorOutros3 { get; set; }

    public double ValorOutros4 { get; set; }

    /// <summary>
    /// No attribute constrains this array, so it may arrive null or empty.
    /// </summary>
    public CreateAdiantamentoBaixaDto[] AdiantamentosBaixa { get; set; }
}
