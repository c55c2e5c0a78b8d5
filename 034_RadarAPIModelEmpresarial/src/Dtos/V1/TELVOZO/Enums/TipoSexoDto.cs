/*
 * Sex over int, 1 or 2; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums
{
    public enum TipoSexoDto
    {
        Feminino = 1,
        Masculino = 2
    }
}
