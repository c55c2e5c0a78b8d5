/*
 * Pix addressing key kinds, numbered 1 to 4 after Nenhum at zero.
 */
namespace Radar.API.Model.Empresarial.Dados.InformacaoBancaria {
    public enum TipoChaveEnderecamento : ushort {
        Nenhum = 0,
        Telefone = 1,
        Email = 2,
        CPFCNPJ = 3,
        ChaveAleatoria = 4
    }
}
