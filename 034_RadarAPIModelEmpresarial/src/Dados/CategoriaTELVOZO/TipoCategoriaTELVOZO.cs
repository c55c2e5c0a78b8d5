/*
 * TELVOZO category kinds; an unset value reads as Invalido at zero.
 */
namespace Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO {
    public enum TipoCategoriaTELVOZO : ushort {
        Invalido = 0,
        Grupo = 1,
        Analitica = 2
    }
}
