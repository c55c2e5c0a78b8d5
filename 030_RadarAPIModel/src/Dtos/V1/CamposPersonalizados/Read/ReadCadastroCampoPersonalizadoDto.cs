/*
 * Read-side record pairing a TipoCampoDto with an unsigned position, an optional description, a
 * required group id string and a required flag.
 */
namespace Radar.API.Model.Dtos.V1.CamposPersonalizados.Read;

public record ReadCadastroCampoPersonalizadoDto
{
	public uint Posicao { get; set; }

	public TipoCampoDto Campo { get; set; }

	public string? Descricao { get; set; }
	public string IdGrupoInformacaoComplementar { get; set; }
	public bool Obrigatorio { get; set; }
}
