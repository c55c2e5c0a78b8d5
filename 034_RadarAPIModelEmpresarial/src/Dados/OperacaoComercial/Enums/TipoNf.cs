/*
 * Invoice direction starts at 1, so the default value, zero, matches no member.
 */
namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoNf {
        Entrada = 1,
        Saida = 2
    }
}
