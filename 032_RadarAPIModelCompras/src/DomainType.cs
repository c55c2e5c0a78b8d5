/*
 * Lists uint identifiers from 2000: Invalido is 2000, then PreRegistroNotas 2001 through Cotacao
 * 2004.
 */
namespace Radar.API.Model.Compras
{
    public enum DomainType : uint
    {
        Invalido = 2000,
        PreRegistroNotas,
        OrdemCompra,
        RegistroEntrada,
        Cotacao
    }
}
