/*
 * Response shape for a contract's installment plan, matching the create payload but holding
 * ReadParcelasDto entries.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Read;
public class ReadParcelamentoContratoDto
{
	public int QuantidadeParcelas { get; set; }
	public bool ListarNumeroParcelaNF { get; set; }
	public List<ReadParcelasDto>? Parcelas { get; set; }
}
