/*
 * Index formats; an unset value reads as Invalido at zero.
 */
namespace Radar.API.Model.Empresarial.Dados.Indice {
    public enum IndiceFormato : ushort {
        Invalido = 0,
        Valor = 1,
        Percentual = 2
    }
}
