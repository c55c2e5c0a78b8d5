/*
 * Read model extending ReadDtoBase with a file name, type, optional layout and result text, start
 * and end times, and status.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.Importacao;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

public record ReadImportacaoDto : ReadDtoBase
{
	public string NomeArquivo { get; set; } = null!;

	public TipoImportacaoDto TipoImportacao { get; set; }

	public string? LeiauteImportacao { get; set; }

	public string? ResultadoImportacao { get; set; } = null!;

	public DateTime DataHoraInicio { get; set; }

	/// <summary>
	/// The property is non-nullable, so a value never assigned reads as DateTime.MinValue.
	/// </summary>
	public DateTime DataHoraFim { get; set; }

	public StatusImportacao StatusImportacao { get; set; }
}
