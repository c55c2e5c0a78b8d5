/*
 * Settlement date kinds 0 to 3, with the same numbers as Baixa.TipoData. Movimento has no
 * counterpart here.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Baixa;
public enum TipoDataDto : ushort
{
    Emissao = 0,
    Vencimento = 1,
    Baixa = 2,
    Disponibilidade = 3
}
