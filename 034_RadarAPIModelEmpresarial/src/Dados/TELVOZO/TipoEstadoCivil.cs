/*
 * Marital states start at 1, so the default value, zero, matches none of them.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoEstadoCivil : ushort {
        Solteiro = 1,
        Casado = 2,
        SeparadoJudicialmente = 3,
        Divorciado = 4,
        Convivente = 5,
        Viuvo = 6
    }
}
