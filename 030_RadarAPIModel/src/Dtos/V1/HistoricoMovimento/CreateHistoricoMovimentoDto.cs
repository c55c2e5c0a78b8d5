/*
 * Create-request record whose Id and Complementos string array are both nullable.
 */
namespace Radar.API.Model.Dtos.V1.HistoricoMovimento;

public record CreateHistoricoMovimentoDto
{
	public string? Id { get; set; }

	public string[]? Complementos { get; set; }
}
