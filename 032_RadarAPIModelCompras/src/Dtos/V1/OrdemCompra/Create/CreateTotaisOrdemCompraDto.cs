namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create
{
    /// <summary>
    /// Create Totais Ordem Compra
    /// </summary>
    public record CreateTotaisOrdemCompraDto
    {
        /// <summary>
        /// Valor de Frete que será atribuido para Movimento
        /// </summary>
        public double Frete { get; set; }

        /// <summary>
        /// Valor de Seguro que será atribuido para Movimento
        /// </summary>
        public double Seguro { get; set; }

        /// <summary>
        /// Valor de Despesas Acessorias que será atribuido para Movimento
        /// </summary>
        public double DespesasAcessorias { get; set; }
    }
}
