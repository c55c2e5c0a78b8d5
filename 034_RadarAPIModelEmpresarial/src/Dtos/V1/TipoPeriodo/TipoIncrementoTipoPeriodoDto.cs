/*
 * Period increment over ushort: days, monthly or yearly; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo
{
    public enum TipoIncrementoTipoPeriodoDto : ushort
    {
        Dias = 1,
        Mensal = 2,
        Anual = 3
    }
}
