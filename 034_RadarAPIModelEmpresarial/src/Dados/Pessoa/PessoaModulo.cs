/*
 * Person modules as ulong; Nenhum at zero is the default and Gerenciador is one.
 */
namespace Radar.API.Model.Empresarial.Dados.Pessoa {
    public enum PessoaModulo : ulong {
        Nenhum = 0,
        Gerenciador = 1
    }
}
