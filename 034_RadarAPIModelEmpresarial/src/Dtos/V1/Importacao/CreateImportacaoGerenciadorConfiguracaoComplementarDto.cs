/*
 * Options record with an optional starting classification string and two boolean switches.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

public record CreateImportacaoGerenciadorConfiguracaoComplementarDto
{
	/// <summary>
	/// Validators that honour MaxLength reject strings over 32 characters, and null passes.
	/// </summary>
	[MaxLength(32)]
	public string? ClassificacaoInicial { get; set; }

	public bool AutoIncrementarClassificacao { get; set; }

	public bool ImportarRegistrosCorretosArquivosComErros { get; set; }
}
