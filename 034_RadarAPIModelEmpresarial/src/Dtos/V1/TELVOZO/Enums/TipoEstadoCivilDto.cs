/*
 * Int-backed copy of the numbers 1 to 6 in TipoEstadoCivil; zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoEstadoCivilDto {
        Solteiro = 1,
        Casado = 2,
        SeparadoJudicialmente = 3,
        Divorciado = 4,
        Convivente = 5,
        Viuvo = 6
    }
}
