/*
 * Bit flags that combine ownership (1, 2, 4) with condition (8, 16, 32), e.g. Proprio|Disponivel =
 * 9.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    [Flags]
    public enum TipoEstoqueMovimentoEstoque : ushort
    {
        // Não Informado
        NaoInformado = 0,

        // Bens da empresa
        Proprio = 1,

        EmPoderDeTerceiros = 2,

        DeTerceirosEmPoderDaEmpresa = 4,

        Disponivel = 8,

        Bloqueado = 16,

        Avaria = 32
    }
}
