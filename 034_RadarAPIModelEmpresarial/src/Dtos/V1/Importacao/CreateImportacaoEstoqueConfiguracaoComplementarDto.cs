/*
 * Settings record holding a DateTime and two string ids, with only IdLocal declared nullable.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

public record CreateImportacaoEstoqueConfiguracaoComplementarDto
{
	public DateTime DataMovimento { get; set; }

	public string IdFilial { get; set; } = null!;

	public string? IdLocal { get; set; }
}
