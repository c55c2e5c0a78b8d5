/*
 * Which date a settlement filter applies to. Emissao (0) is the default.
 */
namespace Radar.API.Model.Financeiro.Dados.Baixa;
public enum TipoData : ushort
{
    Emissao = 0,
    Vencimento = 1,
    Baixa = 2,
    Disponibilidade = 3,
    Movimento = 4,
}
