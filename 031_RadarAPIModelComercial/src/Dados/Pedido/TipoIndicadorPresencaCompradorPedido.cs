/*
 * Buyer-presence codes 0 to 5 and 9, the same values as the first seven nota fiscal members. The
 * codes 10 to 15 are absent here.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoIndicadorPresencaCompradorPedido : ushort
    {
        NaoSeAplica = 0,
        OperacaoPresencial = 1,
        OperacaoNaoPresencialInternet = 2,
        OperacaoNaoPresencialTeleatendimento = 3,
        NfceEmOperacaoEntregaDomicilio = 4,
        OperacaoPresencialForaEstabelecimento = 5,
        OperacaoNaoPresencialOutros = 9,
    }
}
