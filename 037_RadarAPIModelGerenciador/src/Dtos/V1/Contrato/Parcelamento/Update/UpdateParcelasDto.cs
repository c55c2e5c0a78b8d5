/*
 * Partial update of one installment: every scalar is nullable, so a field left out of the request
 * arrives as null and can be told apart from a sent value.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Update;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Update;
public record UpdateParcelasDto
{
	public string? IdFormaPagamento { get; set; }
	public int? NumeroParcela { get; set; }
	public DateOnly? DataFaturamentoParcela { get; set; }
	public DateOnly? DataVencimentoParcela { get; set; }
	/// <summary>
	/// Unlike in the create DTO, the value is checked by the project's TamanhoCurrencyV4(14,2) and
	/// NumeroPositivo attributes instead of Required.
	/// </summary>
	[TamanhoCurrencyV4(14,2), NumeroPositivo]
	public double? ValorParcela { get; set; }
	[MaxLength(30000)]
	public string? ObservacaoParcela { get; set; }
	public bool? ParcelaFaturada { get; set; }
	public List<UpdateComissaoContratoParcelamentoDto>? Comissao { get; set; }
}
