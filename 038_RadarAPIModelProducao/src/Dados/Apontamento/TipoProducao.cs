/*
 * Production origin stored as ushort, with Externa 0 and Interna 1.
 */
namespace Radar.API.Model.Producao.Dados.Apontamento
{
    public enum TipoProducao : ushort
    {
        Externa = 0, Interna
    }
}
