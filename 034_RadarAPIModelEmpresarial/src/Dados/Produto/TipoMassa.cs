/*
 * Mass units; Invalido at zero stays distinct from Nenhum at one.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoMassa : ushort {
        Invalido = 0,
        Nenhum = 1,
        cg = 2,
        dg = 3,
        g = 4,
        kg = 5,
        lb = 6,
        mg = 7,
        t = 8
    }
}
