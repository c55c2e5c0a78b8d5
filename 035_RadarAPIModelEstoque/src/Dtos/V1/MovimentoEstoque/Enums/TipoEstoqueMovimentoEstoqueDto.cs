/*
 * Ownership values 1, 2 and 4, equal to TipoEstoqueMovimentoEstoque's; no zero member.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    public enum TipoEstoqueMovimentoEstoqueDto : ushort
    {
        // Bens da empresa
        Proprio = 1,

        EmPoderDeTerceiros = 2,

        DeTerceirosEmPoderDaEmpresa = 4
    }
}
