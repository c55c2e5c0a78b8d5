/*
 * Describes a change to a payable title as a record whose properties are all nullable, so a
 * request can carry any subset of them. Limits are declared by attributes: NumeroDocumento takes
 * at most 60 characters, and Valor must pass the NumeroPositivo check.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.Pix;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Types;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Titulos;

public record UpdateTituloContasPagarDto : UpdateDtoBase
{
    public string? IdCedente { get; set; }
    public string? IdContaBanco { get; set; }
    public string? IdDocumento { get; set; }
    public string? IdFilial { get; set; }
    public string? IdGradeContabil { get; set; }
    public string? IdPortador { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdNaturezaEfdReinf { get; set; }
    public DateOnly? DataFatoGeradorEFDReinf { get; set; }
    /// <summary>
    /// Holds only a month and year, unlike the DateOnly fields around it.
    /// </summary>
    public MonthYear? DataPeriodoApuracaoEFDReinf { get; set; }
    public DateOnly? DataVencimento { get; set; }
    public DateOnly? DataEmissao { get; set; }
    public DateOnly? DataEntrada { get; set; }
    public bool? Previsao { get; set; }
    [MaxLength(60)]
    public string? NumeroDocumento { get; set; }
    [NumeroPositivo]
    public double? Valor { get; set; }
    public string? IdInformacaoBancariaConta { get; set; }
    /// <summary>
    /// These nested objects reuse the Create DTO types rather than Update ones.
    /// </summary>
    public CreateHistoricoMovimentoDto? Historico { get; set; }
    public CreatePixPagamentoDto? Pix { get; set; }
    public CreateContaContabilMovimentoFinanceiroDto[]? RateiosContaContabil { get; set; }
}
