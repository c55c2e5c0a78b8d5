/*
 * Update-request record where Id and Complementos may each be null.
 */
namespace Radar.API.Model.Dtos.V1.HistoricoMovimento;

public record UpdateHistoricoMovimentoDto
{
	public string? Id { get; set; }

	public string[]? Complementos { get; set; }
}
