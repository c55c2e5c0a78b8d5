/*
 * Int-backed copy of the numbers in TipoDesconto; zero matches no member.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoDescontoDto {
        Valor = 1,
        Percentual = 2
    }
}
