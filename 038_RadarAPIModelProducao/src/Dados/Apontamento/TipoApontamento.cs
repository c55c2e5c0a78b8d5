/*
 * Booking kinds stored as ushort: ProcessoIntermediario is 0 and ProcessoFinal is 1.
 */
namespace Radar.API.Model.Producao.Dados.Apontamento
{
    public enum TipoApontamento : ushort
    {
        ProcessoIntermediario = 0, ProcessoFinal
    }
}
