/*
 * Order totals input that repeats the properties of CreatePedidoPreCalculoTotalDto and adds
 * DespesasPorConta, an optional enum from the Pedido.Enums namespace. All checks are declared as
 * attributes, so nothing here runs on its own.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    public class CreatePedidoTotalDto
    {

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDescontoProdutos { get; set; }

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDescontoServicos { get; set; }

        [MaxCasasDecimais(2), MaxCasasInteiras(2), NumeroPositivo]
        public double PercentualDescontoProdutos { get; set; }

        [MaxCasasDecimais(2), MaxCasasInteiras(2), NumeroPositivo]
        public double PercentualDescontoServicos { get; set; }

        /// <summary>
        /// Left null when not supplied, which is distinct from false.
        /// </summary>
        public bool? DescontoProdutosEmPercentual { get; set; }

        public bool? DescontoServicosEmPercentual { get; set; }

        /// <summary>
        /// A nullable enum, so leaving it out of a request yields null instead of the enum's
        /// default member.
        /// </summary>
        public TipoIndicadorDespesasPorContaPedidoDto? DespesasPorConta { get; set; }

        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorFrete { get; set; }
        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorSeguro { get; set; }
        [TamanhoCurrencyV4(14, 2), NumeroPositivo]
        public double ValorDespesasAcessorias { get; set; }
    }
}
