/*
 * Carries the input for creating an accounts-payable title as a record derived from
 * CreateRalviRiaDtoBase. Data annotations mark the fields that validation requires and cap the
 * document number's length. Related records are referenced by string identifiers, while nested
 * DTOs supply the history, the Pix payment and the ledger account allocations.
 */
#region snippet_namespaces
using Radar.API.Model.Core.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Types;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.Pix;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
#endregion

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar;

#region snippet_Todo
/// <summary>
/// Objeto DTO para o objeto Titulo de Contas Pagar
/// </summary>
public record CreateTituloContasPagarDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Of the identifier strings, only the cedente, document and branch identifiers carry Required,
    /// so the others may be left null.
    /// </summary>
    [Required] public string IdCedente { get; set; }
    public string IdContaBanco { get; set; }
    [Required] public string IdDocumento { get; set; }
    [Required] public string IdFilial { get; set; }
    public string IdGradeContabil { get; set; }
    public string IdPortador { get; set; }
    public string IdTipoCobranca { get; set; }
    public string IdFormaPagamento { get; set; }
    public string IdNaturezaEfdReinf { get; set; }
    public DateOnly DataFatoGeradorEFDReinf { get; set; }
    /// <summary>
    /// Holds the EFD-Reinf assessment period as a MonthYear rather than as a full date.
    /// </summary>
    public MonthYear DataPeriodoApuracaoEFDReinf { get; set; }
    [Required] public DateOnly DataVencimento { get; set; }
    [Required] public DateOnly DataEmissao { get; set; }
    public DateOnly DataEntrada { get; set; }
    public bool Previsao { get; set; }
    /// <summary>
    /// MaxLength(60) makes validation reject any document number longer than 60 characters.
    /// </summary>
    [Required, MaxLength(60)] public string NumeroDocumento { get; set; }
    [Required] public double Valor { get; set; }
    public string IdInformacaoBancariaConta { get; set; }
    public CreateHistoricoMovimentoDto Historico { get; set; }
    public CreatePixPagamentoDto Pix { get; set; }
    /// <summary>
    /// No annotation requires this array of allocations across ledger accounts, so it may be null
    /// or empty.
    /// </summary>
    public CreateContaContabilMovimentoFinanceiroDto[] RateiosContaContabil { get; set; }
}
#endregion
