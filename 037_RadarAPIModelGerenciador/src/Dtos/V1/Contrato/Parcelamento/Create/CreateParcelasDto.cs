/*
 * One installment inside a create request, with optional commission entries; data annotations cap
 * the note at 30000 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Radar.API.Model.Validations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Create;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Create;
public record CreateParcelasDto
{
	public string? IdFormaPagamento { get; set; }
	/// <summary>
	/// These are non-nullable value types, so an omitted field becomes its default (0 or
	/// DateOnly.MinValue), and that default still satisfies Required.
	/// </summary>
	[Required]
	public int NumeroParcela { get; set; }
	[Required]
	public DateOnly DataFaturamentoParcela { get; set; }
	[Required]
	public DateOnly DataVencimentoParcela { get; set; }
	[Required]
	public double ValorParcela { get; set; }
	[MaxLength(30000)]
	public string? ObservacaoParcela { get; set; }
	public bool ParcelaFaturada { get; set; }
	public List<CreateComissaoContratoParcelamentoDto>? Comissao { get; set; }
}
