namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    /// <summary>
    /// Omits EmPoderDeTerceiros (2); the remaining members keep the model numbers.
    /// </summary>
    public enum TipoEstoqueMovimentoEstoqueCreateDto : ushort
    {
        // Bens da empresa
        Proprio = 1,

        // Bens de terceiros na empresa
        DeTerceirosEmPoderDaEmpresa = 4,
    }
}
