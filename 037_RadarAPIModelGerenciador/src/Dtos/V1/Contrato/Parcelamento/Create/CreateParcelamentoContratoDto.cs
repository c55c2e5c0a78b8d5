/*
 * Request body for creating a contract's installment plan: the installment count, the
 * ListarNumeroParcelaNF flag and an optional installment list.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Create;
public record CreateParcelamentoContratoDto
{
	public int QuantidadeParcelas { get; set; }
	public bool ListarNumeroParcelaNF { get; set; }
	public List<CreateParcelasDto>? Parcelas { get; set; }
}
