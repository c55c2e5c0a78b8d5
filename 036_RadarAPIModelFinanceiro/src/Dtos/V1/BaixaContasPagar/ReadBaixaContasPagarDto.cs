/*
 * Describes a BaixaContasPagar as it is read back. It repeats the creation fields, but none of
 * them carries a Required attribute. It also adds CodigoBaixa, CodigoTitulo, IdCedente and three
 * lists of related entries that the create record does not have.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Adiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasPagar;

public record ReadBaixaContasPagarDto : ReadDtoBase
{
    /// <summary>
    /// Both code fields are capped at 11 characters, unlike Numero, which allows 16.
    /// </summary>
    [MaxLength(11)]
    public string CodigoBaixa { get; set; }

    [MaxLength(11)]
    public string CodigoTitulo { get; set; }

    public string IdTitulo { get; set; }

    public string IdFilialPagadora { get; set; }

    public string IdContaSaida { get; set; }

    /// <summary>
    /// IdCedente appears only in this read shape; the create record has no field for it.
    /// </summary>
    public string IdCedente { get; set; }

    public string IdFormaPagamento { get; set; }

    public string IdGradeContabil { get; set; }

    [MaxLength(16)]
    public string Numero { get; set; }

    public DateOnly DataVencimentoPagamento { get; set; }

    public DateOnly DataDisponibilidade { get; set; }

    public DateOnly DataBaixa { get; set; }

    public double ValorAdiantamento { get; set; }

    public double ValorBaixaLiquida { get; set; }

    public double ValorMulta { get; set; }

    public double ValorJuros { get; set; }

    public double ValorDesconto { get; set; }

    public double ValorOutros5 { get; set; }

    public double ValorOutros6 { get; set; }

    /// <summary>
    /// The title and encargo entries are kept in two separate lists with their own DTO types.
    /// </summary>
    public List<ReadContaContabilMovimentoFinanceiroDto> RateiosContaContabilTitulo { get; set; }
    public List<ReadContaContabilEncargoMovimentoFinanceiroDto> RateiosContaContabilEncargo { get; set; }
    /// <summary>
    /// This list uses ReadAdiantamentoBaixaDto, while the create record takes an array of
    /// CreateAdiantamentoBaixaDto.
    /// </summary>
    public List<ReadAdiantamentoBaixaDto> AdiantamentosBaixa { get; set; }
}
