/*
 * TELVOZO category kind over ushort; the default zero is the invalid value.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO
{
    public enum TipoCategoriaTELVOZODto : ushort
    {
        Invalido = 0,
        Grupo = 1,
        Analitica = 2
    }
}
