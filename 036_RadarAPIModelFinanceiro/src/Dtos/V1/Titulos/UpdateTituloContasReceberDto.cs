/*
 * Describes a change to a receivable title. It mirrors the payable version but has IdSacado,
 * DataSaida, NossoNumero and ListaRalviRia in place of IdCedente, DataEntrada, Pix,
 * IdInformacaoBancariaConta and the two EFD-Reinf date fields. All properties are nullable, so a
 * request can carry any subset of them.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Dtos.V1.RalviRia;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Titulos;

public record UpdateTituloContasReceberDto : UpdateDtoBase
{
    public string? IdSacado { get; set; }
    public string? IdContaBanco { get; set; }
    public string? IdDocumento { get; set; }
    public string? IdFilial { get; set; }
    public string? IdGradeContabil { get; set; }
    public string? IdPortador { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdNaturezaEfdReinf { get; set; }
    public DateOnly? DataVencimento { get; set; }
    public DateOnly? DataEmissao { get; set; }
    public DateOnly? DataSaida { get; set; }
    public bool? Previsao { get; set; }
    /// <summary>
    /// NossoNumero is capped at 20 characters, a third of NumeroDocumento's 60.
    /// </summary>
    [MaxLength(20)]
    public string? NossoNumero { get; set; }
    [MaxLength(60)]
    public string? NumeroDocumento { get; set; }
    [NumeroPositivo]
    public double? Valor { get; set; }
    public CreateHistoricoMovimentoDto? Historico { get; set; }
    public CreateContaContabilMovimentoFinanceiroDto[]? RateiosContaContabil { get; set; }
    /// <summary>
    /// This is a List, unlike the array used for RateiosContaContabil above.
    /// </summary>
    public List<UpdateCampoRalviRiaDto>? ListaRalviRia { get; set; }
}
