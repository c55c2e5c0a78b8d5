/*
 * Sex values start at 1, so zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoSexo : ushort {
        Feminino = 1,
        Masculino = 2
    }
}
