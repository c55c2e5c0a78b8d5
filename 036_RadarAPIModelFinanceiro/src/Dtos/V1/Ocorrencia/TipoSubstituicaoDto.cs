/*
 * Mirrors TipoSubstituicao, with Substituido as 0 and Substituto as 1.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia;
public enum TipoSubstituicaoDto : ushort
{
    Substituido,
    Substituto
}
