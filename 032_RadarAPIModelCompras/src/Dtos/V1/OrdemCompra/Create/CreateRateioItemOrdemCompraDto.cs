namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create
{
    /// <summary>
    /// Create Rateio Item Ordem Compra (MovimentoRateio)
    /// </summary>
    public record CreateRateioItemOrdemCompraDto
    {
        /// <summary>
        /// Quantidade que será alocada para o MovimentoRateio
        /// </summary>
        public double Quantidade { get; set; }

        /// <summary>
        /// Valor que será aloado para o MovimentoRateio
        /// </summary>
        public double Valor { get; set; }

        /// <summary>
        /// IdClassificacao que será alocado para o MovimentoRateio
        /// </summary>
        public string? IdClassificacao { get; set; }

        /// <summary>
        /// Historico que será alocado para o MovimentoRateio
        /// </summary>
        public Radar.API.Model.Dtos.V1.HistoricoMovimento.CreateHistoricoMovimentoDto? Historico { get; set; }

        /// <summary>
        /// IdRequisitante que será alocado para o MovimentoRateio
        /// </summary>
        public string? IdRequisitante { get; set; }

        /// <summary>
        /// IdDepartamento que será alocado para o MovimentoRateio
        /// </summary>
        public string? IdDepartamento { get; set; }

        /// <summary>
        /// Relacionamentos Gerenciais que serão alocados para o MovimentoRateio
        /// </summary>
        public CreateRelacionamentoGerencialOrdemCompraDto[]? RelacionamentosGerenciais { get; set; }
    }
}
