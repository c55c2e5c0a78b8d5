/*
 * Holds the data shapes for a seller: one record carries a seller's details out to callers, and
 * the other carries the criteria a caller sends to search for sellers. ProfileVendedor in this
 * document maps VendedorModel onto the first record and the second record onto VendedorFiltro.
 * AutoMapper pairs members by name, so renaming a property here silently stops it from being
 * filled or read.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.ConstrainedExecution;

namespace Radar.API.Model.Empresarial.Dtos.V1.Vendedor
{
  public record ReadVendedorDto : ReadDtoBase
  {
    /// <summary>
    /// MaxLength limits are DataAnnotations metadata. They take effect only where validation reads
    /// them, not when a value is assigned.
    /// </summary>
    [MaxLength(256)]
    public string? Email { get; set; }

    [MaxLength(50)]
    public string? Nome { get; set; }

    public double ValorFixo { get; set; }

    public string? IDFilial { get; set; }

    public double PercentualComissaoFaturamento { get; set; }

    public double PercentualComissaoRecebimento { get; set; }

    [MaxLength(10)]
    public string? Codigo { get; set; }

    [MaxLength(9)]
    public string? Fone1 { get; set; }

    [MaxLength(9)]
    public string? Fone2 { get; set; }

    [MaxLength(5)]
    public string? DDDFone1 { get; set; }

    [MaxLength(5)]
    public string? DDDFone2 { get; set; }

    public IndicePagamentoComissaoDto PagamentoComissao { get; set; }

    /// <summary>
    /// The commission schedule is held as a single weekday value next to an optional list of month
    /// days. Nothing in this record ties either one to PagamentoComissao.
    /// </summary>
    public uint PagamentoComissaoDiaSemana { get; set; }

    public List<uint>? ListaPagamentoComissaoDiasMes { get; set; }

    public bool Inativo { get; set; }
  }

  public record VendedorFiltroDto : FiltroDtoBase
  {
    [MaxLength(50)]
    public string? Nome { get; set; }

    [MaxLength(256)]
    public string? Email { get; set; }

    /// <summary>
    /// Each Inicial/Final pair holds the two ends of a percentage range. These are doubles, so an
    /// end the caller leaves out arrives as 0.
    /// </summary>
    public double PercentualComissaoFaturamentoInicial { get; set; }

    public double PercentualComissaoFaturamentoFinal { get; set; }

    public double PercentualComissaoRecebimentoInicial { get; set; }

    public double PercentualComissaoRecebimentoFinal { get; set; }

    [MaxLength(10)]
    public string? Codigo { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }

    public IndicePagamentoComissaoDto PagamentoComissao { get; set; }

    public List<string> ListaIDFilial { get; set; }
  }
}
