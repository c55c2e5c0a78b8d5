/*
 * Read-side record with the same nullable Id and Complementos shape.
 */
namespace Radar.API.Model.Dtos.V1.HistoricoMovimento;

public record ReadHistoricoMovimentoDto
{
	public string? Id { get; set; }

	public string[]? Complementos { get; set; }
}
