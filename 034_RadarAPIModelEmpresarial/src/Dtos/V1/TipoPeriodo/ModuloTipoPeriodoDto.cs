/*
 * Period type module as ushort values 1, 2 and 4; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo
{
    public enum ModuloTipoPeriodoDto : ushort
    {
        Empresarial = 1,
        Manutencao = 2,
        Producao = 4
    }
}
