/*
 * Returned form of one installment: dates, value, note, billed flag and its commission entries,
 * with no validation attributes.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Read;
public record ReadParcelasDto
{
	public string? IdFormaPagamento { get; set; }
	public int NumeroParcela { get; set; }
	public DateOnly DataFaturamentoParcela { get; set; }
	public DateOnly DataVencimentoParcela { get; set; }
	/// <summary>
	/// The amount is a double, so it is stored as binary floating point, not as an exact decimal.
	/// </summary>
	public double ValorParcela { get; set; }
	public string? ObservacaoParcela { get; set; }
	public bool ParcelaFaturada { get; set; }
	public List<ReadComissaoContratoParcelamentoDto>? Comissao { get; set; }
}
