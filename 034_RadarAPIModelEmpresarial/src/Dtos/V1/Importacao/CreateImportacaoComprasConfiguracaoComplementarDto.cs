/*
 * Mutable record carrying a single boolean option, settable after construction.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

public record CreateImportacaoComprasConfiguracaoComplementarDto
{
	public bool ImpedirAlteracaoNFIncluidaParaMesmoFornecedorCliente { get; set; }
}
