/*
 * Storage kinds as distinct bits, so they combine with |; Nenhum (0) means no kind set.
 */
namespace Radar.API.Model.Estoque.Dados.LocalArmazenagem
{
    [Flags]
    public enum TipoEstocagem : ushort
    {
        Nenhum = 0,
        ConsumoProprio = 1,
        Expedicao = 2,
        EstoqueEmPoderDeTerceiros = 4,
        EstoqueDeTerceirosEmPoderDaEmpresa = 8,
    }
}
