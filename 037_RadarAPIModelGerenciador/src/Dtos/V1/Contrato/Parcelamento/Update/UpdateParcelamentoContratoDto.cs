/*
 * Update payload for an installment plan. ListarNumeroParcelaNF is nullable, so omitting it gives
 * null rather than false, while an omitted QuantidadeParcelas becomes 0.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Update;
public record UpdateParcelamentoContratoDto
{
	public int QuantidadeParcelas { get; set; }
	public bool? ListarNumeroParcelaNF { get; set; }
	public List<UpdateParcelasDto>? Parcelas { get; set; }
}
