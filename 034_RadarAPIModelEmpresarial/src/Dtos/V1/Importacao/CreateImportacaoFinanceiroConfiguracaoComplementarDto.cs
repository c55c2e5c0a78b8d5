namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

/// <summary>
/// Groups two optional string ids and three boolean switches for an import, all defaulting to null
/// or false.
/// </summary>
public record CreateImportacaoFinanceiroConfiguracaoComplementarDto
{
	public string? IdGradeContabil { get; set; }

	public string? IdGradeContabilBaixa { get; set; }

	public bool ImportarLancamentosCorretosDeArquivosComErros { get; set; }

	public bool LancarRetencoesAutomaticamente { get; set; }

	public bool ImportarTitulosComMesmoNumeroClienteFornecedor { get; set; }
}
