namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create
{
    /// <summary>
    /// Create Relacionamento Gerencial Ordem Compra
    /// Recurso 1703 (Relacionamento Gerencial de Ordem de Compra)
    /// </summary>
    public record CreateRelacionamentoGerencialOrdemCompraDto
    {
        /// <summary>
        /// Rateios que serão alocados para esse Relacionamento Gerencial (Plano Rateio, Dimensão de Rateio, % de rateio e Rateio Principal)
        /// </summary>
        public CreateRateioGerencialOrdemCompraDto[]? RateiosGerenciais { get; set; }
    }
}
