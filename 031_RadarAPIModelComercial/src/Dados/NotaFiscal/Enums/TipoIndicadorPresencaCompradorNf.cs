/*
 * Buyer-presence codes in two numbered runs: 0 to 5 plus 9, then 10 to 15 with shorter names. The
 * DTO and Pedido enums stop at 9. NaoSeAplica = 0 is the default.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoIndicadorPresencaCompradorNf : ushort
    {
        NaoSeAplica = 0,
        OperacaoPresencial = 1,
        OperacaoNaoPresencialInternet = 2,
        OperacaoNaoPresencialTeleatendimento = 3,
        NfceEmOperacaoEntregaDomicilio = 4,
        OperacaoPresencialForaEstabelecimento = 5,
        OperacaoNaoPresencialOutros = 9,
        Presencial = 10,
        Internet = 11,
        Teleatendimento = 12,
        EntregaDomicilio = 13,
        PresencialForaEstabelecimento = 14,
        Outros = 15,
    }
}
