/*
 * Account-plan entry kinds start at 1, so the default value, zero, has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.PlanoContabil {
    public enum TipoPlanoContabil : ushort {
        Titulo = 1,
        Analitica = 2,
        Subanalitica = 3
    }
}
