/*
 * Message modules as int values; Nenhum is the default, zero, and the named numbers leave gaps
 * such as 2 and 3.
 */
namespace Radar.API.Model.Empresarial.Dados.Mensagem {
    public enum ModuloMensagem {
        Nenhum = default,
        Empresarial = 1,
        Financeiro = 4,
        Comercial = 5,
        MtFiscal = 6,
        Gerenciador = 9,
        Ponto = 14,
        Folha = 16,
        Producao = 20,
        NFCe = 27,
    }
}
