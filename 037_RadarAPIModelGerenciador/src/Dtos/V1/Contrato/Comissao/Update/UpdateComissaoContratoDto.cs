namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Update
{
    /// <summary>
    /// Every rate, amount and flag is nullable, so a missing value stays null instead of becoming 0
    /// or false. No range is enforced here, so negative or above-100 percentages pass. Values are
    /// double, so decimal amounts carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
    public record UpdateComissaoContratoDto
    {
        /// <summary>
        /// Id representante da comissão do contrato.
        /// </summary>
        public string IdRepresentante { get; set; }

        /// <summary>
        /// Percentual de faturamento da comissão do contrato.
        /// </summary>
        public double? PercentualFaturamento { get; set; }

        /// <summary>
        /// Valor de faturamento da comissão do contrato.
        /// </summary>
        public double? ValorFaturamento { get; set; }

        /// <summary>
        /// Percentual de recebimento da comissão do contrato.
        /// </summary>
        public double? PercentualRecebimento { get; set; }

        /// <summary>
        /// Valor de recebimento da comissão do contrato.
        /// </summary>
        public double? ValorRecebimento { get; set; }

        /// <summary>
        /// Indica se a comissão será provisionada por faturamento do contrato.
        /// </summary>
        public bool? ProvisionarComissaoFaturamento { get; set; }

        /// <summary>
        /// Indica se a comissão será provisionada por recebimento do contrato.
        /// </summary>
        public bool? ProvisionarComissaoRecebimento { get; set; }

        /// <summary>
        /// Indica se incide sobre todas parcelas do contrato.
        /// </summary>
        public bool? IncideSobreTodasParcelas { get; set; }

        /// <summary>
        /// Id incidencia da comissão do contrato.
        /// </summary>
        public string IdIncidencia { get; set; }
    }
}
