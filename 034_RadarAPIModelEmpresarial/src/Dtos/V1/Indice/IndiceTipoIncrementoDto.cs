/*
 * Index increment over ushort, daily or monthly; zero is invalid.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Indice
{
    public enum IndiceTipoIncrementoDto : ushort
    {
        Invalido = 0,
        Diario = 1,
        Mensal = 2
    }
}
