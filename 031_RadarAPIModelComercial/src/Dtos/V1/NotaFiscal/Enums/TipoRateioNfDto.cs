/*
 * Two identical enums with values 0 to 2. The domain enum also has SemRateio, ValorSFD and
 * ValorSFC, numbered 3 to 5.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoRateioNfDto : ushort
    {
        RateioPeloLiquidoDaNf = 0,
        RateioPorItem = 1,
        RateioPeloTotalDaNf = 2,
    }

    public enum CreateTipoRateioNfDto : ushort
    {
        RateioPeloLiquidoDaNf = 0,
        RateioPorItem = 1,
        RateioPeloTotalDaNf = 2,
    }
}
