/*
 * Person kinds as ushort starting at 1, so zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {

    public enum TipoPessoa : ushort {
        Fisica = 1,
        Juridica = 2
    }

}
