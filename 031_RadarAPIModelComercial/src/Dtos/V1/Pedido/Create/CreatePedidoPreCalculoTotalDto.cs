/*
 * Plain settable properties for order totals whose only checks are the validation attributes
 * declared on them. Products and services each carry a discount value, a percentage and a nullable
 * flag, followed by three further currency values.
 */
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    public class CreatePedidoPreCalculoTotalDto
    {

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDescontoProdutos { get; set; }

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDescontoServicos { get; set; }

        /// <summary>
        /// Percentages use MaxCasasDecimais and MaxCasasInteiras instead of the
        /// TamanhoCurrencyV4(14, 2) that the value fields use.
        /// </summary>
        [MaxCasasDecimais(2), MaxCasasInteiras(2), NumeroPositivo]
        public double PercentualDescontoProdutos { get; set; }

        [MaxCasasDecimais(2), MaxCasasInteiras(2), NumeroPositivo]
        public double PercentualDescontoServicos { get; set; }

        /// <summary>
        /// Nullable, so a client can omit it and leave it null rather than false. The same holds
        /// for DescontoServicosEmPercentual.
        /// </summary>
        public bool? DescontoProdutosEmPercentual { get; set; }

        public bool? DescontoServicosEmPercentual { get; set; }

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorFrete { get; set; }
        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorSeguro { get; set; }
        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDespesasAcessorias { get; set; }
    }
}
