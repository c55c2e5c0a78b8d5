/*
 * Supplementary information kind over ushort; no member is defined for zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar
{
    public enum TipoInformacaoComplementarDto : ushort
    {
        Grupo = 1,
        Analitica = 2
    }
}
