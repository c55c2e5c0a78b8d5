/*
 * Externa = 0 or Interna = 1. The domain enum adds Propria.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoProducaoEstoqueNfDto : ushort
    {
        Externa = 0,
        Interna = 1
    }
}
