/*
 * Message module over int with sparse values; numbers between the listed members have no name.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Mensagem
{
    public enum ModuloMensagemDto
    {
        Nenhum = 0,
        Empresarial = 1,
        Financeiro = 4,
        Comercial = 5,
        MtFiscal = 6,
        Gerenciador = 9,
        Ponto = 14,
        Folha = 16,
        Producao = 20,
        NFCe = 27
    }
}
