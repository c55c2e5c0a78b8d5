/*
 * Buyer-presence codes 0 to 5 and 9, the same values as the Pedido enum. The domain codes 10 to 15
 * have no member here.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoIndicadorPresencaCompradorNfDto : ushort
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
