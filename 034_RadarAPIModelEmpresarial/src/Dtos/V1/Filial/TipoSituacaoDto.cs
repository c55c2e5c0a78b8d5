/*
 * Branch status over ushort, with five named states after the invalid zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Filial
{
    public enum TipoSituacaoDto : ushort
    {
        Invalido = 0,
        Ativa = 1,
        Inativa = 2,
        SemMovimento = 3,
        Abandonada = 4,
        Baixada = 5
    }
}
