using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create
{
    /// <summary>
    /// Create Tributo Item Ordem Compra
    /// </summary>
    public record CreateTributoItemOrdemCompraDto
    {
        /// <summary>
        /// Tipo de Tributo (ICMS, PIS, COFINI, IPI, ICMSST)
        /// </summary>
        public TipoTributoItemOrdemCompraDto Tipo { get; set; }

        /// <summary>
        /// CST do Tributo
        /// </summary>
        public string? CST { get; set; }

        /// <summary>
        /// Percentual de Redução (PR) do Tributo
        /// </summary>
        public double PercentualReducao { get; set; }

        /// <summary>
        /// Percentual de Acréscimo (PAC) do Tributo
        /// </summary>
        public double PercentualAcrescimo { get; set; }

        /// <summary>
        /// Base de Cálculo
        /// </summary>
        public double BaseCalculo { get; set; }

        /// <summary>
        /// Aliquota do Tributo
        /// </summary>
        public double Aliquota { get; set; }

        /// <summary>
        /// Valor Unitário do Tributo
        /// </summary>
        public double ValorUnitario { get; set; }

        /// <summary>
        /// Valor Total do Tributo
        /// </summary>
        public double Valor { get; set; }

        /// <summary>
        /// Percentual de Redução de Operação Interna do Tributo
        /// </summary>
        public double PercentualReducaoOpInternaST { get; set; }
    }
}
