/*
 * Read shape of a custom field: position, value, type, optional description and group id, and a
 * required flag.
 */
namespace Radar.API.Model.Dtos.V1.CamposPersonalizados.Read;
public class ReadCampoPersonalizadoDto
{
    public uint Posicao { get; set; }
    public TipoCampoDto Campo { get; set; }
    public string? Descricao { get; set; }
    public string Valor { get; set; } = null!;
    public string? IdGrupoInformacaoComplementar { get; set; }
    public bool Obrigatorio { get; set; }
}
