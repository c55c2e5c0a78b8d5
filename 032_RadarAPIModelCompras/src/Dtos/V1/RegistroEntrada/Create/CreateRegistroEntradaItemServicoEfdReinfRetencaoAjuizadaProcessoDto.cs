/*
 * Mutable record of two string ids and a Valor, the element type of both process lists.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto
{
	public string IdProcesso { get; set; }
	public string IdSuspensao { get; set; }
	public double Valor { get; set; }
}
