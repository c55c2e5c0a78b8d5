/*
 * Int-backed copy of the numbers 1 to 3 in TipoNacionalidade.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoNacionalidadeDto {
        Brasileiro = 1,
        EstrangeiroComVisto = 2,
        EstrangeiroSemVisto = 3
    }
}
