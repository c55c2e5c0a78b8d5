/*
 * Carries the input for creating a treasury movement. It holds the transaction type, the accounts,
 * parties and branches it refers to by string id, the document numbers, the amount and dates, an
 * optional history entry and account-allocation splits. Data annotations on the properties declare
 * the validation rules checked on the request.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Validations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;

public record CreateTesourariaDto : CreateRalviRiaDtoBase
{
    [Required]
    public TipoTransacaoDto TipoTransacao { get; set; }
    public string IdContaEntrada { get; set; }
    public string IdContaSaida { get; set; }
    public string IdSacadoCedente { get; set; }
    public string IdFilialCaixaBanco { get; set; }
    public string IdFilialSaida { get; set; }
    public string IdGradeContabil { get; set; }
    public string IdFormaPagamento { get; set; }
    [MaxLength(16)]
    public string Numero { get; set; }
    /// <summary>
    /// Limited to 48 characters and also checked by StringNumerica; ChaveNFe below carries the same
    /// pair of attributes.
    /// </summary>
    [MaxLength(48), StringNumerica]
    public string CodigoBarras { get; set; }
    [MaxLength(48), StringNumerica]
    public string ChaveNFe { get; set; }
    [NumeroPositivo]
    public double Valor { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataVencimento { get; set; }
    public DateOnly DataDisponibilidade { get; set; }
    public bool Previsao { get; set; }
    public CreateHistoricoMovimentoDto Historico { get; set; }
    public CreateContaContabilMovimentoFinanceiroDto[] RateiosContaContabil { get; set; }
}
