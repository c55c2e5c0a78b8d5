/*
 * Payment condition module over ushort; no member is 0, so default(T) has no name.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento
{
    public enum ModuloCondicaoPagamentoDto : ushort
    {
        ComercialECF = 1,
        Compras = 2
    }
}
