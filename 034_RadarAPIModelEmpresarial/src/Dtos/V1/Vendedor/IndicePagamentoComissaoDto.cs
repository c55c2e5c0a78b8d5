/*
 * Commission payment index over ushort; 0 means all, then weekly or monthly.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Vendedor
{
    public enum IndicePagamentoComissaoDto : ushort
    {
        Todos = 0,
        Semana = 1,
        Mensal = 2
    }
}
