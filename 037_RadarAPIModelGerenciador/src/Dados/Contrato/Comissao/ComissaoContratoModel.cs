namespace Radar.API.Model.Gerenciador.Dados.Contrato.Comissao
{
    /// <summary>
    /// Dados de comissão do contrato
    /// </summary>
    public class ComissaoContratoModel
    {
        /// <summary>
        /// Identificador do representante
        /// </summary>
        public string IdRepresentante { get; set; }

        /// <summary>
        /// Percentual de faturamento
        /// </summary>
        public double PercentualFaturamento { get; set; }

        /// <summary>
        /// Valor de faturamento
        /// </summary>
        public double ValorFaturamento { get; set; }

        /// <summary>
        /// Percentual de recebimento
        /// </summary>
        public double PercentualRecebimento { get; set; }

        /// <summary>
        /// Valor de recebimento
        /// </summary>
        public double ValorRecebimento { get; set; }

        /// <summary>
        /// Provisionar comissão faturamento
        /// </summary>
        public bool ProvisionarComissaoFaturamento { get; set; }

        /// <summary>
        /// Provisionar comissão recebimento
        /// </summary>
        public bool ProvisionarComissaoRecebimento { get; set; }

        /// <summary>
        /// Incide sobre todas parcelas
        /// </summary>
        public bool IncideSobreTodasParcelas { get; set; }

        /// <summary>
        /// Identificador da incidencia
        /// </summary>
        public string IdIncidencia { get; set; }
    }
}
