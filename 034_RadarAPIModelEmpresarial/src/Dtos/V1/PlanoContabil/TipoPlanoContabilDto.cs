/*
 * Accounting account kind over ushort, 1 to 3; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil
{
    public enum TipoPlanoContabilDto : ushort
    {
        Titulo = 1,
        Analitica = 2,
        Subanalitica = 3
    }
}
