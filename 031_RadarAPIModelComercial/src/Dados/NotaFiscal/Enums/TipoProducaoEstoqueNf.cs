/*
 * Production kinds 0 to 2. The DTO and Pedido copies have no Propria.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoProducaoEstoqueNf : ushort
    {
        Externa = 0,
        Interna = 1,
        Propria = 2,
    }
}
