/*
 * Management account kind over ushort; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial
{
    public enum TipoPlanoGerencialDto : ushort
    {
        Titulo = 1,
        Analitica = 2
    }
}
