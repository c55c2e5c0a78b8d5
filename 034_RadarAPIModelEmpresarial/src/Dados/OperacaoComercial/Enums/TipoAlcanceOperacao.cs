/*
 * Operation reach starts at 1, so the default value, zero, has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoAlcanceOperacao {
        Estadual = 1,
        Interestadual = 2,
        Exterior = 3
    }
}
