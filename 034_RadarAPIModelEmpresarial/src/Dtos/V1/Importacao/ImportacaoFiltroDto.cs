/*
 * Filter record extending FiltroDtoBase with optional id and file-name criteria plus import type
 * and status enums.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.Importacao;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

public record ImportacaoFiltroDto : FiltroDtoBase
{
	public string? IdImportacao { get; set; } = null!;

	public string? NomeArquivo { get; set; }

	/// <summary>
	/// These enums are non-nullable, so an unsupplied value becomes the enum's zero value.
	/// </summary>
	public TipoImportacao TipoImportacao { get; set; }

	public StatusImportacao StatusImportacao { get; set; }
}
