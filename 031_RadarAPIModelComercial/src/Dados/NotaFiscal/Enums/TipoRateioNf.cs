/*
 * Apportionment modes 0 to 5. RateioPeloLiquidoDaNf = 0 is what an unset value holds.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoRateioNf : ushort
    {
        RateioPeloLiquidoDaNf = 0,
        RateioPorItem = 1,
        RateioPeloTotalDaNf = 2,
        SemRateio = 3,
        ValorSFD = 4,
        ValorSFC = 5,
    }
}
