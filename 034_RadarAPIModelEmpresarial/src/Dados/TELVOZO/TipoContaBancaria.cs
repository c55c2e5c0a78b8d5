/*
 * Account kinds with explicit values equal to the implicit 0 to 3 of InformacaoBancaria
 * TipoContaBancaria.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {

    public enum TipoContaBancaria : ushort {

        ContaInvalida = 0,

        ContaCorrente = 1,

        ContaPagamento = 2,

        ContaPoupanca = 3

    }

}
