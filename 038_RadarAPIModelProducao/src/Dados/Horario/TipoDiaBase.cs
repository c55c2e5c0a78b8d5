/*
 * Base-day choice stored as ushort, with Nenhum 0, Entrada 1 and Saida 2.
 */
namespace Radar.API.Model.Producao.Dados.Horario
{
    public enum TipoDiaBase : ushort
    {
        Nenhum = 0, Entrada, Saida
    }
}
