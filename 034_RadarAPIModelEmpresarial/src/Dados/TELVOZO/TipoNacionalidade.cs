/*
 * Nationality kinds start at 1, so zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {

    public enum TipoNacionalidade : ushort {
        Brasileiro = 1,
        EstrangeiroComVisto = 2,
        EstrangeiroSemVisto = 3
    }

}
