/*
 * Resource kind over ushort, 1 to 4; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TipoRecurso
{
    public enum TipoTipoRecursoDto : ushort
    {
        Pessoa = 1,
        Maquina = 2,
        Ferramenta = 3,
        Grupo = 4
    }
}
