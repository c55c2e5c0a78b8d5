/*
 * Domain codes 1000 to 1006 held in a uint. The default 0 lies below Invalido and matches no
 * member.
 */
namespace Radar.API.Model.Comercial
{
    public enum DomainType : uint
    {
        Invalido = 1000,

        NotaFiscal = 1001,

        Pedido = 1002,

        AcompanhamentoPedidoSituacao = 1003,

        AcompanhamentoPedidoProcesso = 1004,

        AcompanhamentoPedidoFluxo = 1005,

        IntegracaoNotaFiscal = 1006,
    }
}
