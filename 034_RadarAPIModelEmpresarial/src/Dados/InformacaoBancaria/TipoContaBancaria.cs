/*
 * Account kinds take implicit values 0 to 3 from declaration order, so reordering the members
 * renumbers them.
 */
namespace Radar.API.Model.Empresarial.Dados.InformacaoBancaria {
    public enum TipoContaBancaria : ushort {
        Nenhum,
        Corrente,
        Pagamento,
        Poupanca
    }
}
