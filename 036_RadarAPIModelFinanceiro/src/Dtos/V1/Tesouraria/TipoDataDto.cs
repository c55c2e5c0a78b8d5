/*
 * Treasury dates 0 to 2, equal to the first three values of Tesouraria.TipoData.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;
public enum TipoDataDto : ushort
{
    Emissao = 0,
    Vencimento = 1,
    Disponibilidade = 2
}
