/*
 * Input carrying a position and a value; Valor starts as null and must be assigned.
 */
namespace Radar.API.Model.Dtos.V1.CamposPersonalizados.Create;
public class CreateCampoPersonalizadoDto
{
    public uint Posicao { get; set; }
    public string Valor { get; set; } = null!;
}
