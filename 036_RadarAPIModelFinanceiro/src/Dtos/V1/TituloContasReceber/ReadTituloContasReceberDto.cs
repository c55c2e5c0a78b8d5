/*
 * Record for the read view of one receivable title. Related records are referenced by string ids,
 * next to dates, flags, amounts and nested data: a history, an optional substitution, account
 * apportionments and invoices. No property computes or checks another, so any relation between the
 * amounts comes from whoever fills the record.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
using Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Types;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public record ReadTituloContasReceberDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// Data-annotation limits such as this one are checked only where validation runs; assigning a
    /// longer string directly still works.
    /// </summary>
    [MaxLength(11)]
    public string Codigo { get; set; } = null!;
    /// <summary>
    /// The null! initializers only silence nullable warnings, so each id stays null until assigned.
    /// </summary>
    public string IdFilial { get; set; } = null!;
    public string IdSacado { get; set; } = null!;
    public string IdDocumento { get; set; } = null!;
    public string IdGradeContabil { get; set; } = null!;

    public string IdNaturezaEfdReinf { get; set; } = null!;

    public string IdPortador { get; set; } = null!;
    public string IdTipoCobranca { get; set; } = null!;
    public string IdContaBanco { get; set; } = null!;
    public string IdFormaPagamento { get; set; } = null!;
    public string IdQuemGerou { get; set; } = null!;
    public MovimentoDmc ModuloQuemGerou { get; set; }
    /// <summary>
    /// DateOnly is a non-nullable struct, so an unset date reads as DateOnly.MinValue rather than
    /// null.
    /// </summary>
    public DateOnly DataVencimento { get; set; }
    public DateOnly DataReceber { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataSaida { get; set; }
    public DateOnly DataVencimentoOriginal { get; set; }
    /// <summary>
    /// Flags default to false when absent from the input.
    /// </summary>
    public bool Previsao { get; set; }
    public bool DocumentoCobrancaEmitido { get; set; }
    [MaxLength(20)]
    public string NossoNumero { get; set; } = null!;
    [MaxLength(60)]
    public string NumeroDocumento { get; set; } = null!;

    //Valores
    public double Valor { get; set; }
    public double ValorJuros { get; set; }
    public double ValorMulta { get; set; }
    public double ValorDesconto { get; set; }
    public double ValorBaixado { get; set; }
    /// <summary>
    /// This property has no initializer even though it is not marked nullable, so it remains null
    /// until assigned.
    /// </summary>
    public ReadHistoricoMovimentoDto Historico { get; set; }
    /// <summary>
    /// This is the only nested value marked nullable, so a null here is an expected state.
    /// </summary>
    public ReadSubstituicaoOcorrenciaDto? Substituicao { get; set; }
    /// <summary>
    /// These lists have no initializers, so they are null, not empty, until assigned.
    /// </summary>
    public List<ReadContaContabilMovimentoFinanceiroDto> RateiosContaContabil { get; set; }
    public List<ReadNotaFiscalFinanceiroDto> NotasFiscais { get; set; }
}
