/*
 * Management-plan entry kinds start at 1, so the default value, zero, has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.PlanoGerencial {
    public enum TipoPlanoGerencial : ushort {
        Titulo = 1,
        Analitica = 2
    }
}
